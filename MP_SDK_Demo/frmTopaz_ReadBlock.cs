/*
 * Extends frmParameter with a Block box and moves the inherited txtResponse below it. GetBlock
 * uses UInt32.Parse, so empty, non-numeric or negative text throws.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmTopaz_ReadBlock : frmParameter
    {
        public frmTopaz_ReadBlock()
        {
            InitializeComponent();
        }

        public uint GetBlock()
        {
            return UInt32.Parse(txtBlock.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtBlock = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Block";
            // 
            // txtBlock
            // 
            this.txtBlock.Location = new System.Drawing.Point(110, 3);
            this.txtBlock.Name = "txtBlock";
            this.txtBlock.Size = new System.Drawing.Size(237, 22);
            this.txtBlock.TabIndex = 0;
            this.txtBlock.Text = "4";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 29);
            this.txtResponse.Size = new System.Drawing.Size(344, 228);
            // 
            // frmTopaz_ReadBlock
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBlock);
            this.Name = "frmTopaz_ReadBlock";
            this.Text = "Read Block";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBlock;
    }
}
