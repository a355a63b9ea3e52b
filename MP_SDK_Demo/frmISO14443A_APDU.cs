/*
 * Takes one command as hex text and converts it with m_byHexToBytes on request.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmISO14443A_APDU : frmParameter
    {
        public frmISO14443A_APDU()
        {
            InitializeComponent();
        }

        public byte[] GetCommand()
        {
            return m_byHexToBytes(txtCommand.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Command (hex)";
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(110, 3);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(237, 22);
            this.txtCommand.TabIndex = 0;
            this.txtCommand.Text = "0084000008";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 29);
            this.txtResponse.Size = new System.Drawing.Size(344, 228);
            // 
            // frmISO14443A_APDU
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCommand);
            this.Name = "frmISO14443A_APDU";
            this.Text = "APDU";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Protected, unlike the other fields, so subclasses can reach the command box.
        /// </summary>
        protected System.Windows.Forms.TextBox txtCommand;
    }
}
