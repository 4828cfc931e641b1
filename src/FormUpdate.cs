/*
 * Shows the installed version beside the version CheckForUpdates lists for this product, and opens
 * the listed release notes address with Process.Start. The release notes button is disabled on
 * load when no address is listed.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using BLSoft;

namespace LantaLio
{
    public partial class FormUpdate : Form
    {
        public FormUpdate()
        {
            InitializeComponent();
        }

        private void FormUpdate_Load(object sender, EventArgs e)
        {
            labelRunningVersion.Text = "Installed version: " + Application.ProductVersion;
            labelListedVersion.Text = "Available version: " + CheckForUpdates.GetCurrentVersion(Application.ProductName);
            buttonReleaseNotes.Enabled = CheckForUpdates.GetReleaseNotesURL(Application.ProductName) != null;
        }

        private void buttonReleaseNotes_Click(object sender, EventArgs e)
        {
            // The address is read again here rather than kept from load.
            Process.Start(CheckForUpdates.GetReleaseNotesURL(Application.ProductName));
        }
    }
}
