using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

using BLSoft;

using MySql.Data.MySqlClient;

using Telerik.WinControls.UI;

namespace LantaLio
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Guards only _enabled, through the enabled property.
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// Last status message. ReadTvListings sets it to the success text before the worker
        /// starts, and any failure in the worker overwrites it. The completion handler shows it and
        /// compares it with the success text to decide whether to log it.
        /// </summary>
        private string m_errMsg = string.Empty;
        /// <summary>
        /// 300 seconds is five minutes. FormMain_Load replaces it before the timer is started.
        /// </summary>
        private int m_clockSeconds = 300;

        /// <summary>
        /// Holds the settings and the feeds list. Grid rows map index for index to TvListingsList,
        /// which the edit and remove handlers rely on.
        /// </summary>
        private ReaderInstance MyInstance = new ReaderInstance();
        /// <summary>
        /// Result of the last connection check passed to ToggleDBStatus. It decides whether the
        /// timer and the Read Now button come back after a read.
        /// </summary>
        private bool m_dbOK;
        private MySqlConnection m_dbConn;
        private MySqlCommand m_dbCommand;
        /// <summary>
        /// Base time for the countdown. GetTimeToNextUpdateInSeconds aims at this value plus the
        /// interval, so every reset of it restarts the countdown from now.
        /// </summary>
        private DateTime lastCheckTime      = DateTime.MinValue;

        /// <summary>
        /// Re-entrancy guard: setting the picker's Value inside its own ValueChanged handler raises
        /// the event again.
        /// </summary>
        private bool ignoreTimeChange = false;

        /// <summary>
        /// Setting this also renders the countdown as h:mm:ss in textBoxClock, so every change is
        /// shown at once.
        /// </summary>
        private int clockSeconds
        {
            get { return m_clockSeconds; }
            set
            {
                m_clockSeconds = value;

                // Example: 3725 seconds gives 62 minutes and 5 seconds, then 1 hour and 2 minutes,
                // shown as "1:02:05".
                int seconds = m_clockSeconds;
                int minutes = m_clockSeconds / 60;
                seconds = seconds - (minutes * 60);
                int hours = minutes / 60;
                minutes = minutes - (hours * 60);

                textBoxClock.Text = string.Format("{0}:{1:00}:{2:00}", hours, minutes, seconds);
            }
        }

        private bool _enabled = true;
        /// <summary>
        /// Read from the UI thread and written by the toggle handlers; the lock keeps each access
        /// atomic.
        /// </summary>
        private bool enabled
        {
            get
            {
                lock (locker) return _enabled;
            }

            set
            {
                lock (locker) _enabled = value;
            }
        }

        private string originalInstanceName = string.Empty;

        /// <summary>
        /// CreateDirectory makes sure the common application data folder exists, and the path kept
        /// is that folder's parent. This runs as a field initializer, before the constructor.
        /// </summary>
        private string dataDir = Directory.CreateDirectory(Application.CommonAppDataPath).Parent.FullName;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The feeds and handlers are set up first, then the interval and
        /// countdown, then the settings fields. The background connect starts last, so it uses the
        /// settings already loaded.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // An instance with no feeds gets the default feed list.
            if (MyInstance.TvListingsList.Count == 0)
            {
                MyInstance.TvListingsList = this.GetDefaultTVFeedsList();
            }

            // Rows are added in list order, so row i edits and removes TvListingsList[i].
            foreach (TvListingsInfo item in MyInstance.TvListingsList)
            {
                this.radGridView1.Rows.Add(new object[] { item.ChannelName, item.Url });
            }


            // The context menu, edit and formatting handlers are attached here in code rather than
            // in InitializeComponent.
            this.radGridView1.ContextMenuOpening += new ContextMenuOpeningEventHandler(radGridView1_ContextMenuOpening);

            radGridView1.CellBeginEdit += new GridViewCellCancelEventHandler(radGridView1_CellBeginEdit);
            radGridView1.CellEndEdit += new GridViewCellEventHandler(radGridView1_CellEndEdit);
            radGridView1.CellFormatting += new CellFormattingEventHandler(radGridView1_CellFormatting);

            originalInstanceName = this.Text;

            // The loading panel starts at 0x0. It is enlarged here to cover the form while the
            // loading worker runs, and hidden in its completion handler.
            this.panelLoading.Size = new System.Drawing.Size(552, 523);

            DateTime now = DateTime.Now;
            // The stored interval is shown as a time of day on today's date, so only its hours,
            // minutes and seconds are used. Setting Value raises ValueChanged, which writes the
            // interval back with the five-minute minimum and resets the countdown.
            timeCheckTvListings.Value =
                new DateTime(
                    now.Year,
                    now.Month,
                    now.Day,
                    MyInstance.UpdateInterval.Hours,
                    MyInstance.UpdateInterval.Minutes,
                    MyInstance.UpdateInterval.Seconds);

            lastCheckTime = DateTime.Now;
            clockSeconds = this.GetTimeToNextUpdateInSeconds();

            // Empty objects are in place until DBInit replaces the connection, so code that reads
            // m_dbConn.State before then has an object to read.
            m_dbConn = new MySqlConnection();
            m_dbCommand = new MySqlCommand();

            // Copied from the instance. It is written back only in FormMain_FormClosed, when
            // Globals.exit is set.
            enabled = MyInstance.Enabled;

            // Setup
            textBoxInstance.Text = MyInstance.InstanceName;
            // Setting textBoxInstance.Text above raises TextChanged, which also sets the window
            // title and InstanceName to the same value.
            textBoxMysqlServer.Text = MyInstance.MySQLServer;
            textBoxMysqlDatabase.Text = MyInstance.DatabaseName;
            textBoxMysqlPort.Text = MyInstance.MySQLPort;
            textBoxMysqlUserid.Text = MyInstance.MySQLUserid;
            textBoxMysqlPassword.Text = MyInstance.MySQLPassword;

            // Opens the connection on a worker thread. bgWorkerLoading_RunWorkerCompleted carries
            // on from there on the UI thread.
            bgWorkerLoading.RunWorkerAsync();
        }

        /// <summary>
        /// Tries XmlHelper first, then the embedded resources, and finally falls back to an empty
        /// list, so the caller never receives null.
        /// </summary>
        private TvListingsInfoList GetDefaultTVFeedsList()
        {
            TvListingsInfoList result = XmlHelper.Deserialize<TvListingsInfoList>(Globals.DefaultTVFeedsXML);

            if (result == null)
            {
                result = Globals.LoadXmlFromResources<TvListingsInfoList>(Globals.DefaultTVFeedsXML);
            }

            if (result == null)
            {
                result = new TvListingsInfoList();
            }

            return result;
        }

        /// <summary>
        /// Only column 1, the URL, can be edited. The channel column is locked.
        /// </summary>
        void radGridView1_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            e.Cancel = !(e.Column.Index == 1);
        }

        /// <summary>
        /// Each cell's tooltip shows its full value, which helps when a long URL is cut off by the
        /// column width.
        /// </summary>
        void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.Value != null)
            {
                e.CellElement.ToolTipText = e.CellElement.Value.ToString();
            }
        }



        /// <summary>
        /// Turns the picker's time of day into MyInstance.UpdateInterval and restarts the countdown
        /// from now.
        /// </summary>
        private void timeCheckTvListings_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreTimeChange) return;
            ignoreTimeChange = true;

            DateTime newUpdateInterval = this.timeCheckTvListings.Value;

            // Enforces a minimum of five minutes. For example, 00:03 is replaced by 00:05:00 on
            // today's date, and any hour of 1 or more is accepted as is.
            if (newUpdateInterval.Hour == 0 && newUpdateInterval.Minute < 5)
            {
                DateTime now = DateTime.Now;
                newUpdateInterval = new DateTime(now.Year, now.Month, now.Day, 0, 5, 0);
                // This assignment raises ValueChanged again. The guard set above makes that nested
                // call return at once.
                this.timeCheckTvListings.Value = newUpdateInterval;
            }

            // Seconds are kept too, so an interval of 00:05:00 stays exactly 300 seconds.
            MyInstance.UpdateInterval = new TimeSpan(newUpdateInterval.Hour, newUpdateInterval.Minute, newUpdateInterval.Second);

            ignoreTimeChange = false;

            // Changing the interval restarts the countdown from this moment.
            lastCheckTime = DateTime.Now;
            clockSeconds = this.GetTimeToNextUpdateInSeconds();
        }

        /// <summary>
        /// Copies the edited row back into MyInstance.TvListingsList at the same index. The row
        /// comes from CurrentCell, not from the event arguments.
        /// </summary>
        void radGridView1_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (this.radGridView1.CurrentCell.RowIndex >= 0)
            {
                int row = this.radGridView1.CurrentCell.RowIndex;

                string channelName = radGridView1.Rows[row].Cells[0].Value as string;
                // Column 0 cannot be edited, so this writes back the value that is already there.
                MyInstance.TvListingsList[row].ChannelName = channelName;

                string url = radGridView1.Rows[row].Cells[1].Value as string;
                if (url != null)
                {
                    // Trim spaces
                    url = url.Trim();
                    if ((string)radGridView1.Rows[row].Cells[1].Value != url)
                    {
                        radGridView1.Rows[row].Cells[1].Value = url;
                    }

                    // Update instance
                    MyInstance.TvListingsList[row].Url = url;
                }
            }
        }

        /// <summary>
        /// Suppresses the grid's context menu completely.
        /// </summary>
        private void radGridView1_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// The heartbeat is sent first, while the connection settings are still in place. On
        /// application exit, a copy of the instance with the current enabled flag is added to
        /// Globals.instances. Otherwise the instance is removed, matching the delete prompt in
        /// FormMain_FormClosing.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            HeartBeat("R", "Application Closed");

            if (Globals.exit)
            {
                MyInstance.Enabled = enabled;
                Globals.instances.Add(new ReaderInstance(MyInstance));
            }
            else
            {
                Globals.instances.Remove(MyInstance);
            }
        }

        /// <summary>
        /// Returns the live instance object, not a copy.
        /// </summary>
        public ReaderInstance GetInstance() { return MyInstance; }

        /// <summary>
        /// Replaces the instance wholesale. FormMain_Load reads MyInstance, so this call affects
        /// the UI only if it happens before the form loads.
        /// </summary>
        public void Settings(ReaderInstance readerInstance)
        {
            MyInstance = readerInstance;
        }

        /// <summary>
        /// Keeps the window title, the instance name and the setup field in step. Setting the text
        /// box also raises TextChanged, which assigns the same values again.
        /// </summary>
        public string instance { set { this.Text = value; MyInstance.InstanceName = value; textBoxInstance.Text = value; } }

        /// <summary>
        /// Builds the connection string from the instance settings: a 30 s connect timeout, a 60 s
        /// default command timeout and the utf8mb4 character set. It replaces m_dbConn and points
        /// the reused command at the new connection.
        /// </summary>
        private void DBInit()
        {
            string connectionString = string.Format("data source={0};user id={1};password={2};database={3};port={4};Connect Timeout=30;Default Command Timeout=60;CharSet=utf8mb4",
                MyInstance.MySQLServer, MyInstance.MySQLUserid, MyInstance.MySQLPassword, MyInstance.DatabaseName, MyInstance.MySQLPort);

            m_dbConn = new MySqlConnection(connectionString);
            m_dbCommand.CommandType = CommandType.Text;
            m_dbCommand.Connection = m_dbConn;
        }

        /// <summary>
        /// Opens the connection only if it is not already open. On failure it logs the message
        /// under the instance name and returns false instead of throwing.
        /// </summary>
        private bool DBConnect()
        {
            try 
            { 
                if (m_dbConn.State != ConnectionState.Open) 
                    m_dbConn.Open(); 
            }
            catch (Exception ex) 
            { 
                ErrorLog.Log(string.Format("{0}: {1}", MyInstance.InstanceName, ex.Message)); 
                return false; 
            }

            return true;
        }

        /// <summary>
        /// Closes the connection. Any exception is logged and turned into a false result.
        /// </summary>
        public bool DBDisconnect()
        {
            try 
            { 
                m_dbConn.Close(); 
            }
            catch (Exception ex) 
            { 
                ErrorLog.Log(string.Format("{0}: {1}", MyInstance.InstanceName, ex.Message));
                return false; 
            }

            return true;
        }

        /// <summary>
        /// The Read Now button is disabled first, so it ends up enabled only when the connection is
        /// OK and the reader is enabled. Image 0 is the green light and image 1 the red one.
        /// </summary>
        private void ToggleDBStatus(bool ok)
        {
            m_dbOK = ok;

            buttonReadNow.Enabled = false;

            if (ok)
            {
                pictureBoxDBStatus.Image = this.imageListStatus.Images[0];

                if (enabled)
                {
                    // The timer is started only when the reader is enabled. A failed connection
                    // stops it whatever the enabled state.
                    timerFeed.Start();

                    buttonReadNow.Enabled = true;
                }
            }
            else
            {
                pictureBoxDBStatus.Image = this.imageListStatus.Images[1];
                timerFeed.Stop();
            }
        }

        /// <summary>
        /// Does nothing while the feed worker runs, because DBInit would replace the connection
        /// that worker is using.
        /// </summary>
        private void buttonTestDBConnect_Click(object sender, EventArgs e)
        {
            if (bgWorkerFeed.IsBusy) return;

            this.Cursor = Cursors.WaitCursor;

            // Apply and Save Instance Setting
            MyInstance.MySQLServer = textBoxMysqlServer.Text;
            MyInstance.DatabaseName = textBoxMysqlDatabase.Text;
            MyInstance.MySQLPort = textBoxMysqlPort.Text;
            MyInstance.MySQLUserid = textBoxMysqlUserid.Text;
            MyInstance.MySQLPassword = textBoxMysqlPassword.Text;

            DBInit();
            if (!DBConnect())
            {
                ToggleDBStatus(false);

                MessageBox.Show("Could not connect to database.");
            }
            else
            {
                ToggleDBStatus(true);

                MessageBox.Show("Successful connection to database.");

                // The test connection is closed right away. Reads open their own connection in the
                // worker.
                DBDisconnect();
            }

            // Save Instance
            for (int i = 0; i < Globals.instances.Count; i++)
            {
                // The saved entry is found by instance name. If no entry matches, nothing is
                // replaced, but the file is still written.
                if (Globals.instances[i].InstanceName == MyInstance.InstanceName)
                {
                    Globals.instances[i] = GetInstance();
                    break;
                }
            }
            // Writes all instances to the instances file, not just this one.
            XmlHelper.Serialize(Globals.instances, Globals.instancesFile);
                
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Stops the timer and disables the button first, so neither a tick nor a click can start a
        /// second read while the worker runs.
        /// </summary>
        private void ReadTvListings()
        {
            timerFeed.Stop();
            buttonReadNow.Enabled = false;

            m_errMsg = "Reading TvListings XML Feeds.";
            textBoxStatus.Text = string.Format("{0}  {1}", DateTime.Now.ToLongTimeString(), m_errMsg);
            ErrorLog.Log(string.Format("{0}: {1}", MyInstance.InstanceName, m_errMsg));

            // Success is assumed in advance. Any failure in the worker overwrites this text, which
            // the completion handler checks.
            m_errMsg = "Feeds read successfully.";

            // If the worker is already busy, the completion handler is called directly so the
            // status and timer are restored. That handler does not use its arguments, so nulls are
            // passed.
            if (!bgWorkerFeed.IsBusy)
                bgWorkerFeed.RunWorkerAsync();
            else
                bgWorkerFeed_RunWorkerCompleted(null, null);

            // The countdown restarts when the read begins. The completion handler then recomputes
            // it once the read has finished.
            lastCheckTime = DateTime.Now;
            clockSeconds = this.GetTimeToNextUpdateInSeconds();
        }

        /// <summary>
        /// Called every 1000 ms. When the count reaches zero, ReadTvListings stops the timer and
        /// resets the count, so each zero starts one read. A count that is already 0 starts a read
        /// on the first tick.
        /// </summary>
        private void timerFeed_Tick(object sender, EventArgs e)
        {
            if (clockSeconds > 0)
                clockSeconds--;

            if (clockSeconds == 0)
            {
                this.ReadTvListings();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes, or is called directly when the worker
        /// was busy.
        /// </summary>
        private void bgWorkerFeed_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            textBoxStatus.Text = string.Format("{0}  {1}", DateTime.Now.ToLongTimeString(), m_errMsg);

            // Only success is logged here, because each failure was already logged where m_errMsg
            // was set.
            if (m_errMsg == "Feeds read successfully.")
            {
                ErrorLog.Log(string.Format("{0}: {1}", MyInstance.InstanceName, m_errMsg));
            }

            // The heartbeat is sent with status G and whatever message the read left behind.
            HeartBeat("G", m_errMsg);

            clockSeconds = GetTimeToNextUpdateInSeconds();

            // The timer and the button come back only if the last connection check succeeded.
            if (m_dbOK)
            {
                timerFeed.Start();  //Enable Timer
                buttonReadNow.Enabled = true;
            }
        }

        /// <summary>
        /// Finds the id of the named story topic, or inserts the topic and returns its new id,
        /// inside one transaction. It returns null when the lookup fails. The connection must
        /// already be open, which bgWorkerFeed_DoWork ensures.
        /// </summary>
        private long? GetStoryTopicID(string topicName)
        {
            long? result = null;

            if (m_dbCommand == null || m_dbConn == null) return result;

            try
            {
                using (MySqlTransaction myTrans = m_dbConn.BeginTransaction())
                {
                    try
                    {
                        m_dbCommand.CommandText = "SELECT id FROM story_topic WHERE name=@name LIMIT 1";

                        m_dbCommand.Parameters.Clear();
                        m_dbCommand.Parameters.AddWithValue("@name", topicName);

                        // The reader is closed in both branches before anything else runs, because
                        // the shared connection can serve only one open reader at a time.
                        MySqlDataReader dataReader = m_dbCommand.ExecuteReader();
                        if (dataReader != null)
                        {
                            if (dataReader.HasRows)
                            {
                                if (dataReader.Read())
                                {
                                    result = dataReader.GetInt32(0);
                                }

                                dataReader.Close();
                            }
                            else
                            {
                                dataReader.Close();

                                if (Globals.VerboseLogging)
                                {
                                    ErrorLog.Log(string.Format("{0}: Add New Story Topic: '{1}'", MyInstance.InstanceName, topicName));
                                }

                                // The topic name is used for both name and broadcastName.
                                m_dbCommand.CommandText = "INSERT INTO story_topic (name, broadcastName) VALUES ( @name, @broadcastName )";

                                m_dbCommand.Parameters.Clear();
                                m_dbCommand.Parameters.AddWithValue("@name", topicName);
                                m_dbCommand.Parameters.AddWithValue("@broadcastName", topicName);

                                m_dbCommand.ExecuteNonQuery();

                                // The id generated by the insert becomes the result.
                                result = m_dbCommand.LastInsertedId;
                            }
                        }

                        // Commits the lookup, or the lookup plus insert. Any error inside rolls
                        // back, sets m_errMsg and leaves the result null.
                        myTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        myTrans.Rollback();

                        m_errMsg = string.Format("{0}: {1}", MyInstance.InstanceName, ex.Message);
                        ErrorLog.Log(ErrorLogType.Error, m_errMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                m_errMsg = string.Format("{0}: {1}", MyInstance.InstanceName, ex.Message);
                ErrorLog.Log(ErrorLogType.Error, m_errMsg);
            }

            return result;
        }

        /// <summary>
        /// Refreshes each feed's Listings from its URL. When a feed has no URL, or its XML fails to
        /// load or deserialize, the error is recorded in m_errMsg and that feed keeps its previous
        /// Listings.
        /// </summary>
        private void UpdateTvListingsFeeds()
        {
            try
            {
                foreach (TvListingsInfo tvListingInfo in MyInstance.TvListingsList)
                {
                    if (string.IsNullOrEmpty(tvListingInfo.Url))
                    {
                        m_errMsg = string.Format("{0}: Error: Url for Channel '{1}' is Empty", MyInstance.InstanceName, tvListingInfo.ChannelName);
                        ErrorLog.Log(ErrorLogType.Error, m_errMsg);
                        continue;
                    }

                    XDocument doc = null;
                    TvListings result = null;

                    DateTime now = DateTime.Now;
                    // Asks for a window from today's date to the date two days later, both in
                    // yyyy-MM-dd form, appended to the trimmed feed URL.
                    string queryString = string.Format("?StartTime={0}&EndTime={1}", now.ToString("yyyy-MM-dd"), now.AddDays(2).ToString("yyyy-MM-dd"));
                    string url = tvListingInfo.Url.Trim() + queryString;

                    ErrorLog.Log(string.Format("{0}: Reading TvListings Url '{1}'", MyInstance.InstanceName, url));
                    try
                    {
                        XmlReaderSettings readerSettings = new XmlReaderSettings();
                        // DTDs in the feed are skipped rather than processed.
                        readerSettings.DtdProcessing = DtdProcessing.Ignore;
                        using (XmlReader reader = XmlReader.Create(url, readerSettings))
                        {
                            doc = XDocument.Load(reader);
                        }
                        if (doc == null)
                        {
                            m_errMsg = string.Format("{0}: Error Loading XML File from Url '{1}'", MyInstance.InstanceName, url);
                            ErrorLog.Log(ErrorLogType.Error, m_errMsg);
                            continue;
                        }

                        result = XmlHelper.DeserializeFromXDocument<TvListings>(doc);
                        if (result == null)
                        {
                            m_errMsg = string.Format("{0}: Error Loading XML File from Url '{1}'", MyInstance.InstanceName, url);
                            ErrorLog.Log(ErrorLogType.Error, m_errMsg);
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        m_errMsg = string.Format("{0}: Error Loading XML File from Url '{1}'", MyInstance.InstanceName, url);

                        ErrorLog.Log(ErrorLogType.Error, string.Format("{0}: {1}", MyInstance.InstanceName, ex.Message));
                        ErrorLog.Log(ErrorLogType.Error, m_errMsg);
                        continue;
                    }

                    // Listings is assigned only after both loading and deserializing have
                    // succeeded.
                    tvListingInfo.Listings = result;
                }
            }
            catch (Exception ex)
            {
                m_errMsg = string.Format("{0}: Error: {1}", MyInstance.InstanceName, ex.Message);
                ErrorLog.Log(ErrorLogType.Error, m_errMsg);
            }
        }

        /// <summary>
        /// Reads every story stored under the topic, in the order the database returns them. A NULL
        /// storyText becomes a null Name. On error, the items read so far are returned.
        /// </summary>
        private TvListings GetProgramsFromDB(long topicID)
        {
            TvListings result = new TvListings();

            try
            {
                m_dbCommand.CommandText = "SELECT storyText, onairstart, expires FROM story WHERE topicID=@topic";

                m_dbCommand.Parameters.Clear();
                m_dbCommand.Parameters.AddWithValue("@topic", topicID);

                using (MySqlDataReader dataReader = m_dbCommand.ExecuteReader())
                {
                    if (dataReader != null)
                    {
                        if (dataReader.HasRows)
                        {
                            while (dataReader.Read())
                            {
                                result.Items.Add(new TvListing() { Name = dataReader.IsDBNull(0) ? null : dataReader.GetString(0), StartTime = dataReader.GetDateTime(1), EndTime = dataReader.GetDateTime(2) });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_errMsg = string.Format("{0}: Error: {1}", MyInstance.InstanceName, ex.Message);
                ErrorLog.Log(ErrorLogType.Error, m_errMsg);
            }

            return result;
        }

        /// <summary>
        /// Builds the list that is compared with, and written to, the database. For each feed that
        /// has Listings, it picks the item on air now and the item on air at that item's end time.
        /// All now items come first, then all next items, in feed order. With two channels A and B
        /// the result is A-now, B-now, A-next, B-next.
        /// </summary>
        private TvListings GetProgramsOnNow()
        {
            TvListings result = new TvListings();
            TvListings resultNext = new TvListings();

            foreach (TvListingsInfo tvListingsInfo in MyInstance.TvListingsList)
            {
                TvListings data = tvListingsInfo.Listings;

                if (data != null)
                {
                    DateTime timeNow = DateTime.Now;
                    // An item is on now when its start is at or before the current time and its
                    // end is after it.
                    var dataNow = from x in data.Items
                                  where DateTime.Compare(timeNow, x.StartTime) >= 0 && DateTime.Compare(timeNow, x.EndTime) < 0
                                  select x;

                    TvListing itemNow = null;
                    if (dataNow.Count() > 0)
                    {
                        itemNow = dataNow.First ();
                    }

                    if (itemNow == null)
                    {
                        // A blank TvListing stands in when nothing is on, so every feed keeps its
                        // slot and the positions stay aligned.
                        itemNow = new TvListing();
                    }

                    result.Items.Add(itemNow);

                    DateTime nextStartTime = itemNow.EndTime;
                    // The next item is the one that covers the current item's end time. That is
                    // normally the programme that starts as the current one ends.
                    var dataNext = from x in data.Items
                                   where DateTime.Compare(nextStartTime, x.StartTime) >= 0 && DateTime.Compare(nextStartTime, x.EndTime) < 0
                                   select x;

                    TvListing itemNext = null;
                    if (dataNext.Count() > 0)
                    {
                        itemNext = dataNext.First();
                    }

                    if (itemNext == null)
                    {
                        itemNext = new TvListing();
                    }

                    resultNext.Items.Add(itemNext);

                }
            }

            result.Items.AddRange(resultNext.Items);

            return result;
        }


        /// <summary>
        /// Writes the listings as stories under the topic inside one transaction. Existing story
        /// rows are reused by id, surplus ones are deleted, and new rows are inserted for any
        /// listings left over.
        /// </summary>
        private void AddTvListingsToDB(long topicID, TvListings listings)
        {
            try
            {

                using (MySqlTransaction myTrans = m_dbConn.BeginTransaction())
                {
                    try
                    {
                        // Retrieve Id's For Possible Update
                        m_dbCommand.CommandText = "SELECT id FROM story WHERE topicID=@topic";

                        m_dbCommand.Parameters.Clear();
                        m_dbCommand.Parameters.AddWithValue("@topic", topicID);

                        List<int> storyIds = new List<int>();
                        using (MySqlDataReader dataReader = m_dbCommand.ExecuteReader())
                        {
                            if (dataReader != null)
                            {
                                if (dataReader.HasRows)
                                {
                                    while (dataReader.Read())
                                    {
                                        storyIds.Add(dataReader.GetInt32(0));
                                    }
                                }
                            }
                        }

                        // Clean Expired Cache
                        int storyCount = storyIds.Count();
                        // Only as many ids as there are listings, and at most MaxStories, are kept;
                        // the rest are deleted and dropped from the list.
                        int keepCount = Math.Min(Globals.MaxStories, listings.Items.Count);
                        if (storyCount > keepCount)
                        {
                            for (int i = keepCount; i < storyIds.Count; i++)
                            {
                                m_dbCommand.CommandText = "DELETE FROM story WHERE ID = @storyID";
                                m_dbCommand.Parameters.Clear();
                                m_dbCommand.Parameters.AddWithValue("@storyID", storyIds[i]);
                                m_dbCommand.ExecuteNonQuery();
                            }
                            storyIds.RemoveRange(keepCount, storyCount - keepCount);
                        }

                        // Insert or Update
                        int priority = Globals.PriorityMax;
                        int itemNumber = 0;
                        foreach (TvListing tvListing in listings.Items)
                        {
                            m_dbCommand.Parameters.Clear();

                            // The nth listing overwrites the nth stored id while ids remain, and
                            // later listings are inserted.
                            if (itemNumber < storyIds.Count)
                            {
                                m_dbCommand.CommandText = "UPDATE story SET storyText=@storyText, priority=@priority, output=@output, topicID=@topicID, onairstart=@onairstart, expires=@expires WHERE ID=@storyID";
                                m_dbCommand.Parameters.AddWithValue("@storyID", storyIds[itemNumber]);
                            }
                            else
                            {
                                m_dbCommand.CommandText = "INSERT INTO story (storyText, priority, output, topicID, onairstart, expires) VALUES ( @storyText, @priority, @output, @topicID, @onairstart, @expires )";
                            }

                            m_dbCommand.Parameters.AddWithValue("@storyText", tvListing.Name);
                            m_dbCommand.Parameters.AddWithValue("@priority", priority--);
                            m_dbCommand.Parameters.AddWithValue("@output", 1);
                            m_dbCommand.Parameters.AddWithValue("@topicID", topicID);
                            m_dbCommand.Parameters.AddWithValue("@onairstart", tvListing.StartTime);
                            m_dbCommand.Parameters.AddWithValue("@expires", tvListing.EndTime);

                            m_dbCommand.ExecuteNonQuery();

                            ++itemNumber;

                            if (priority < Globals.PriorityMin) priority = Globals.PriorityMax;
                        }

                        // Commits the deletes, updates and inserts together. Any error rolls them
                        // all back and records the message.
                        myTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        myTrans.Rollback();

                        m_errMsg = string.Format("{0}: Error: {1}", MyInstance.InstanceName, ex.Message);
                        ErrorLog.Log(ErrorLogType.Error, m_errMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                m_errMsg = string.Format("{0}: {1}", MyInstance.InstanceName, ex.Message);
                ErrorLog.Log(ErrorLogType.Error, m_errMsg);
            }
        }


        /// <summary>
        /// Rewrites the topic's stories only when the computed list differs from the stored one. It
        /// compares the counts first, then the name, start and end at each position. When no topic
        /// id is found, nothing is written.
        /// </summary>
        private void UpdateSuperTickerDB()
        {
            long? topicID = GetStoryTopicID(Globals.TopicName);

            if (!topicID.HasValue) return;

            try
            {
                bool needAdding = false;
                // The stored rows have no explicit order, so this positional comparison depends on
                // the order the database returns them in.
                TvListings listingsInDatabase           = GetProgramsFromDB(topicID.Value);
                TvListings listingsOnNow                = GetProgramsOnNow();

                // Check if same number of count
                if (listingsOnNow.Items.Count != listingsInDatabase.Items.Count)
                {
                    needAdding = true;
                }

                if (!needAdding)
                {
                    // Need to check if we need to add
                    for (int i = 0; i < listingsInDatabase.Items.Count; i++)
                    {
                        // String comparison by value. Two null names count as equal.
                        if (listingsInDatabase.Items[i].Name != listingsOnNow.Items[i].Name)
                        {
                            needAdding = true;
                            break;
                        }

                        if (DateTime.Compare(listingsInDatabase.Items[i].StartTime, listingsOnNow.Items[i].StartTime) != 0)
                        {
                            needAdding = true;
                            break;
                        }

                        if (DateTime.Compare(listingsInDatabase.Items[i].EndTime, listingsOnNow.Items[i].EndTime) != 0)
                        {
                            needAdding = true;
                            break;
                        }
                    }
                }

                if (needAdding)
                {
                    AddTvListingsToDB(topicID.Value, listingsOnNow);
                }
            }
            catch (Exception ex)
            {
                m_errMsg = string.Format("{0}: Error: {1}", MyInstance.InstanceName, ex.Message);
                ErrorLog.Log(ErrorLogType.Error, m_errMsg);
            }
        }

        /// <summary>
        /// The feeds are refreshed before the database update, so GetProgramsOnNow works on the new
        /// data.
        /// </summary>
        private void ProcessTvListings()
        {
            UpdateTvListingsFeeds();
            UpdateSuperTickerDB();
        }

        /// <summary>
        /// Runs on a worker thread and touches no controls. Success or failure reaches the UI only
        /// through m_errMsg.
        /// </summary>
        private void bgWorkerFeed_DoWork(object sender, DoWorkEventArgs e)
        {
            if (DBConnect())
            {
                // Read Feed
                ProcessTvListings();

                // Each read opens and closes the connection. The connection is not held between
                // reads.
                DBDisconnect();
            }
            else
            {
                m_errMsg = string.Format("{0}: Error: Could not connect to database.", MyInstance.InstanceName);
            }
        }

        private void ReadNow()
        {
            ReadTvListings();
        }

        private void buttonReadNow_Click(object sender, EventArgs e)
        {
            ReadNow();
        }

        /// <summary>
        /// The result of DBConnect is not passed on. The completion handler checks the connection
        /// state instead.
        /// </summary>
        private void bgWorkerLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            DBInit();
            DBConnect();
        }

        /// <summary>
        /// Runs on the UI thread after the background connect. It sets the database icon, sends the
        /// launch heartbeat while the connection is still open, then closes it.
        /// </summary>
        private void bgWorkerLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bool connected = false;

            if (m_dbConn.State == ConnectionState.Open)
            {
                connected = true;

                ToggleDBStatus(true);

                HeartBeat("G", "Application Launched");

                DBDisconnect();
            }
            else
            {
                ToggleDBStatus(false);
            }

            // Sets the enabled icon and timer and sends its own heartbeat. The first read follows
            // only when the reader is both enabled and connected.
            ToggleEnabled(enabled);

            if (enabled)
            {
                if (connected)
                {
                    ReadNow();
                }
            }

            // Hides the panel that covered the form during loading.
            this.panelLoading.Visible = false;
        }

        /// <summary>
        /// Records the status in utility_status. The connection is opened here only if needed, and
        /// closed in finally only if it was opened here. Nothing is recorded when the table does
        /// not exist in the configured schema.
        /// </summary>
        private void HeartBeat(string status, string statusDetail)
        {
            bool disconnectAtFinish = false;

            if (m_dbConn.State != ConnectionState.Open)
            {
                DBConnect();
                disconnectAtFinish = true;
            }

            // The cast truncates, so an interval of 00:05:30 gives 5 and one of 01:30:00 gives 90.
            // NextRunTime becomes the current time plus that many minutes.
            int updateIntervalInMin = (int)MyInstance.UpdateInterval.TotalMinutes;

            MySqlDataReader dataReader = null;

            try
            {
                if (m_dbConn.State == ConnectionState.Open)
                {
                    m_dbCommand.CommandText = "SELECT count(*) FROM information_schema.tables WHERE table_schema = @schema AND table_name = 'utility_status'";
                    m_dbCommand.Parameters.Clear();
                    m_dbCommand.Parameters.AddWithValue("@schema", MyInstance.DatabaseName);

                    dataReader = m_dbCommand.ExecuteReader();

                    // count(*) always returns one row, so the else branch only closes the reader.
                    if (dataReader.HasRows)
                    {
                        dataReader.Read();

                        int cnt = dataReader.GetInt32(0);
                        dataReader.Close();

                        // Returning here still runs the finally block, which closes a connection
                        // opened by this method.
                        if (cnt == 0) return;
                    }
                    else
                        dataReader.Close();

                    // Get id
                    m_dbCommand.CommandText = "SELECT id FROM utility_status WHERE utilityName = @utilityName";
                    m_dbCommand.Parameters.Clear();
                    m_dbCommand.Parameters.AddWithValue("@utilityName", Application.ProductName);

                    dataReader = m_dbCommand.ExecuteReader();

                    if (dataReader.HasRows)
                    {
                        dataReader.Read();
                        int id = dataReader.GetInt32(0);

                        // The first row returned is the one kept and updated. The others are
                        // deleted once the reader is closed, as the connection allows one at a time.
                        List<int> extraIds = new List<int>();
                        while (dataReader.Read())
                        {
                            extraIds.Add(dataReader.GetInt32(0));
                        }

                        dataReader.Close();

                        foreach (int extraId in extraIds)
                        {
                            m_dbCommand.CommandText = "DELETE FROM utility_status WHERE id = @id";
                            m_dbCommand.Parameters.Clear();
                            m_dbCommand.Parameters.AddWithValue("@id", extraId);
                            m_dbCommand.ExecuteNonQuery();
                        }

                        // Refreshes the kept row with the status, the next run time, the product
                        // version, the machine's IP and the machine name.
                        m_dbCommand.CommandText =
                            "UPDATE utility_status SET StatusDetail=@statusDetail, Status=@status, NextRunTime=CURRENT_TIMESTAMP+INTERVAL @interval MINUTE, Version=@version, SystemIP=@systemIP, SystemName=@systemName WHERE id=@id";
                        m_dbCommand.Parameters.Clear();
                        m_dbCommand.Parameters.AddWithValue("@id", id);
                        m_dbCommand.Parameters.AddWithValue("@statusDetail", statusDetail);
                        m_dbCommand.Parameters.AddWithValue("@status", status);
                        m_dbCommand.Parameters.AddWithValue("@interval", updateIntervalInMin);
                        m_dbCommand.Parameters.AddWithValue("@version", Application.ProductVersion);
                        m_dbCommand.Parameters.AddWithValue("@systemIP", Utilities.GetMyIPaddress());
                        m_dbCommand.Parameters.AddWithValue("@systemName", Environment.MachineName);
                        m_dbCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        dataReader.Close();

                        // No row exists yet for this product name, so one is created with the
                        // Module fixed to "Super Ticker".
                        m_dbCommand.CommandText =
                            "INSERT INTO utility_status (Module, UtilityName, Status, StatusDetail, NextRunTime, Version, SystemIP, SystemName) " +
                            "VALUES (\"Super Ticker\", @utilityName, @status, @statusDetail, CURRENT_TIMESTAMP+INTERVAL @interval MINUTE, @version, @systemIP, @systemName)";
                        m_dbCommand.Parameters.Clear();
                        m_dbCommand.Parameters.AddWithValue("@utilityName", Application.ProductName);
                        m_dbCommand.Parameters.AddWithValue("@status", status);
                        m_dbCommand.Parameters.AddWithValue("@statusDetail", statusDetail);
                        m_dbCommand.Parameters.AddWithValue("@interval", updateIntervalInMin);
                        m_dbCommand.Parameters.AddWithValue("@version", Application.ProductVersion);
                        m_dbCommand.Parameters.AddWithValue("@systemIP", Utilities.GetMyIPaddress());
                        m_dbCommand.Parameters.AddWithValue("@systemName", Environment.MachineName);
                        m_dbCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // The reader is closed before the connection is reused or closed in finally.
                if (dataReader != null && !dataReader.IsClosed)
                    dataReader.Close();

                ErrorLog.Log(string.Format("{0}: {1}", MyInstance.InstanceName, ex.Message));
            }
            finally
            {
                if (disconnectAtFinish)
                {
                    DBDisconnect();
                }
            }
        }


        /// <summary>
        /// Raised by typing and by code that sets the field. The title and instance name follow the
        /// text.
        /// </summary>
        private void textBoxInstance_TextChanged(object sender, EventArgs e)
        {
            this.Text = textBoxInstance.Text;
            MyInstance.InstanceName = textBoxInstance.Text;
        }

        /// <summary>
        /// Applies the current enabled state, read from the enabled property. When enabled with a
        /// working connection, the countdown restarts, status G is sent and the timer starts. When
        /// enabled without a connection, only status Y is sent. When disabled, status Y is sent,
        /// the icon turns red and, if connected, the timer stops and the countdown is cleared.
        /// </summary>
        private void ToggleEnabled(bool ok)
        {
            if (enabled)
            {
                pictureBoxEnabled.Image = this.imageListStatus.Images[0];

                if (m_dbOK)
                {
                    clockSeconds = GetTimeToNextUpdateInSeconds();

                    HeartBeat("G", "Reader Manually Enabled");

                    timerFeed.Start();

                    buttonReadNow.Enabled = true;
                }
                else
                {
                    HeartBeat("Y", "Reader Manually Enabled");
                }
            }
            else
            {
                // Disabled
                HeartBeat("Y", "Reader Manually Disabled");

                pictureBoxEnabled.Image = this.imageListStatus.Images[1];

                if (m_dbOK)
                {
                    timerFeed.Stop();

                    clockSeconds = 0;

                    buttonReadNow.Enabled = false;
                }
            }
        }

        private void pictureBoxEnabled_Click(object sender, EventArgs e)
        {
            // Skipped while the feed worker runs, because the heartbeat uses the same connection
            // and command objects.
            if (bgWorkerFeed.IsBusy) return;

            // The flip and the icon update happen together, on the UI thread.
            enabled = !enabled;

            ToggleEnabled(enabled);
        }

        /// <summary>
        /// Get's the time left in seconds until the next count down
        /// </summary>
        /// <returns>Returns the count down seconds</returns>
        private int GetTimeToNextUpdateInSeconds()
        {
            // The picker's time of day is used as an interval, not a clock time. The target is
            // the midnight of lastCheckTime's day plus the interval plus the time of day of
            // lastCheckTime, which is lastCheckTime plus the interval. With an interval of 00:05:00
            // and a last check at 14:00:00, the target is 14:05:00, so at 14:00:00 this returns 301.
            int seconds = 0;

            DateTime? startTime = this.timeCheckTvListings.Value;
            if (startTime.HasValue)
            {
                DateTime now = DateTime.Now;

                DateTime startTotal = new DateTime(lastCheckTime.Year, lastCheckTime.Month, lastCheckTime.Day, startTime.Value.Hour, startTime.Value.Minute, startTime.Value.Second);

                startTotal = startTotal.Add(new TimeSpan(lastCheckTime.Hour, lastCheckTime.Minute, lastCheckTime.Second));

                TimeSpan time = startTotal - now;

                // The cast truncates and the +1 rounds the remainder up, so 300.4 seconds left
                // becomes 301. A read that is already due gives 0, which the next tick starts.
                seconds = Math.Max((int)time.TotalSeconds + 1, 0);
            }

            return seconds;
        }

        /// <summary>
        /// Globals.exit marks an application exit, which closes without asking. Any other close
        /// deletes this instance, so the user must confirm, and No cancels the close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Globals.exit) return;
            
            if (MessageBox.Show("Are you sure you want to delete this instance?", "Delete Instance", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void tabPageSetup_Click(object sender, EventArgs e)
        {

        }

        private void btnAddTvListingFeed_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Nothing happens without a selection. The prompt's default button is No.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (this.radGridView1.SelectedRows.Count() <= 0) return;

            DialogResult dialogResult = MessageBox.Show("Delete Selected URL. Are You Sure?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult != DialogResult.Yes)
                return;

            // Indexes are gathered before any row is deleted, so the deletions do not change the
            // collection being enumerated.
            List<int> rowsToDelete = new List<int>();
            foreach (Telerik.WinControls.UI.GridViewRowInfo row in this.radGridView1.SelectedRows)
            {
                rowsToDelete.Add(row.Index);
            }

            foreach (int rowNumber in rowsToDelete.OrderByDescending(index => index))
            {
                // The list entry and the grid row are removed at the same index so the two stay
                // aligned. The highest index goes first, so the lower ones still point at their rows.
                MyInstance.TvListingsList.RemoveAt(rowNumber);
                radGridView1.Rows[rowNumber].Delete();
            }

            // Writes all of Globals.instances to the instances file after the rows are removed.
            XmlHelper.Serialize(Globals.instances, Globals.instancesFile);
        }

        private void radGridView1_Click(object sender, EventArgs e)
        {

        }

        private void bgWorkerUpdatePrograms_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bgWorkerUpdatePrograms_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
    }
}
