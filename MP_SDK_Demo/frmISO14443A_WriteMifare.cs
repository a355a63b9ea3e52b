/*
 * Extends frmISO14443A_ReadMifare with a hex Data box. It only repositions txtResponse, so that
 * control must already exist from base construction. GetData passes the box's text to the
 * inherited m_byHexToBytes.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmISO14443A_WriteMifare : frmISO14443A_ReadMifare
    {
        public frmISO14443A_WriteMifare()
        {
            InitializeComponent();
        }

        public byte[] GetData()
        {
            return m_byHexToBytes(txtData.Text);
        }

        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Text = "Data (hex)";
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(110, 81);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(237, 22);
            this.txtData.TabIndex = 3;
            this.txtData.Text = "00112233445566778899AABBCCDDEEFF";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 107);
            this.txtResponse.Size = new System.Drawing.Size(344, 150);
            // 
            // frmISO14443A_WriteMifare
            // 
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtData);
            this.Name = "frmISO14443A_WriteMifare";
            this.Text = "Mifare Write";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtData;
    }
}
