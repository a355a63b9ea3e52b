/*
 * Adds lower limit, upper limit, initial value and a limited-credit checkbox below the
 * access-right rows. This leaves txtResponse only 34 high (y 223 to 257).
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_CreateValueFile : frmDesfire_ChangeFileSetting
    {
        public frmDesfire_CreateValueFile()
        {
            InitializeComponent();
        }

        public int GetLowerLimit()
        {
            // Int32.Parse accepts a leading minus sign, so negative limits and values reach the
            // caller as typed. The form itself does not compare the lower limit, upper limit and
            // value.
            return Int32.Parse(txtLowerLimit.Text);
        }

        public int GetUpperLimit()
        {
            return Int32.Parse(txtUpperLimit.Text);
        }

        public int GetValue()
        {
            return Int32.Parse(txtValue.Text);
        }

        public bool GetLimitCredit()
        {
            // Returns a bool, unlike the 1/0 int condition getters on the key-settings form. It is
            // unchecked by default.
            return chkLimitCredit.Checked;
        }

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.txtLowerLimit = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUpperLimit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.chkLimitCredit = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 134);
            this.label6.Name = "label6";
            this.label6.Text = "Lower Limit";
            // 
            // txtLowerLimit
            // 
            this.txtLowerLimit.Location = new System.Drawing.Point(110, 131);
            this.txtLowerLimit.Name = "txtLowerLimit";
            this.txtLowerLimit.Size = new System.Drawing.Size(237, 22);
            this.txtLowerLimit.TabIndex = 5;
            this.txtLowerLimit.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 158);
            this.label7.Name = "label7";
            this.label7.Text = "Upper Limit";
            // 
            // txtUpperLimit
            // 
            this.txtUpperLimit.Location = new System.Drawing.Point(110, 155);
            this.txtUpperLimit.Name = "txtUpperLimit";
            this.txtUpperLimit.Size = new System.Drawing.Size(237, 22);
            this.txtUpperLimit.TabIndex = 6;
            this.txtUpperLimit.Text = "1000";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 182);
            this.label8.Name = "label8";
            this.label8.Text = "Value";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(110, 179);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(237, 22);
            this.txtValue.TabIndex = 7;
            this.txtValue.Text = "0";
            // 
            // chkLimitCredit
            // 
            this.chkLimitCredit.AutoSize = true;
            this.chkLimitCredit.Location = new System.Drawing.Point(3, 203);
            this.chkLimitCredit.Name = "chkLimitCredit";
            this.chkLimitCredit.TabIndex = 8;
            this.chkLimitCredit.Text = "Limited Credit";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 223);
            this.txtResponse.Size = new System.Drawing.Size(344, 34);
            // 
            // frmDesfire_CreateValueFile
            // 
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtLowerLimit);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtUpperLimit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.chkLimitCredit);
            this.Name = "frmDesfire_CreateValueFile";
            this.Text = "Create Value File";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLowerLimit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtUpperLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.CheckBox chkLimitCredit;
    }
}
