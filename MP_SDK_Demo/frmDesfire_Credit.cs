/*
 * Extends the file-number form with a Value row. The base constructor lays out File No first, then
 * this constructor moves the response box down to make room.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_Credit : frmDesfire_DeleteFile
    {
        public frmDesfire_Credit()
        {
            InitializeComponent();
        }

        public int GetValue()
        {
            return Int32.Parse(txtValue.Text);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Value";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(110, 29);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(237, 22);
            this.txtValue.TabIndex = 1;
            this.txtValue.Text = "10";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 55);
            this.txtResponse.Size = new System.Drawing.Size(344, 202);
            // 
            // frmDesfire_Credit
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtValue);
            this.Name = "frmDesfire_Credit";
            this.Text = "Value";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValue;
    }
}
