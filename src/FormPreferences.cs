/*
 * Edits the preferences held in Globals. Load copies them into the controls, and OK copies them
 * back, saves them with WriteInitPreferences and closes the dialog. Cancel leaves Globals
 * untouched.
 */
using System;
using System.Windows.Forms;

namespace LantaLio
{
    public partial class FormPreferences : Form
    {
        public FormPreferences()
        {
            InitializeComponent();
        }

        private void FormPreferences_Load(object sender, EventArgs e)
        {
            // A stored value outside the control's range of 0 to 3650 makes this assignment throw.
            numericUpDownDeleteLogs.Value = Globals.DeleteLogsOlderThan;
            checkBoxVerboseLogging.Checked = Globals.VerboseLogging;
            textBoxTopic.Text = Globals.TopicName;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Globals.DeleteLogsOlderThan = (int)numericUpDownDeleteLogs.Value;
            Globals.VerboseLogging = checkBoxVerboseLogging.Checked;
            Globals.TopicName = textBoxTopic.Text;
            // Saving comes after all three values are copied, so the saved preferences match the
            // dialog.
            Globals.WriteInitPreferences();
            this.DialogResult = DialogResult.OK;
        }
    }
}
