using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    /// <summary>
    /// Base of the parameter forms that frmMain shows inside a tab's panel (TopLevel = false). It
    /// holds the response box that frmMain's result handlers fill; derived forms add their inputs
    /// above it.
    /// </summary>
    public class frmParameter : System.Windows.Forms.Form
    {
        public frmParameter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns hex text such as "FF FF FF" or "FFFFFF" into bytes; spaces are ignored.
        /// </summary>
        protected static byte[] m_byHexToBytes(string strHex)
        {
            strHex = strHex.Replace(" ", "");
            byte[] byData = new byte[strHex.Length / 2];
            for (int i = 0; i < byData.Length; i++)
                byData[i] = Convert.ToByte(strHex.Substring(i * 2, 2), 16);
            return byData;
        }

        private void InitializeComponent()
        {
            this.txtResponse = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 3);
            this.txtResponse.Multiline = true;
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.ReadOnly = true;
            this.txtResponse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResponse.Size = new System.Drawing.Size(344, 254);
            this.txtResponse.TabIndex = 100;
            // 
            // frmParameter
            // 
            this.ClientSize = new System.Drawing.Size(350, 260);
            this.Controls.Add(this.txtResponse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmParameter";
            this.ShowInTaskbar = false;
            this.Text = "frmParameter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox txtResponse;
    }
}
