/*
 * Collects an application ID typed as hex. The text is handed to the base form's m_byHexToBytes
 * only when GetAID is called.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_SelectApplication : frmParameter
    {
        public frmDesfire_SelectApplication()
        {
            InitializeComponent();
        }

        public byte[] GetAID()
        {
            return m_byHexToBytes(txtAID.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtAID = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "AID (hex)";
            // 
            // txtAID
            // 
            this.txtAID.Location = new System.Drawing.Point(110, 3);
            this.txtAID.Name = "txtAID";
            this.txtAID.Size = new System.Drawing.Size(237, 22);
            this.txtAID.TabIndex = 0;
            this.txtAID.Text = "000001";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 29);
            this.txtResponse.Size = new System.Drawing.Size(344, 228);
            // 
            // frmDesfire_SelectApplication
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAID);
            this.Name = "frmDesfire_SelectApplication";
            this.Text = "Application";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAID;
    }
}
