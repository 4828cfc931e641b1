/*
 * Hosts reader instances as docked MDI child windows and saves their list. At load, one background
 * worker reads preferences and prunes old logs; when it completes, saved instances are restored
 * from Globals.instancesFile, or the new-instance dialog opens if none was restored. A daily
 * log-cleanup timer then starts and a second worker checks for updates. Globals.instances is the
 * shared list that is written back to the file after creating an instance, deleting one, or
 * closing the form. The update result passes from the worker thread to its completion handler
 * through IsProductUpToDate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLSoft;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;

namespace LantaLio
{
    public partial class FormMDI : Form
    {
        public FormMDI()
        {
            InitializeComponent();
        }

        private void FormMDI_Load(object sender, EventArgs e)
        {
            ErrorLog.Log("Application Launched");
            // The Ctrl+N shortcut is attached here; the designer only sets its hint text.
            this.radMenuItemNewInstance.Shortcuts.Add(new Telerik.WinControls.RadShortcut(Keys.Control, Keys.N));
            // Restoring instances waits for this worker, because RunWorkerCompleted fires only
            // after DoWork has read the preferences.
            bgWorkerLoading.RunWorkerAsync();
        }

        private void radMenuItemNewInstance_Click(object sender, EventArgs e)
        {
            FormInstanceName formInstanceName = new FormInstanceName();
            if (formInstanceName.ShowDialog() == DialogResult.OK)
            {
                FormMain formMain = new FormMain();
                // The dialog returns the chosen name in Tag. An empty name creates no window, but
                // the list is still saved below.
                string instanceName = (string)formInstanceName.Tag;
                if (instanceName.Length > 0)
                {
                    formMain.instance = instanceName;
                    formMain.MdiParent = this;
                    // The instance's snapshot goes into the shared list, which is what gets
                    // serialized.
                    Globals.instances.Add(formMain.GetInstance());
                    formMain.Show();
                }
            }
            // The list is written whether or not the dialog was accepted.
            XmlHelper.Serialize<List<ReaderInstance>>(Globals.instances, Globals.instancesFile);
        }

        private void FormMDI_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
                // The exit flag is set and the list cleared before CloseAllWindows runs. The list
                // is written only after the windows have closed.
                Globals.exit = true;
                Globals.instances.Clear();
                radDock.CloseAllWindows();
            XmlHelper.Serialize<List<ReaderInstance>>(Globals.instances, Globals.instancesFile);
            this.Cursor = Cursors.Default;
        }

        private void radMenuItemReadLog_Click(object sender, EventArgs e)
        {
            ErrorLog.ShowCurrentLog();
        }

        private void radMenuItemClearLog_Click(object sender, EventArgs e)
        {
            ErrorLog.ClearCurrentLog();
        }

        private void radMenuItemContact_Click(object sender, EventArgs e)
        {
            Process.Start("http://vendor.example/Company/Contact-Us");
        }

        private void radMenuItemReportBug_Click(object sender, EventArgs e)
        {
            Process.Start("http://support.vendor.example");
        }

        private void radMenuItemAbout_Click(object sender, EventArgs e)
        {
            new FormAbout().ShowDialog();
        }

        private void radMenuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bgWorkerLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bool instanceRestored = false;
            if (File.Exists(Globals.instancesFile))
            {
                // An empty or unreadable file gives null, which restores nothing.
                ReaderInstance[] instances = XmlHelper.Deserialize<ReaderInstance[]>(Globals.instancesFile) ?? new ReaderInstance[0];
                // Instances are matched by InstanceName against the list as it grows. For example,
                // a file holding A, B, A restores A and B, and skips the second A because the
                // first one is already in Globals.instances.
                foreach (ReaderInstance row in instances)
                {
                    bool instanceAlreadyLoaded = false;
                    foreach (ReaderInstance instance in Globals.instances)
                    {
                        if (instance.InstanceName == row.InstanceName)
                        {
                            instanceAlreadyLoaded = true;
                            break;
                        }
                    }
                    if (!instanceAlreadyLoaded)
                    {
                        FormMain formMain = new FormMain();
                        formMain.Settings(row);
                        formMain.MdiParent = this;
                        formMain.Show();
                        Globals.instances.Add(formMain.GetInstance());
                        // This relies on the child just shown being the dock's active window, so
                        // that window is renamed after the instance.
                        radDock.ActiveWindow.Name = row.InstanceName;
                        instanceRestored = true;
                    }
                }
            }
            if (instanceRestored == false)
            {
                // A missing file, an empty file or one holding only duplicates all lead here, and
                // the user is prompted for a new instance.
                radMenuItemNewInstance_Click(null, null);
            }
            else
            {
                radDock.ActiveWindow = radDock.DockWindows[0];
            }

            this.tmrLogCleanup.Tick += new System.EventHandler(this.tmrLogCleanup_Tick);
            // One day is 86,400,000 ms, which fits in the int Interval.
            this.tmrLogCleanup.Interval = (int)new TimeSpan(1, 0, 0, 0).TotalMilliseconds;
            this.tmrLogCleanup.Start();
            bgWorkerCheckForUpdates.RunWorkerAsync();
        }

        private void tmrLogCleanup_Tick(object sender, EventArgs e)
        {
            FlushOldLogs();
        }

        private void radMenuItemDeleteInstance_Click(object sender, EventArgs e)
        {
            radDock.CloseWindow(radDock.ActiveWindow);
            // The list is saved again after the active window closes.
            XmlHelper.Serialize<List<ReaderInstance>>(Globals.instances, Globals.instancesFile);
        }

        private void radMenuItemCheckForUpdates_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so
            // repeated clicks during a check are ignored.
            if (!bgWorkerCheckForUpdates.IsBusy)
            {
                bgWorkerCheckForUpdates.RunWorkerAsync();
            }
        }

        private void radMenuItemReleaseNotes_Click(object sender, EventArgs e)
        {
            string url = CheckForUpdates.GetReleaseNotesURL(Application.ProductName);
            if (url != null)
            {
                Process.Start(url);
            }
            else
            {
                MessageBox.Show("Release notes are unavailable.");
            }
        }

        private void FlushOldLogs()
        {
            try
            {
                // The cutoff is now minus DeleteLogsOlderThan days; a value of 30 prunes logs
                // older than 30 days. Failures are logged rather than thrown, so neither the timer
                // tick nor the loading worker fails because of cleanup.
                ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-Globals.DeleteLogsOlderThan));
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ex.Message);
            }
        }
        private void bgWorkerLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            Globals.ReadInitPreferences();
            FlushOldLogs();
        }      

        /// <summary>
        /// Runs on the worker thread and only stores the result; all UI work waits for the
        /// completion handler.
        /// </summary>
        private void bgWorkerCheckForUpdates_DoWork(object sender, DoWorkEventArgs e)
        {
            //Check for updates
            IsProductUpToDate = CheckForUpdates.IsUpToDate(Application.ProductName, Application.ProductVersion);
        }

        private void bgWorkerCheckForUpdates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!IsProductUpToDate)
            {
                string currentVersionDatabase = CheckForUpdates.GetCurrentVersion(Application.ProductName);
                // An empty current version means the product is not listed. The user is told, and
                // the update dialog is not shown.
                if (currentVersionDatabase.Length == 0)
                {
                    MessageBox.Show(string.Format("{0} is not in the Check For Updates database", Application.ProductName));
                    return;
                }
                new FormUpdate().ShowDialog();
            }
        }
        /// <summary>
        /// Stays false until a check completes, and is written only by the update worker.
        /// </summary>
        private bool IsProductUpToDate = false;

        private void radMenuItemPrefs_Click(object sender, EventArgs e)
        {
            FormPreferences prefForm = new FormPreferences();
            if (prefForm != null)
            {
                prefForm.ShowDialog();
            }

        }

    }
}
