namespace LantaLio
{
    partial class FormUpdate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labelRunningVersion = new System.Windows.Forms.Label();
            this.labelListedVersion = new System.Windows.Forms.Label();
            this.buttonReleaseNotes = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "A newer version of TELRORIA Program Reader is available.";
            // 
            // labelRunningVersion
            // 
            this.labelRunningVersion.AutoSize = true;
            this.labelRunningVersion.Location = new System.Drawing.Point(12, 42);
            this.labelRunningVersion.Name = "labelRunningVersion";
            this.labelRunningVersion.Size = new System.Drawing.Size(100, 15);
            this.labelRunningVersion.TabIndex = 1;
            // 
            // labelListedVersion
            // 
            this.labelListedVersion.AutoSize = true;
            this.labelListedVersion.Location = new System.Drawing.Point(12, 64);
            this.labelListedVersion.Name = "labelListedVersion";
            this.labelListedVersion.Size = new System.Drawing.Size(100, 15);
            this.labelListedVersion.TabIndex = 2;
            // 
            // buttonReleaseNotes
            // 
            this.buttonReleaseNotes.Location = new System.Drawing.Point(206, 96);
            this.buttonReleaseNotes.Name = "buttonReleaseNotes";
            this.buttonReleaseNotes.Size = new System.Drawing.Size(100, 25);
            this.buttonReleaseNotes.TabIndex = 3;
            this.buttonReleaseNotes.Text = "Release Notes";
            this.buttonReleaseNotes.Click += new System.EventHandler(this.buttonReleaseNotes_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(312, 96);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(399, 133);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelRunningVersion);
            this.Controls.Add(this.labelListedVersion);
            this.Controls.Add(this.buttonReleaseNotes);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update Available";
            this.Load += new System.EventHandler(this.FormUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRunningVersion;
        private System.Windows.Forms.Label labelListedVersion;
        private System.Windows.Forms.Button buttonReleaseNotes;
        private System.Windows.Forms.Button buttonClose;
    }
}
