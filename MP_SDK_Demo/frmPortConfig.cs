/*
 * On Load, the form selects the combo entry whose text equals g_i32Baudrate. OK parses the chosen
 * entry back into that field and closes with DialogResult.OK. Cancel closes through its own
 * DialogResult without running any code.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    /// <summary>
    /// Lets the user pick the port's baud rate. The caller sets g_i32Baudrate before showing it
    /// and reads it back afterwards; only OK changes it.
    /// </summary>
    public class frmPortConfig : System.Windows.Forms.Form
    {
        public int g_i32Baudrate = 19200;

        public frmPortConfig()
        {
            InitializeComponent();
        }

        private void frmPortConfig_Load(object sender, EventArgs e)
        {
            cboBaudrate.SelectedItem = g_i32Baudrate.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If g_i32Baudrate is not a listed rate (say 4800), Load selects nothing, SelectedItem
            // stays null, and OK keeps the old value.
            if (cboBaudrate.SelectedItem != null)
                g_i32Baudrate = Int32.Parse(cboBaudrate.SelectedItem.ToString());
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboBaudrate = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Baudrate";
            // 
            // cboBaudrate
            // 
            this.cboBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboBaudrate.Location = new System.Drawing.Point(80, 12);
            this.cboBaudrate.Name = "cboBaudrate";
            this.cboBaudrate.Size = new System.Drawing.Size(121, 20);
            this.cboBaudrate.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(45, 45);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(126, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmPortConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(215, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBaudrate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPortConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Config";
            this.Load += new System.EventHandler(this.frmPortConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBaudrate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
