/*
 * Collects one decimal key number, defaulting to 0. It is parsed with Int32.Parse only when read,
 * so blank or non-numeric text throws.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_GetKeyVersion : frmParameter
    {
        public frmDesfire_GetKeyVersion()
        {
            InitializeComponent();
        }

        public int GetKeyNumber()
        {
            return Int32.Parse(txtKeyNo.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyNo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Key No";
            // 
            // txtKeyNo
            // 
            this.txtKeyNo.Location = new System.Drawing.Point(110, 3);
            this.txtKeyNo.Name = "txtKeyNo";
            this.txtKeyNo.Size = new System.Drawing.Size(237, 22);
            this.txtKeyNo.TabIndex = 0;
            this.txtKeyNo.Text = "0";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 29);
            this.txtResponse.Size = new System.Drawing.Size(344, 228);
            // 
            // frmDesfire_GetKeyVersion
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKeyNo);
            this.Name = "frmDesfire_GetKeyVersion";
            this.Text = "Get Key Version";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeyNo;
    }
}
