/*
 * Drives FormMain on the shared UI thread that Ui.Run provides, checking what a reader writes to
 * the database and shows on screen. Each test seeds tables and feed files through the Db helpers,
 * opens a reader with Open, and then reads back the story, story_topic and utility_status rows.
 * Open and ReadNow both end in Idle, so assertions only run once a read has finished. Private
 * controls, fields and methods are reached by reflection through Ui.Get or GetMethod. Most tests
 * call Db.Clear before opening, so any rows found afterwards come from that test's reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BLSoft;
using Telerik.WinControls.UI;
using Xunit;

namespace LantaLio.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Opens a reader the way FormMDI does, and pumps until it has connected and finished the
        /// first read it starts.
        /// </summary>
        internal static FormMain Open(ReaderInstance instance)
        {
            FormMain form = new FormMain();
            form.Settings(instance);
            // The instance goes into Globals.instances before Show. The good-settings test expects
            // the saved instances file to hold this reader as element 0.
            Globals.instances.Add(form.GetInstance());
            form.Show();
            // Showing the form starts a read, so the helper pumps until that read is over before
            // returning.
            Idle(form);
            return form;
        }

        internal static void Idle(FormMain form)
        {
            // A read is over only when both hold: the loading panel is hidden and the feed worker
            // is no longer busy. PumpUntil throws TimeoutException if this takes more than 30
            // seconds.
            Ui.PumpUntil(() => !Ui.Get<Panel>(form, "panelLoading").Visible && !Ui.Get<BackgroundWorker>(form, "bgWorkerFeed").IsBusy);
        }

        internal static string Status(FormMain form)
        {
            return Ui.Get<TextBox>(form, "textBoxStatus").Text;
        }

        private static void ReadNow(FormMain form)
        {
            Ui.Click(Ui.Get<RadButton>(form, "buttonReadNow"));
            Idle(form);
        }

        /// <summary>
        /// The light is green when its middle is more green than red.
        /// </summary>
        private static bool IsGreen(PictureBox light)
        {
            // Samples the single centre pixel of the light's image. For a 32 by 32 image that is
            // pixel (16, 16). The image must be a Bitmap for the cast to work.
            Color middle = ((Bitmap)light.Image).GetPixel(light.Image.Width / 2, light.Image.Height / 2);
            return middle.G > middle.R;
        }

        private static List<object[]> Stories()
        {
            // Tests index these columns by position: 0 ID, 1 storyText, 2 priority, 3 output, 4
            // topicID, 5 onairstart, 6 expires.
            return Db.Rows("SELECT ID, storyText, priority, output, topicID, onairstart, expires FROM story ORDER BY ID");
        }

        [Fact]
        public void TestConnectionWithGoodSettingsTurnsTheLightGreenAndSavesThem()
        {
            Ui.Run(() =>
            {
                FormMain form = Open(new ReaderInstance { InstanceName = "Desk" });
                // An instance with only a name has no database settings, so the light starts out
                // not green.
                Assert.False(IsGreen(Ui.Get<PictureBox>(form, "pictureBoxDBStatus")));

                ReaderInstance good = Db.Instance("Desk");
                Ui.Get<TextBox>(form, "textBoxMysqlServer").Text = good.MySQLServer;
                Ui.Get<TextBox>(form, "textBoxMysqlDatabase").Text = good.DatabaseName;
                // These boxes are reached directly as members of the form, while the server and
                // database boxes go through reflection.
                form.textBoxMysqlPort.Text = good.MySQLPort;
                form.textBoxMysqlUserid.Text = good.MySQLUserid;
                form.textBoxMysqlPassword.Text = good.MySQLPassword;
                Ui.Click(Ui.Get<RadButton>(form, "buttonTestDBConnect"));

                // Equality with a one-item array also fails if any other dialog opened during the
                // test.
                Assert.Equal(new[] { "Successful connection to database." }, Ui.Dialogs);
                Assert.True(IsGreen(Ui.Get<PictureBox>(form, "pictureBoxDBStatus")));
                ReaderInstance saved = XmlHelper.Deserialize<ReaderInstance[]>(Globals.instancesFile)[0];
                // The saved file holds the values copied into the boxes from Db.Instance("Desk"),
                // which shows that a successful test connection writes the settings back.
                Assert.Equal("lantalio_test", saved.DatabaseName);
                Assert.Equal("lantalio", saved.MySQLPassword);
                Idle(form);
            });
        }

        [Fact]
        public void TestConnectionWithAWrongPasswordTurnsTheLightRed()
        {
            Ui.Run(() =>
            {
                FormMain form = Open(Db.Instance("Desk"));
                Assert.True(IsGreen(Ui.Get<PictureBox>(form, "pictureBoxDBStatus")));

                form.textBoxMysqlPassword.Text = "wrong";
                Ui.Click(Ui.Get<RadButton>(form, "buttonTestDBConnect"));

                Assert.Contains("Could not connect to database.", Ui.Dialogs);
                Assert.False(IsGreen(Ui.Get<PictureBox>(form, "pictureBoxDBStatus")));
                // A failed connection also disables the Read Now button, not just the light.
                Assert.False(Ui.Get<RadButton>(form, "buttonReadNow").Enabled);
            });
        }

        [Fact]
        public void AReadWritesNowThenNextForEachChannelAndAnUnchangedReadChangesNothing()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                TvListing film = Db.Programme("Film", 20, 120);
                // With these offsets News and Quiz span the present, and Film and Sport follow
                // them. Late is the third programme on channel one, so it is never written.
                string one = Db.Feed("one", Db.Programme("News", -10, 20), film, Db.Programme("Late", 120, 180));
                string two = Db.Feed("two", Db.Programme("Quiz", -30, 5), Db.Programme("Sport", 5, 65));

                FormMain form = Open(Db.Instance("Desk", one, two));

                Assert.EndsWith("Feeds read successfully.", Status(form));
                List<object[]> topics = Db.Rows("SELECT id, name, broadcastName FROM story_topic");
                Assert.Single(topics);
                Assert.Equal("On Now", topics[0][1]);
                List<object[]> stories = Stories();
                // In ID order, every channel's current programme is written before any channel's
                // next one: News, Quiz, then Film, Sport.
                Assert.Equal(new object[] { "News", "Quiz", "Film", "Sport" }, stories.ConvertAll(s => s[1]));
                // Priority counts down by one per story in write order, from 5 for the first story
                // to 2 for the fourth.
                Assert.Equal(new object[] { 5, 4, 3, 2 }, stories.ConvertAll(s => s[2]));
                Assert.All(stories, s => Assert.Equal(1, s[3]));
                // Every story points at the single topic row created for the read.
                Assert.All(stories, s => Assert.Equal(topics[0][0], s[4]));
                // Row 2 is Film, and its on-air start and expiry are copied from the listing's
                // start and end times.
                Assert.Equal(film.StartTime, stories[2][5]);
                Assert.Equal(film.EndTime, stories[2][6]);

                // A row the reader would rewrite shows whether the second read wrote anything.
                Db.Execute("UPDATE story SET priority = 99 WHERE ID = @p0", stories[0][0]);
                ReadNow(form);
                Assert.EndsWith("Feeds read successfully.", Status(form));
                // The priority is still 99, which proves that an unchanged feed wrote nothing to
                // the row.
                Assert.Equal(99, Stories()[0][2]);
                Assert.Single(Db.Rows("SELECT id FROM story_topic"));

                // The return value is ignored: rewriting feed "one" changes the file the open
                // reader already points at.
                Db.Feed("one", Db.Programme("Breaking", -10, 20), film);
                ReadNow(form);
                List<object[]> updated = Stories();
                // The IDs are unchanged, so a changed programme updates its existing row instead
                // of deleting and reinserting it.
                Assert.Equal(stories.ConvertAll(s => s[0]), updated.ConvertAll(s => s[0]));
                Assert.Equal(new object[] { "Breaking", "Quiz", "Film", "Sport" }, updated.ConvertAll(s => s[1]));
                // A rewritten row gets its priority back, from 99 to 5.
                Assert.Equal(5, updated[0][2]);
            });
        }

        [Fact]
        public void AChannelWithAnEmptyUrlAndABadFeedAreSkippedAndTheOthersWrittenWhileAnUnreachableDatabaseIsAnError()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                string good = Db.Feed("good", Db.Programme("News", -10, 20), Db.Programme("Film", 20, 120));
                string bad = new Uri(Path.Combine(Path.GetTempPath(), "lantalio-bad.xml")).AbsoluteUri;
                // Unclosed elements make the file fail to load as XML.
                File.WriteAllText(new Uri(bad).LocalPath, "<TvListings><Items>");

                // The three channels are a good feed, an empty URL and the broken file. The empty
                // URL is channel 2, which is the name the log uses.
                FormMain form = Open(Db.Instance("Desk", good, "", bad));

                Assert.Contains("Error Loading XML File from Url '" + bad, Status(form));
                // The two bad channels are skipped, and the good channel's stories are still
                // written.
                Assert.Equal(new object[] { "News", "Film" }, Stories().ConvertAll(s => s[1]));
                // Ui.Run deleted the Logs folder before the test, so the first file there comes
                // from this run.
                string log = File.ReadAllText(Directory.GetFiles(Path.Combine(Ui.DataDir, "Logs"))[0]);
                Assert.Contains("Desk: Error: Url for Channel 'Channel 2' is Empty", log);
                Assert.Contains("Desk: Error Loading XML File from Url '" + bad, log);

                // The database stops answering between reads.
                form.GetInstance().MySQLPort = "1";
                // DBInit is private, so it is invoked by reflection to make the form pick up the
                // port change before the next read.
                typeof(FormMain).GetMethod("DBInit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                ReadNow(form);
                Assert.EndsWith("Desk: Error: Could not connect to database.", Status(form));
            });
        }

        [Fact]
        public void TheEnabledLightDisablesAndEnablesTheReader()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                FormMain form = Open(Db.Instance("Desk", Db.OneFeed()));
                PictureBox light = Ui.Get<PictureBox>(form, "pictureBoxEnabled");
                // OnClick is protected on Control. Invoking it raises the PictureBox's Click event
                // the way a user's click would.
                MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);

                click.Invoke(light, new object[] { EventArgs.Empty });

                Assert.False(IsGreen(light));
                // Disabling stops the countdown and shows it at zero.
                Assert.Equal("0:00:00", Ui.Get<TextBox>(form, "textBoxClock").Text);
                Assert.False(Ui.Get<RadButton>(form, "buttonReadNow").Enabled);
                Assert.False(Ui.Get<Timer>(form, "timerFeed").Enabled);
                // The first utility_status row records the manual disable.
                Assert.Equal("Reader Manually Disabled", Db.Rows("SELECT StatusDetail FROM utility_status")[0][0]);

                // Enabled again a day after the last read, which is then overdue.
                Db.Clear();
                // With the last read a day old, enabling the reader should start a read right away
                // instead of waiting for the countdown.
                typeof(FormMain).GetField("lastCheckTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, DateTime.Now.AddDays(-1));
                click.Invoke(light, new object[] { EventArgs.Empty });

                Assert.True(IsGreen(light));
                Assert.True(Ui.Get<RadButton>(form, "buttonReadNow").Enabled);
                Assert.True(Ui.Get<Timer>(form, "timerFeed").Enabled);
                Assert.Equal("Reader Manually Enabled", Db.Rows("SELECT StatusDetail FROM utility_status")[0][0]);
                // Db.Clear emptied the story table, so two rows show that the read started on
                // enabling has written its stories.
                Ui.PumpUntil(() => Db.Rows("SELECT ID FROM story").Count == 2);
                Idle(form);
                Assert.EndsWith("Feeds read successfully.", Status(form));
            });
        }

        [Fact]
        public void EachListingKeepsOneStoryWithManyChannelsFewerChannelsOrNoNextProgramme()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                string feed = Db.Feed("six", Db.Programme("News", -10, 20), Db.Programme("Film", 20, 120));
                // Six channels share one feed, and each writes one current and one next story,
                // giving 12.
                FormMain form = Open(Db.Instance("Desk", feed, feed, feed, feed, feed, feed));
                Assert.Equal(12, Stories().Count);

                // Twelve stories, more than MaxStories, are rewritten.
                Db.Feed("six", Db.Programme("Breaking", -10, 20), Db.Programme("Film", 20, 120));
                ReadNow(form);
                // The six current stories come first by ID, then the six next ones.
                Assert.Equal(new object[] { "Breaking", "Breaking", "Breaking", "Breaking", "Breaking", "Breaking", "Film", "Film", "Film", "Film", "Film", "Film" }, Stories().ConvertAll(s => s[1]));

                DataGridView grid = Ui.Get<RadGridView>(form, "radGridView1");
                // Each pass selects the grid's second row, confirms and removes it. Five passes
                // leave one of the six rows, so the next read writes only two stories.
                for (int removed = 0; removed < 5; removed++)
                {
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    // The answer is queued before the click because the confirmation opens as a
                    // modal dialog during the click.
                    Ui.Answer("Yes");
                    Ui.Click(Ui.Get<RadButton>(form, "btnRemove"));
                }
                ReadNow(form);
                Assert.Equal(new object[] { "Breaking", "Film" }, Stories().ConvertAll(s => s[1]));

                // Without a next programme its story has no text, and the next reads still succeed.
                Db.Feed("six", Db.Programme("Breaking", -10, 20));
                ReadNow(form);
                // A second read after the missing next programme checks that later reads still
                // succeed.
                ReadNow(form);
                Assert.EndsWith("Feeds read successfully.", Status(form));
                // The next story's text is NULL in the database, which comes back as DBNull.Value.
                Assert.Equal(new object[] { "Breaking", DBNull.Value }, Stories().ConvertAll(s => s[1]));
            });
        }

        [Fact]
        public void TheHeartbeatKeepsOneRowForTheProductWithTheLatestStatus()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                // Seeds two duplicate rows for this product and one row for another utility.
                Db.Execute("INSERT INTO utility_status (Module, UtilityName, Status) VALUES ('Super Ticker', @p0, 'R'), ('Super Ticker', @p0, 'R'), ('Super Ticker', 'Other', 'G')", Ui.Product);

                FormMain form = Open(Db.Instance("Desk", Db.OneFeed()));

                List<object[]> rows = Db.Rows("SELECT Module, Status, StatusDetail, Version, SystemName, NextRunTime FROM utility_status WHERE UtilityName = @p0", Ui.Product);
                // After a read, the duplicates for this product have become a single row.
                Assert.Single(rows);
                Assert.Equal(new object[] { "Super Ticker", "G", "Feeds read successfully.", "1.0.0", Environment.MachineName }, new[] { rows[0][0], rows[0][1], rows[0][2], rows[0][3], rows[0][4] });
                // The next run time must fall within a minute of ten minutes ahead.
                Assert.InRange((DateTime)rows[0][5], DateTime.Now.AddMinutes(9), DateTime.Now.AddMinutes(11));
                // The other utility's row is left untouched.
                Assert.Single(Db.Rows("SELECT id FROM utility_status WHERE UtilityName = 'Other'"));

                Globals.exit = true;
                // With Globals.exit set, closing the form writes the closing status to this
                // product's row.
                form.Close();
                Assert.Equal("Application Closed", Db.Rows("SELECT StatusDetail FROM utility_status WHERE UtilityName = @p0", Ui.Product)[0][0]);
            });
        }

        [Fact]
        public void TheIntervalIsNeverUnderFiveMinutesAndTheCountdownReadsAtZero()
        {
            Ui.Run(() =>
            {
                Db.Clear();
                FormMain form = Open(Db.Instance("Desk", Db.OneFeed()));
                RadDateTimePicker picker = Ui.Get<RadDateTimePicker>(form, "timeCheckTvListings");

                // Only the time of day matters here: three minutes is below the minimum.
                picker.Value = new DateTime(2020, 1, 1, 0, 3, 0);

                Assert.Equal(new TimeSpan(0, 5, 0), picker.Value.TimeOfDay);
                Assert.Equal(new TimeSpan(0, 5, 0), form.GetInstance().UpdateInterval);
                // The prefix matches any clock text from 0:05:00 to 0:05:09.
                Assert.StartsWith("0:05:0", Ui.Get<TextBox>(form, "textBoxClock").Text);

                Db.Clear();
                // clockSeconds is private. Setting it to 2 brings the countdown to zero within a
                // couple of ticks, which starts a read.
                typeof(FormMain).GetProperty("clockSeconds", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, 2, null);
                Ui.PumpUntil(() => Db.Rows("SELECT ID FROM story").Count == 2);
                Idle(form);
                // After the read the countdown has restarted; the prefix matches any time under
                // ten minutes.
                Assert.StartsWith("0:0", Ui.Get<TextBox>(form, "textBoxClock").Text);
            });
        }
    }
}
