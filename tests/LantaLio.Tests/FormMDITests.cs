using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLSoft;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Xunit;

namespace LantaLio.Tests
{
    /// <summary>
    /// Tests of the window that hosts readers as dock tabs. Start, Dock, Readers, Menu and Named
    /// are also used by the other test classes.
    /// </summary>
    public class FormMDITests
    {
        /// <summary>
        /// Saves the given instances, if any, then shows the main window and pumps until it has
        /// restored its readers, each loaded, and checked for updates.
        /// </summary>
        internal static FormMDI Start(params ReaderInstance[] saved)
        {
            // With no instances given, the file is left as it is. A test can then prepare the file
            // itself, or reuse what an earlier Exit saved.
            if (saved.Length > 0) XmlHelper.Serialize(saved.ToList(), Globals.instancesFile);
            FormMDI mdi = new FormMDI();
            mdi.Show();
            // Startup counts as finished once the log cleanup timer is running and the update
            // check has ended.
            Ui.PumpUntil(() => Ui.Get<Timer>(mdi, "tmrLogCleanup").Enabled && !Ui.Get<BackgroundWorker>(mdi, "bgWorkerCheckForUpdates").IsBusy);
            Readers(mdi).ForEach(FormMainTests.Idle);
            return mdi;
        }

        internal static RadDock Dock(FormMDI mdi)
        {
            return Ui.Get<RadDock>(mdi, "radDock");
        }

        /// <summary>
        /// The reader windows in the dock, in order, once each has moved into its tab.
        /// </summary>
        internal static List<FormMain> Readers(FormMDI mdi)
        {
            // A window that has no control yet would fail the cast below.
            Ui.PumpUntil(() => Dock(mdi).DockWindows.All(window => window.Controls.Count == 1));
            return Dock(mdi).DockWindows.Select(window => (FormMain)window.Controls[0]).ToList();
        }

        internal static void Menu(FormMDI mdi, string item)
        {
            Ui.Get<RadMenuItem>(mdi, item).PerformClick();
        }

        private static void AnswerInstanceName(string name)
        {
            // Queued before the menu item or key that opens the name dialog.
            Ui.Answer(form =>
            {
                Ui.Find<TextBox>(form, box => box.Name == "textBoxName").Text = name;
                Ui.Find<Button>(form, button => button.Text == "OK").PerformClick();
            });
        }

        private static List<string> SavedNames()
        {
            return XmlHelper.Deserialize<ReaderInstance[]>(Globals.instancesFile).Select(instance => instance.InstanceName).ToList();
        }

        internal static ReaderInstance Named(string name)
        {
            return new ReaderInstance { InstanceName = name };
        }

        private static string Clock(FormMain form)
        {
            return Ui.Get<TextBox>(form, "textBoxClock").Text;
        }

        [Fact]
        public void StartReadsSettingsAndRestoresSavedInstancesInOrderSkippingADuplicateName()
        {
            Ui.Run(() =>
            {
                ReaderInstance second = Db.Instance("Desk B", "http://127.0.0.1:1/b.xml");
                second.UpdateInterval = new TimeSpan(0, 30, 0);
                second.Enabled = false;

                // The third instance repeats the name Desk A and differs only in its server. The
                // server box of readers[0] shows whether it was skipped.
                FormMDI mdi = Start(Named("Desk A"), second, new ReaderInstance { InstanceName = "Desk A", MySQLServer = "duplicate" });

                // After start, the settings file holds the default topic.
                Assert.Contains("Topic = On Now", File.ReadAllText(Path.Combine(Ui.DataDir, "settings.ini")));
                Assert.Equal(new[] { "Desk A", "Desk B" }, Dock(mdi).DockWindows.Select(window => window.Text));
                Assert.Same(Dock(mdi).DockWindows[0], Dock(mdi).ActiveWindow);
                List<FormMain> readers = Readers(mdi);
                Assert.Equal("localhost", Ui.Get<TextBox>(readers[0], "textBoxMysqlServer").Text);
                // The enabled reader counts down from its ten-minute interval. The disabled one
                // shows zero.
                Assert.Equal("0:10:00", Clock(readers[0]));
                Assert.Equal("lantalio_test", Ui.Get<TextBox>(readers[1], "textBoxMysqlDatabase").Text);
                Assert.Equal("http://127.0.0.1:1/b.xml", Ui.Get<RadGridView>(readers[1], "radGridView1").Rows[0].Cells[1].Value);
                Assert.Equal(new TimeSpan(0, 30, 0), Ui.Get<RadDateTimePicker>(readers[1], "timeCheckTvListings").Value.TimeOfDay);
                Assert.Equal("0:00:00", Clock(readers[1]));
                Assert.Empty(Ui.Dialogs);
            });
        }

        [Fact]
        public void NewInstanceByMenuOrCtrlNOpensANamedReaderWithTheDefaultChannels()
        {
            Ui.Run(() =>
            {
                FormMDI mdi = Start(Named("Desk A"));

                AnswerInstanceName("Desk B");
                Menu(mdi, "radMenuItemNewInstance");
                AnswerInstanceName("Desk C");
                // ProcessCmdKey is protected, so Ctrl+N is passed to it through reflection, the
                // way a keystroke would reach it.
                Message key = Message.Create(mdi.Handle, 0x100, (IntPtr)Keys.N, IntPtr.Zero);
                typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mdi, new object[] { key, Keys.Control | Keys.N });

                Assert.Equal(new[] { "Desk A", "Desk B", "Desk C" }, Dock(mdi).DockWindows.Select(window => window.Text));
                // The newest reader becomes the active tab.
                Assert.Equal("Desk C", Dock(mdi).ActiveWindow.Text);
                Assert.Equal(new[] { "Desk A", "Desk B", "Desk C" }, SavedNames());
                RadGridView feeds = Ui.Get<RadGridView>(Readers(mdi)[2], "radGridView1");
                // A new reader starts with three default channels, named by position.
                Assert.Equal(new object[] { "Channel 1", "Channel 2", "Channel 3" }, Enumerable.Range(0, 3).Select(row => feeds.Rows[row].Cells[0].Value));
            });
        }

