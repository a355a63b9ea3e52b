using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_CreateApplication : frmParameter
    {
        public frmDesfire_CreateApplication()
        {
            InitializeComponent();
            cboCryptoType.SelectedIndex = 0;
        }

        public byte[] GetAID()
        {
            return m_byHexToBytes(txtAID.Text);
        }

        public int GetMaxKeys()
        {
            return Int32.Parse(txtMaxKeys.Text);
        }

        public int GetCryptoType()
        {
            return cboCryptoType.SelectedIndex;
        }

        public int GetChangeKeyAccess()
        {
            return Int32.Parse(txtChangeKeyAccess.Text);
        }

        public int GetCondition1()
        {
            return chkCondition1.Checked ? 1 : 0;
        }

        public int GetCondition2()
        {
            return chkCondition2.Checked ? 1 : 0;
        }

        public int GetCondition3()
        {
            return chkCondition3.Checked ? 1 : 0;
        }

        public int GetCondition4()
        {
            return chkCondition4.Checked ? 1 : 0;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtAID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaxKeys = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCryptoType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtChangeKeyAccess = new System.Windows.Forms.TextBox();
            this.chkCondition1 = new System.Windows.Forms.CheckBox();
            this.chkCondition2 = new System.Windows.Forms.CheckBox();
            this.chkCondition3 = new System.Windows.Forms.CheckBox();
            this.chkCondition4 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Text = "AID (hex)";
            // 
            // txtAID
            // 
            this.txtAID.Location = new System.Drawing.Point(110, 3);
            this.txtAID.Name = "txtAID";
            this.txtAID.Size = new System.Drawing.Size(237, 22);
            this.txtAID.TabIndex = 0;
            this.txtAID.Text = "000001";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Max Keys";
            // 
            // txtMaxKeys
            // 
            this.txtMaxKeys.Location = new System.Drawing.Point(110, 29);
            this.txtMaxKeys.Name = "txtMaxKeys";
            this.txtMaxKeys.Size = new System.Drawing.Size(237, 22);
            this.txtMaxKeys.TabIndex = 1;
            this.txtMaxKeys.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "Crypto Type";
            // 
            // cboCryptoType
            // 
            this.cboCryptoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCryptoType.Items.AddRange(new object[] {
            "DES",
            "3K3DES",
            "AES"});
            this.cboCryptoType.Location = new System.Drawing.Point(110, 55);
            this.cboCryptoType.Name = "cboCryptoType";
            this.cboCryptoType.Size = new System.Drawing.Size(237, 20);
            this.cboCryptoType.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Text = "Change Key Access";
            // 
            // txtChangeKeyAccess
            // 
            this.txtChangeKeyAccess.Location = new System.Drawing.Point(110, 81);
            this.txtChangeKeyAccess.Name = "txtChangeKeyAccess";
            this.txtChangeKeyAccess.Size = new System.Drawing.Size(237, 22);
            this.txtChangeKeyAccess.TabIndex = 3;
            this.txtChangeKeyAccess.Text = "0";
            // 
            // chkCondition1
            // 
            this.chkCondition1.AutoSize = true;
            this.chkCondition1.Checked = true;
            this.chkCondition1.Location = new System.Drawing.Point(3, 107);
            this.chkCondition1.Name = "chkCondition1";
            this.chkCondition1.TabIndex = 4;
            this.chkCondition1.Text = "Condition 1";
            // 
            // chkCondition2
            // 
            this.chkCondition2.AutoSize = true;
            this.chkCondition2.Checked = true;
            this.chkCondition2.Location = new System.Drawing.Point(176, 107);
            this.chkCondition2.Name = "chkCondition2";
            this.chkCondition2.TabIndex = 5;
            this.chkCondition2.Text = "Condition 2";
            // 
            // chkCondition3
            // 
            this.chkCondition3.AutoSize = true;
            this.chkCondition3.Checked = true;
            this.chkCondition3.Location = new System.Drawing.Point(3, 133);
            this.chkCondition3.Name = "chkCondition3";
            this.chkCondition3.TabIndex = 6;
            this.chkCondition3.Text = "Condition 3";
            // 
            // chkCondition4
            // 
            this.chkCondition4.AutoSize = true;
            this.chkCondition4.Checked = true;
            this.chkCondition4.Location = new System.Drawing.Point(176, 133);
            this.chkCondition4.Name = "chkCondition4";
            this.chkCondition4.TabIndex = 7;
            this.chkCondition4.Text = "Condition 4";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 159);
            this.txtResponse.Size = new System.Drawing.Size(344, 98);
            // 
            // frmDesfire_CreateApplication
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMaxKeys);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboCryptoType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtChangeKeyAccess);
            this.Controls.Add(this.chkCondition1);
            this.Controls.Add(this.chkCondition2);
            this.Controls.Add(this.chkCondition3);
            this.Controls.Add(this.chkCondition4);
            this.Name = "frmDesfire_CreateApplication";
            this.Text = "Create Application";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaxKeys;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboCryptoType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtChangeKeyAccess;
        private System.Windows.Forms.CheckBox chkCondition1;
        private System.Windows.Forms.CheckBox chkCondition2;
        private System.Windows.Forms.CheckBox chkCondition3;
        private System.Windows.Forms.CheckBox chkCondition4;
    }
}
