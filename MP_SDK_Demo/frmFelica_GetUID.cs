/*
 * Collects a hex system code and a decimal reserved byte. GetReserved uses Byte.Parse, so only 0
 * to 255 is accepted. Larger values throw OverflowException, and blank or non-numeric text throws
 * FormatException.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmFelica_GetUID : frmParameter
    {
        public frmFelica_GetUID()
        {
            InitializeComponent();
        }

        public byte[] GetSystemCode()
        {
            return m_byHexToBytes(txtSystemCode.Text);
        }

        public byte GetReserved()
        {
            return Byte.Parse(txtReserved.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtSystemCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReserved = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "System Code (hex)";
            // 
            // txtSystemCode
            // 
            this.txtSystemCode.Location = new System.Drawing.Point(110, 3);
            this.txtSystemCode.Name = "txtSystemCode";
            this.txtSystemCode.Size = new System.Drawing.Size(237, 22);
            this.txtSystemCode.TabIndex = 0;
            this.txtSystemCode.Text = "FFFF";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Reserved";
            // 
            // txtReserved
            // 
            this.txtReserved.Location = new System.Drawing.Point(110, 29);
            this.txtReserved.Name = "txtReserved";
            this.txtReserved.Size = new System.Drawing.Size(237, 22);
            this.txtReserved.TabIndex = 1;
            this.txtReserved.Text = "0";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 55);
            this.txtResponse.Size = new System.Drawing.Size(344, 202);
            // 
            // frmFelica_GetUID
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSystemCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReserved);
            this.Name = "frmFelica_GetUID";
            this.Text = "Get UID";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSystemCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReserved;
    }
}