        [Fact]
        public void NewInstanceWithAnEmptyNameOrCancelOpensNothing()
        {
            Ui.Run(() =>
            {
                FormMDI mdi = Start(Named("Desk A"));

                // An empty name opens nothing, just as Cancel does. Both still count as a shown
                // dialog.
                AnswerInstanceName("");
                Menu(mdi, "radMenuItemNewInstance");
                Ui.Answer("Cancel");
                Menu(mdi, "radMenuItemNewInstance");

                Assert.Equal(new[] { "New Instance", "New Instance" }, Ui.Dialogs);
                Assert.Single(Dock(mdi).DockWindows);
                Assert.Equal(new[] { "Desk A" }, SavedNames());
            });
        }

        [Fact]
        public void AnEmptyInstancesFileAsksForAFirstInstance()
        {
            Ui.Run(() =>
            {
                // An empty instances file holds no readers, so start asks for a first one.
                File.WriteAllText(Globals.instancesFile, "");
                Ui.Answer("Cancel");

                FormMDI mdi = Start();

                Assert.Equal(new[] { "New Instance" }, Ui.Dialogs);
                Assert.Empty(Dock(mdi).DockWindows);
            });
        }

        [Fact]
        public void DeleteInstanceAsksAndNoKeepsTheWindowWhileYesClosesIt()
        {
            Ui.Run(() =>
            {
                FormMDI mdi = Start(Named("Desk A"), Named("Desk B"));
                // Delete acts on the active tab, here Desk B.
                Dock(mdi).ActiveWindow = Dock(mdi).DockWindows[1];

                Ui.Answer("No");
                Menu(mdi, "radMenuItemDeleteInstance");
                Assert.Equal(2, Dock(mdi).DockWindows.Count);

                Ui.Answer("Yes");
                Menu(mdi, "radMenuItemDeleteInstance");

                Assert.Equal(new[] { "Are you sure you want to delete this instance?", "Are you sure you want to delete this instance?" }, Ui.Dialogs);
                Assert.Equal(new[] { "Desk A" }, Dock(mdi).DockWindows.Select(window => window.Text));
                Assert.Equal(new[] { "Desk A" }, SavedNames());
            });
        }

        [Fact]
        public void ExitSavesEachOpenReaderWithItsSettingsAndTheNextStartBringsThemBack()
        {
            Ui.Run(() =>
            {
                FormMDI mdi = Start(Named("Desk A"), Named("Desk B"));
                FormMain reader = Readers(mdi)[0];
                // The first reader starts with default database settings. Working ones are typed
                // in and tested, which also saves them.
                ReaderInstance good = Db.Instance("Desk A");
                Ui.Get<TextBox>(reader, "textBoxMysqlDatabase").Text = good.DatabaseName;
                reader.textBoxMysqlUserid.Text = good.MySQLUserid;
                reader.textBoxMysqlPassword.Text = good.MySQLPassword;
                Ui.Click(Ui.Get<RadButton>(reader, "buttonTestDBConnect"));
                Ui.Get<TextBox>(reader, "textBoxInstance").Text = "Desk One";
                Ui.Get<RadDateTimePicker>(reader, "timeCheckTvListings").Value = new DateTime(2020, 1, 1, 0, 20, 0);
                // OnClick is protected, so the enabled light is clicked through reflection. This
                // disables the reader.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Get<PictureBox>(reader, "pictureBoxEnabled"), new object[] { EventArgs.Empty });

                Menu(mdi, "radMenuItemExit");

                Assert.Equal(new[] { "Successful connection to database." }, Ui.Dialogs);
                ReaderInstance[] saved = XmlHelper.Deserialize<ReaderInstance[]>(Globals.instancesFile);
                Assert.Equal(new[] { "Desk One", "Desk B" }, saved.Select(instance => instance.InstanceName));
                Assert.Equal("lantalio", saved[0].MySQLPassword);
                Assert.Equal(new TimeSpan(0, 20, 0), saved[0].UpdateInterval);
                // The click on the light saved the reader as disabled.
                Assert.False(saved[0].Enabled);
                Assert.Equal(3, saved[0].TvListingsList.Count);

                // Reset so that the second Start in this process begins like a fresh launch. It
                // then restores from the file just saved.
                Globals.exit = false;
                Globals.instances.Clear();
                mdi = Start();

                Assert.Equal(new[] { "Desk One", "Desk B" }, Dock(mdi).DockWindows.Select(window => window.Text));
                Assert.Equal("lantalio", Readers(mdi)[0].textBoxMysqlUserid.Text);
                Assert.Equal(new TimeSpan(0, 20, 0), Ui.Get<RadDateTimePicker>(Readers(mdi)[0], "timeCheckTvListings").Value.TimeOfDay);
            });
        }
    }
}
