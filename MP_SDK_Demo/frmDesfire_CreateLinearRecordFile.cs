/*
 * Adds record-size and max-record boxes below the four access-right rows, at y 133 and 159.
 * txtResponse shrinks to y 185 with height 72. The cyclic record form reuses this form unchanged.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_CreateLinearRecordFile : frmDesfire_ChangeFileSetting
    {
        public frmDesfire_CreateLinearRecordFile()
        {
            InitializeComponent();
        }

        public int GetRecords()
        {
            // Reads the box labelled Record Size (default 16), not a record count.
            return Int32.Parse(txtRecords.Text);
        }

        public int GetMaxRecords()
        {
            return Int32.Parse(txtMaxRecords.Text);
        }

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.txtRecords = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMaxRecords = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 136);
            this.label6.Name = "label6";
            this.label6.Text = "Record Size";
            // 
            // txtRecords
            // 
            this.txtRecords.Location = new System.Drawing.Point(110, 133);
            this.txtRecords.Name = "txtRecords";
            this.txtRecords.Size = new System.Drawing.Size(237, 22);
            this.txtRecords.TabIndex = 5;
            this.txtRecords.Text = "16";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 162);
            this.label7.Name = "label7";
            this.label7.Text = "Max Records";
            // 
            // txtMaxRecords
            // 
            this.txtMaxRecords.Location = new System.Drawing.Point(110, 159);
            this.txtMaxRecords.Name = "txtMaxRecords";
            this.txtMaxRecords.Size = new System.Drawing.Size(237, 22);
            this.txtMaxRecords.TabIndex = 6;
            this.txtMaxRecords.Text = "5";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 185);
            this.txtResponse.Size = new System.Drawing.Size(344, 72);
            // 
            // frmDesfire_CreateLinearRecordFile
            // 
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRecords);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMaxRecords);
            this.Name = "frmDesfire_CreateLinearRecordFile";
            this.Text = "Create Record File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRecords;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMaxRecords;
    }
}
