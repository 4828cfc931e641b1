using System;
using System.Windows.Forms;

namespace LantaLio
{
    public partial class FormInstanceName : Form
    {
        public FormInstanceName()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The typed name goes back in Tag, even when it is empty; FormMDI decides what to do
            // with it.
            this.Tag = textBoxName.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
