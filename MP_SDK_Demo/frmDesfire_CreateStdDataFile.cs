/*
 * Adds one file-size box at y 133 below the access-right rows, default 32. The backup data file
 * form reuses this form unchanged.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_CreateStdDataFile : frmDesfire_ChangeFileSetting
    {
        public frmDesfire_CreateStdDataFile()
        {
            InitializeComponent();
        }

        public int GetFileSize()
        {
            // Throws FormatException if the box is not a whole number.
            return Int32.Parse(txtFileSize.Text);
        }

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.txtFileSize = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 136);
            this.label6.Name = "label6";
            this.label6.Text = "File Size";
            // 
            // txtFileSize
            // 
            this.txtFileSize.Location = new System.Drawing.Point(110, 133);
            this.txtFileSize.Name = "txtFileSize";
            this.txtFileSize.Size = new System.Drawing.Size(237, 22);
            this.txtFileSize.TabIndex = 5;
            this.txtFileSize.Text = "32";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 159);
            this.txtResponse.Size = new System.Drawing.Size(344, 98);
            // 
            // frmDesfire_CreateStdDataFile
            // 
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFileSize);
            this.Name = "frmDesfire_CreateStdDataFile";
            this.Text = "Create Data File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFileSize;
    }
}
