/*
 * Extends the file-number form with Offset and Data Size rows at y 29 and 55. The response box is
 * moved to start at 81 so all three rows fit above it.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_ReadData : frmDesfire_DeleteFile
    {
        public frmDesfire_ReadData()
        {
            InitializeComponent();
        }

        public int GetOffset()
        {
            return Int32.Parse(txtOffset.Text);
        }

        public int GetDataSize()
        {
            return Int32.Parse(txtDataSize.Text);
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDataSize = new System.Windows.Forms.TextBox();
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
            this.label3.Text = "Data Size";
            // 
            // txtDataSize
            // 
            this.txtDataSize.Location = new System.Drawing.Point(110, 55);
            this.txtDataSize.Name = "txtDataSize";
            this.txtDataSize.Size = new System.Drawing.Size(237, 22);
            this.txtDataSize.TabIndex = 2;
            this.txtDataSize.Text = "4";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 81);
            this.txtResponse.Size = new System.Drawing.Size(344, 176);
            // 
            // frmDesfire_ReadData
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOffset);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDataSize);
            this.Name = "frmDesfire_ReadData";
            this.Text = "Read Data";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDataSize;
    }
}
