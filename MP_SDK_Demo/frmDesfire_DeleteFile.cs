/*
 * Asks for a file number and parses it only when read. Derived forms run this layout first and
 * then place their own rows below it.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    /// <summary>The file number; the other DESFire file forms build on it.</summary>
    public class frmDesfire_DeleteFile : frmParameter
    {
        public frmDesfire_DeleteFile()
        {
            InitializeComponent();
        }

        public int GetFileNo()
        {
            // Int32.Parse throws on blank or non-numeric text.
            return Int32.Parse(txtFileNo.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileNo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "File No";
            // 
            // txtFileNo
            // 
            this.txtFileNo.Location = new System.Drawing.Point(110, 3);
            this.txtFileNo.Name = "txtFileNo";
            this.txtFileNo.Size = new System.Drawing.Size(237, 22);
            this.txtFileNo.TabIndex = 0;
            this.txtFileNo.Text = "1";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 29);
            this.txtResponse.Size = new System.Drawing.Size(344, 228);
            // 
            // frmDesfire_DeleteFile
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFileNo);
            this.Name = "frmDesfire_DeleteFile";
            this.Text = "File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFileNo;
    }
}
