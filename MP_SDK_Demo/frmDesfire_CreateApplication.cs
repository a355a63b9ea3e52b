/*
 * Its constructor first runs the key-settings layout through the base class constructor. It then
 * appends rows at y 81, 107 and 133 with tab indices 5–7, and shrinks txtResponse to y 159 with
 * height 98 (ending at 257).
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    /// <summary>The key settings of frmDesfire_ChangeKeySettings plus the new application's AID, keys and crypto.</summary>
    public class frmDesfire_CreateApplication : frmDesfire_ChangeKeySettings
    {
        public frmDesfire_CreateApplication()
        {
            InitializeComponent();
            // Preselects DES (index 0), so GetCryptoType returns 0, 1 or 2 and not -1.
            cboCryptoType.SelectedIndex = 0;
        }

        public byte[] GetAID()
        {
            // Sends the hex text, 000001 by default, to m_byHexToBytes. Its length is not compared
            // with anything on this form.
            return m_byHexToBytes(txtAID.Text);
        }

        public int GetMaxKeys()
        {
            // Int32.Parse throws on text that is not a whole number; the default is 1.
            return Int32.Parse(txtMaxKeys.Text);
        }

        public int GetCryptoType()
        {
            return cboCryptoType.SelectedIndex;
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtAID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaxKeys = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboCryptoType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 84);
            this.label2.Name = "label2";
            this.label2.Text = "AID (hex)";
            // 
            // txtAID
            // 
            this.txtAID.Location = new System.Drawing.Point(110, 81);
            this.txtAID.Name = "txtAID";
            this.txtAID.Size = new System.Drawing.Size(237, 22);
            this.txtAID.TabIndex = 5;
            this.txtAID.Text = "000001";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 110);
            this.label3.Name = "label3";
            this.label3.Text = "Max Keys";
            // 
            // txtMaxKeys
            // 
            this.txtMaxKeys.Location = new System.Drawing.Point(110, 107);
            this.txtMaxKeys.Name = "txtMaxKeys";
            this.txtMaxKeys.Size = new System.Drawing.Size(237, 22);
            this.txtMaxKeys.TabIndex = 6;
            this.txtMaxKeys.Text = "1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 136);
            this.label4.Name = "label4";
            this.label4.Text = "Crypto Type";
            // 
            // cboCryptoType
            // 
            this.cboCryptoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCryptoType.Items.AddRange(new object[] {
            "DES",
            "3K3DES",
            "AES"});
            this.cboCryptoType.Location = new System.Drawing.Point(110, 133);
            this.cboCryptoType.Name = "cboCryptoType";
            this.cboCryptoType.Size = new System.Drawing.Size(237, 20);
            this.cboCryptoType.TabIndex = 7;
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 159);
            this.txtResponse.Size = new System.Drawing.Size(344, 98);
            // 
            // frmDesfire_CreateApplication
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMaxKeys);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboCryptoType);
            this.Name = "frmDesfire_CreateApplication";
            this.Text = "Create Application";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaxKeys;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboCryptoType;
    }
}
