/*
 * Collects the inputs for a key change: key number, old and new hex keys, and key version. The
 * getters convert the text on each call, so parse errors surface in the caller at that moment.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_ChangeKey : frmParameter
    {
        public frmDesfire_ChangeKey()
        {
            InitializeComponent();
        }

        public int GetKeyNo()
        {
            return Int32.Parse(txtKeyNo.Text);
        }

        public byte[] GetOldKey()
        {
            // Reads the old and new keys from separate boxes, and both go through the same
            // m_byHexToBytes conversion.
            return m_byHexToBytes(txtOldKey.Text);
        }

        public byte[] GetKey()
        {
            return m_byHexToBytes(txtKey.Text);
        }

        public int GetKeyVersion()
        {
            // A blank or non-numeric version box makes Int32.Parse throw.
            return Int32.Parse(txtKeyVersion.Text);
        }

        /// <summary>
        /// Stacks four rows at y 3, 29, 55 and 81, then places txtResponse at y 107 with height
        /// 150, ending at 257.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOldKey = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtKeyVersion = new System.Windows.Forms.TextBox();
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Old Key (hex)";
            // 
            // txtOldKey
            // 
            this.txtOldKey.Location = new System.Drawing.Point(110, 29);
            this.txtOldKey.Name = "txtOldKey";
            this.txtOldKey.Size = new System.Drawing.Size(237, 22);
            this.txtOldKey.TabIndex = 1;
            this.txtOldKey.Text = "00000000000000000000000000000000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "New Key (hex)";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 55);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(237, 22);
            this.txtKey.TabIndex = 2;
            this.txtKey.Text = "00000000000000000000000000000000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Text = "Key Version";
            // 
            // txtKeyVersion
            // 
            this.txtKeyVersion.Location = new System.Drawing.Point(110, 81);
            this.txtKeyVersion.Name = "txtKeyVersion";
            this.txtKeyVersion.Size = new System.Drawing.Size(237, 22);
            this.txtKeyVersion.TabIndex = 3;
            this.txtKeyVersion.Text = "0";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 107);
            this.txtResponse.Size = new System.Drawing.Size(344, 150);
            // 
            // frmDesfire_ChangeKey
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKeyNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOldKey);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtKeyVersion);
            this.Name = "frmDesfire_ChangeKey";
            this.Text = "Change Key";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeyNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOldKey;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtKeyVersion;
    }
}
