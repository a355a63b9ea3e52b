/*
 * Collects the inputs for a DESFire authenticate: a hex key, a crypto type and a key number. Each
 * getter converts the current text only when it is called, so callers read the values after the
 * user has edited them.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_Authenticate : frmParameter
    {
        public frmDesfire_Authenticate()
        {
            InitializeComponent();
            // Preselects DES, so GetCryptoType returns 0, 1 or 2 (DES, 3K3DES, AES) rather than
            // -1.
            cboCryptoType.SelectedIndex = 0;
        }

        public byte[] GetKey()
        {
            return m_byHexToBytes(txtKey.Text);
        }

        public int GetCryptoType()
        {
            return cboCryptoType.SelectedIndex;
        }

        public int GetKeyNo()
        {
            // Int32.Parse throws FormatException on empty or non-numeric text.
            return Int32.Parse(txtKeyNo.Text);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboCryptoType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKeyNo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "Key (hex)";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(110, 3);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(237, 22);
            this.txtKey.TabIndex = 0;
            this.txtKey.Text = "00000000000000000000000000000000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Crypto Type";
            // 
            // cboCryptoType
            // 
            this.cboCryptoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCryptoType.Items.AddRange(new object[] {
            "DES",
            "3K3DES",
            "AES"});
            this.cboCryptoType.Location = new System.Drawing.Point(110, 29);
            this.cboCryptoType.Name = "cboCryptoType";
            this.cboCryptoType.Size = new System.Drawing.Size(237, 20);
            this.cboCryptoType.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "Key No";
            // 
            // txtKeyNo
            // 
            this.txtKeyNo.Location = new System.Drawing.Point(110, 55);
            this.txtKeyNo.Name = "txtKeyNo";
            this.txtKeyNo.Size = new System.Drawing.Size(237, 22);
            this.txtKeyNo.TabIndex = 2;
            this.txtKeyNo.Text = "0";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 81);
            this.txtResponse.Size = new System.Drawing.Size(344, 176);
            // 
            // frmDesfire_Authenticate
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboCryptoType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtKeyNo);
            this.Name = "frmDesfire_Authenticate";
            this.Text = "Authenticate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboCryptoType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKeyNo;
    }
}
