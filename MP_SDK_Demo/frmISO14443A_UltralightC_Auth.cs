/*
 * Takes a single key as hex text and converts it with m_byHexToBytes only when GetKey is called.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmISO14443A_UltralightC_Auth : frmParameter
    {
        public frmISO14443A_UltralightC_Auth()
        {
            InitializeComponent();
        }

        public byte[] GetKey()
        {
            return m_byHexToBytes(txtKey.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Key (hex)";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 3);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(237, 22);
            this.txtKey.TabIndex = 0;
            this.txtKey.Text = "00000000000000000000000000000000";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 29);
            this.txtResponse.Size = new System.Drawing.Size(344, 228);
            // 
            // frmISO14443A_UltralightC_Auth
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Name = "frmISO14443A_UltralightC_Auth";
            this.Text = "Authenticate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKey;
    }
}
