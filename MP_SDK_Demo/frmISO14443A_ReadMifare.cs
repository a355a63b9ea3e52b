/*
 * Collects a block number, a key type and a hex key. The key type is returned as the combo index:
 * 0 for Key A and 1 for Key B.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmISO14443A_ReadMifare : frmParameter
    {
        public frmISO14443A_ReadMifare()
        {
            InitializeComponent();
            // Set after InitializeComponent fills the items, so GetKeyType starts at 0 rather than
            // -1.
            cboKeyType.SelectedIndex = 0;
        }

        public uint GetBlock()
        {
            return UInt32.Parse(txtBlock.Text);
        }

        public int GetKeyType()
        {
            return cboKeyType.SelectedIndex;
        }

        public byte[] GetKey()
        {
            return m_byHexToBytes(txtKey.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtBlock = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboKeyType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Key Type";
            // 
            // cboKeyType
            // 
            this.cboKeyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKeyType.Items.AddRange(new object[] {
            "Key A",
            "Key B"});
            this.cboKeyType.Location = new System.Drawing.Point(110, 29);
            this.cboKeyType.Name = "cboKeyType";
            this.cboKeyType.Size = new System.Drawing.Size(237, 20);
            this.cboKeyType.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "Key (hex)";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 55);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(237, 22);
            this.txtKey.TabIndex = 2;
            this.txtKey.Text = "FFFFFFFFFFFF";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 81);
            this.txtResponse.Size = new System.Drawing.Size(344, 176);
            // 
            // frmISO14443A_ReadMifare
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBlock);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboKeyType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtKey);
            this.Name = "frmISO14443A_ReadMifare";
            this.Text = "Mifare Read";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBlock;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboKeyType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKey;
    }
}
