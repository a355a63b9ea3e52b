/*
 * Adds Offset and Records rows under the inherited File No row, defaulting to 0 and 1. Each getter
 * parses its box with Int32.Parse, so blank or non-numeric text throws.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_ReadRecords : frmDesfire_DeleteFile
    {
        public frmDesfire_ReadRecords()
        {
            InitializeComponent();
        }

        public int GetOffset()
        {
            return Int32.Parse(txtOffset.Text);
        }

        public int GetRecords()
        {
            return Int32.Parse(txtRecords.Text);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRecords = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Offset";
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(110, 29);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(237, 22);
            this.txtOffset.TabIndex = 1;
            this.txtOffset.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "Records";
            // 
            // txtRecords
            // 
            this.txtRecords.Location = new System.Drawing.Point(110, 55);
            this.txtRecords.Name = "txtRecords";
            this.txtRecords.Size = new System.Drawing.Size(237, 22);
            this.txtRecords.TabIndex = 2;
            this.txtRecords.Text = "1";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 81);
            this.txtResponse.Size = new System.Drawing.Size(344, 176);
            // 
            // frmDesfire_ReadRecords
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOffset);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRecords);
            this.Name = "frmDesfire_ReadRecords";
            this.Text = "Read Records";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRecords;
    }
}
