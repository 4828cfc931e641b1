/*
 * Drives FormMDI through its menus to check the settings file, the Preferences dialog, the log
 * viewer, update checks and release notes. Each test starts the main window with
 * FormMDITests.Start and opens menu items with FormMDITests.Menu. Any dialog that should be
 * answered is queued with Ui.Answer before the menu opens it, and answers are used in the order
 * they were queued. Ui.Run deletes settings.ini, the Logs folder and the instances file before
 * each test, and writes an update list that names the running version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLSoft;
using Xunit;

namespace LantaLio.Tests
{
    public class PreferencesAndHelpTests
    {
        /// <summary>
        /// Ui.Run deletes this file before each test, so a start with no file present counts as a
        /// first start.
        /// </summary>
        private static readonly string SettingsFile = Path.Combine(Ui.DataDir, "settings.ini");

        private static void CheckForUpdates(FormMDI mdi)
        {
            FormMDITests.Menu(mdi, "radMenuItemCheckForUpdates");
            // The update check runs on a background worker, so the helper pumps until that worker
            // is idle before the test asserts.
            Ui.PumpUntil(() => !Ui.Get<BackgroundWorker>(mdi, "bgWorkerCheckForUpdates").IsBusy);
        }

        [Fact]
        public void AFirstStartWritesTheDefaultSettingsAndALaterStartReadsTheEditedOnes()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                FormMDI mdi = FormMDITests.Start(FormMDITests.Named("Desk"));
                // A byte order mark is trimmed from each line and blank lines are dropped before
                // comparing, so only the section header and the three settings are checked, in
                // this order.
                Assert.Equal(new[] { "[Settings]", "DeleteLogsOlderThan = 10", "VerboseLogging = False", "Topic = On Now" }, File.ReadAllLines(SettingsFile).Select(line => line.Trim('\uFEFF')).Where(line => line.Length > 0));
                // The first window is disposed so the second start runs against the file as it is
                // edited below.
                mdi.Dispose();

                File.WriteAllText(SettingsFile, "[Settings]\nDeleteLogsOlderThan = 3\nVerboseLogging = True\nTopic = Tonight\n");
                // The list is cleared so the second start registers only the new reader.
                Globals.instances.Clear();
                FormMDITests.Start(Db.Instance("Desk", Db.OneFeed()));

                Assert.Equal(3, Globals.DeleteLogsOlderThan);
                Assert.True(Globals.VerboseLogging);
                // The topic name read from the settings file becomes the name of the topic row
                // that the first read creates.
                Assert.Equal("Tonight", Db.Rows("SELECT name FROM story_topic")[0][0]);
            });
        }

        [Fact]
        public void PreferencesShowsTheSettingsAndOkSavesTheEditsWhileCancelKeepsThem()
        {
            Ui.Run(() =>
            {
                FormMDI mdi = FormMDITests.Start(FormMDITests.Named("Desk"));
                List<string> shown = new List<string>();
                // Answers are queued in order, so this one handles the first Preferences dialog
                // and the next one handles the second. The control => true matches take the first
                // NumericUpDown and the first CheckBox found in a depth-first search of the form.
                Ui.Answer(form =>
                {
                    NumericUpDown days = Ui.Find<NumericUpDown>(form, control => true);
                    CheckBox verbose = Ui.Find<CheckBox>(form, control => true);
                    TextBox topic = Ui.Find<TextBox>(form, box => box.Name == "textBoxTopic");
                    shown.AddRange(new[] { days.Value.ToString(), verbose.Checked.ToString(), topic.Text });
                    days.Value = 30;
                    verbose.Checked = true;
                    topic.Text = "Tonight";
                    Ui.Find<Button>(form, button => button.Text == "OK").PerformClick();
                });
                FormMDITests.Menu(mdi, "radMenuItemPrefs");
                // The second opening edits the topic and then cancels, which must leave the values
                // saved by OK in place.
                Ui.Answer(form =>
                {
                    Ui.Find<TextBox>(form, box => box.Name == "textBoxTopic").Text = "Ignored";
                    Ui.Find<Button>(form, button => button.Text == "Cancel").PerformClick();
                });
                FormMDITests.Menu(mdi, "radMenuItemPrefs");

                Assert.Equal(new[] { "10", "False", "On Now" }, shown);
                // The globals still hold the OK edits after Cancel.
                Assert.Equal(new object[] { 30, true, "Tonight" }, new object[] { Globals.DeleteLogsOlderThan, Globals.VerboseLogging, Globals.TopicName });
                Assert.Contains("DeleteLogsOlderThan = 30", File.ReadAllText(SettingsFile));
                Assert.Contains("Topic = Tonight", File.ReadAllText(SettingsFile));
            });
        }

        [Fact]
        public void TodaysLogIsShownAndClearedAndOldLogsAreFlushedAtStart()
        {
            Ui.Run(() =>
            {
                string logs = Path.Combine(Ui.DataDir, "Logs");
                Directory.CreateDirectory(logs);
                // Ui.Run resets DeleteLogsOlderThan to 10, so the file that is 11 days old is past
                // the limit and the one that is 9 days old is not.
                string old = Path.Combine(logs, "old.log"), recent = Path.Combine(logs, "recent.log");
                File.WriteAllText(old, "old");
                File.WriteAllText(recent, "recent");
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-11));
                File.SetLastWriteTime(recent, DateTime.Now.AddDays(-9));

                FormMDI mdi = FormMDITests.Start(FormMDITests.Named("Desk"));
                List<string> shown = new List<string>();
                // The viewer's first text box holds the log text, and closing the form ends the
                // modal dialog.
                Action<Form> read = form =>
                {
                    shown.Add(Ui.Find<TextBox>(form, box => true).Text);
                    form.Close();
                };
                Ui.Answer(read);
                FormMDITests.Menu(mdi, "radMenuItemReadLog");
                // No answer is queued here; Ui.Dialogs having only two entries shows that clearing
                // the log opens no dialog.
                FormMDITests.Menu(mdi, "radMenuItemClearLog");
                Ui.Answer(read);
                FormMDITests.Menu(mdi, "radMenuItemReadLog");

                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
                Assert.Equal(new[] { "Today's Log", "Today's Log" }, Ui.Dialogs);
                Assert.Contains("Application Launched", shown[0]);
                Assert.Contains("Desk: ", shown[0]);
                // The second viewing shows an empty log after the clear.
                Assert.Equal("", shown[1]);
            });
        }

        [Fact]
        public void CheckForUpdatesTellsAnUnlistedProductShowsANewerVersionAndIsQuietOtherwise()
        {
            Ui.Run(() =>
            {
                FormMDI mdi = FormMDITests.Start(FormMDITests.Named("Desk"));
                List<string> labels = new List<string>();

                // An empty update list does not name the product, which produces the not-listed
                // message.
                Ui.WriteUpdateList(null, null);
                CheckForUpdates(mdi);
                // Version 1.1.0 is newer than the installed 1.0.0, so the update dialog opens and
                // its labels are collected.
                Ui.WriteUpdateList("1.1.0", null);
                Ui.Answer(form =>
                {
                    labels.AddRange(form.Controls.OfType<Label>().Select(label => label.Text));
                    form.Close();
                });
                CheckForUpdates(mdi);
                // Version 0.9 is older than the installed one, so no dialog opens, which
                // Ui.Dialogs confirms.
                Ui.WriteUpdateList("0.9", null);
                CheckForUpdates(mdi);

                Assert.Equal(new[] { Ui.Product + " is not in the Check For Updates database", "Update Available" }, Ui.Dialogs);
                Assert.Contains("Installed version: 1.0.0", labels);
                Assert.Contains("Available version: 1.1.0", labels);
            });
        }

        [Fact]
        public void ReleaseNotesWithNoneListedSayTheyAreUnavailable()
        {
            Ui.Run(() =>
            {
                FormMDI mdi = FormMDITests.Start(FormMDITests.Named("Desk"));

                // The update list that Ui.Run wrote has no release notes, so this menu item
                // reports that they are unavailable.
                FormMDITests.Menu(mdi, "radMenuItemReleaseNotes");

                Assert.Equal(new[] { "Release notes are unavailable." }, Ui.Dialogs);
            });
        }
    }
}
