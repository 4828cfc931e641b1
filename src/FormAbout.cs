/*
 * Fills the about dialog's version label on load from the application's product name and version.
 */
using System;
using System.Windows.Forms;

namespace LantaLio
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            labelVersion.Text = string.Format("{0} version {1}", Application.ProductName, Application.ProductVersion);
        }
    }
}
