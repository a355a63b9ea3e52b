/*
 * Collects one page number, defaulting to 4, read with UInt32.Parse. A negative number, blank text
 * or non-numeric text makes GetPage throw.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmISO14443A_Ultralight_Read : frmParameter
    {
        public frmISO14443A_Ultralight_Read()
        {
            InitializeComponent();
        }

        public uint GetPage()
        {
            return UInt32.Parse(txtPage.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtPage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Page";
            // 
            // txtPage
            // 
            this.txtPage.Location = new System.Drawing.Point(110, 3);
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(237, 22);
            this.txtPage.TabIndex = 0;
            this.txtPage.Text = "4";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 29);
            this.txtResponse.Size = new System.Drawing.Size(344, 228);
            // 
            // frmISO14443A_Ultralight_Read
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPage);
            this.Name = "frmISO14443A_Ultralight_Read";
            this.Text = "Read Page";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPage;
    }
}
