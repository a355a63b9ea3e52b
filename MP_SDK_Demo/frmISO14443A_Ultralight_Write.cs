/*
 * Adds a hex Data row under the inherited Page row. The base constructor runs first, so this
 * layout then moves the response box from 29 down to 55.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmISO14443A_Ultralight_Write : frmISO14443A_Ultralight_Read
    {
        public frmISO14443A_Ultralight_Write()
        {
            InitializeComponent();
        }

        public byte[] GetData()
        {
            return m_byHexToBytes(txtData.Text);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Data (hex)";
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(110, 29);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(237, 22);
            this.txtData.TabIndex = 1;
            this.txtData.Text = "11223344";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 55);
            this.txtResponse.Size = new System.Drawing.Size(344, 202);
            // 
            // frmISO14443A_Ultralight_Write
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtData);
            this.Name = "frmISO14443A_Ultralight_Write";
            this.Text = "Write Page";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtData;
    }
}
