/*
 * Collects key-settings input: a numeric change-key access value and four condition checkboxes
 * returned as 1 or 0. frmDesfire_CreateApplication inherits this layout and adds its own rows
 * below it.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_ChangeKeySettings : frmParameter
    {
        public frmDesfire_ChangeKeySettings()
        {
            InitializeComponent();
        }

        public int GetChangeKeyAccess()
        {
            return Int32.Parse(txtChangeKeyAccess.Text);
        }

        public int GetCondition1()
        {
            // All four boxes start checked, so each condition getter returns 1 until the user
            // unticks it.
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

        /// <summary>
        /// The checkboxes sit in two columns at x 3 and 176, with tab indices 1–4. txtResponse
        /// moves to y 81 with height 176, again ending at 257.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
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
            this.label1.Text = "Change Key Access";
            // 
            // txtChangeKeyAccess
            // 
            this.txtChangeKeyAccess.Location = new System.Drawing.Point(110, 3);
            this.txtChangeKeyAccess.Name = "txtChangeKeyAccess";
            this.txtChangeKeyAccess.Size = new System.Drawing.Size(237, 22);
            this.txtChangeKeyAccess.TabIndex = 0;
            this.txtChangeKeyAccess.Text = "0";
            // 
            // chkCondition1
            // 
            this.chkCondition1.AutoSize = true;
            this.chkCondition1.Checked = true;
            this.chkCondition1.Location = new System.Drawing.Point(3, 29);
            this.chkCondition1.Name = "chkCondition1";
            this.chkCondition1.TabIndex = 1;
            this.chkCondition1.Text = "Condition 1";
            // 
            // chkCondition2
            // 
            this.chkCondition2.AutoSize = true;
            this.chkCondition2.Checked = true;
            this.chkCondition2.Location = new System.Drawing.Point(176, 29);
            this.chkCondition2.Name = "chkCondition2";
            this.chkCondition2.TabIndex = 2;
            this.chkCondition2.Text = "Condition 2";
            // 
            // chkCondition3
            // 
            this.chkCondition3.AutoSize = true;
            this.chkCondition3.Checked = true;
            this.chkCondition3.Location = new System.Drawing.Point(3, 55);
            this.chkCondition3.Name = "chkCondition3";
            this.chkCondition3.TabIndex = 3;
            this.chkCondition3.Text = "Condition 3";
            // 
            // chkCondition4
            // 
            this.chkCondition4.AutoSize = true;
            this.chkCondition4.Checked = true;
            this.chkCondition4.Location = new System.Drawing.Point(176, 55);
            this.chkCondition4.Name = "chkCondition4";
            this.chkCondition4.TabIndex = 4;
            this.chkCondition4.Text = "Condition 4";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 81);
            this.txtResponse.Size = new System.Drawing.Size(344, 176);
            // 
            // frmDesfire_ChangeKeySettings
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtChangeKeyAccess);
            this.Controls.Add(this.chkCondition1);
            this.Controls.Add(this.chkCondition2);
            this.Controls.Add(this.chkCondition3);
            this.Controls.Add(this.chkCondition4);
            this.Name = "frmDesfire_ChangeKeySettings";
            this.Text = "Change Key Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtChangeKeyAccess;
        private System.Windows.Forms.CheckBox chkCondition1;
        private System.Windows.Forms.CheckBox chkCondition2;
        private System.Windows.Forms.CheckBox chkCondition3;
        private System.Windows.Forms.CheckBox chkCondition4;
    }
}
