/*
 * Extends frmDesfire_DeleteFile with four numeric access-right boxes, each read through
 * Int32.Parse. The base class constructor runs first; then this InitializeComponent adds rows from
 * y 29 with tab indices 1–4 and resizes the inherited txtResponse to sit below them.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public class frmDesfire_ChangeFileSetting : frmDesfire_DeleteFile
    {
        public frmDesfire_ChangeFileSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every getter here throws FormatException or OverflowException on non-numeric or
        /// out-of-range text. No other limit is placed on the number.
        /// </summary>
        public int GetReadAccess()
        {
            return Int32.Parse(txtReadAccess.Text);
        }

        public int GetWriteAccess()
        {
            return Int32.Parse(txtWriteAccess.Text);
        }

        public int GetReadWriteAccess()
        {
            return Int32.Parse(txtReadWriteAccess.Text);
        }

        public int GetChangeAccess()
        {
            return Int32.Parse(txtChangeAccess.Text);
        }

        /// <summary>
        /// Moves txtResponse to y 133 with height 124, so its bottom stays at 257 (133 + 124), the
        /// same edge every form here keeps.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtReadAccess = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtWriteAccess = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReadWriteAccess = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtChangeAccess = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 32);
            this.label2.Name = "label2";
            this.label2.Text = "Read Access";
            // 
            // txtReadAccess
            // 
            this.txtReadAccess.Location = new System.Drawing.Point(110, 29);
            this.txtReadAccess.Name = "txtReadAccess";
            this.txtReadAccess.Size = new System.Drawing.Size(237, 22);
            this.txtReadAccess.TabIndex = 1;
            this.txtReadAccess.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Text = "Write Access";
            // 
            // txtWriteAccess
            // 
            this.txtWriteAccess.Location = new System.Drawing.Point(110, 55);
            this.txtWriteAccess.Name = "txtWriteAccess";
            this.txtWriteAccess.Size = new System.Drawing.Size(237, 22);
            this.txtWriteAccess.TabIndex = 2;
            this.txtWriteAccess.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 84);
            this.label4.Name = "label4";
            this.label4.Text = "Read/Write Access";
            // 
            // txtReadWriteAccess
            // 
            this.txtReadWriteAccess.Location = new System.Drawing.Point(110, 81);
            this.txtReadWriteAccess.Name = "txtReadWriteAccess";
            this.txtReadWriteAccess.Size = new System.Drawing.Size(237, 22);
            this.txtReadWriteAccess.TabIndex = 3;
            this.txtReadWriteAccess.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 110);
            this.label5.Name = "label5";
            this.label5.Text = "Change Access";
            // 
            // txtChangeAccess
            // 
            this.txtChangeAccess.Location = new System.Drawing.Point(110, 107);
            this.txtChangeAccess.Name = "txtChangeAccess";
            this.txtChangeAccess.Size = new System.Drawing.Size(237, 22);
            this.txtChangeAccess.TabIndex = 4;
            this.txtChangeAccess.Text = "0";
            // 
            // txtResponse
            // 
            this.txtResponse.Location = new System.Drawing.Point(3, 133);
            this.txtResponse.Size = new System.Drawing.Size(344, 124);
            // 
            // frmDesfire_ChangeFileSetting
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReadAccess);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtWriteAccess);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtReadWriteAccess);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtChangeAccess);
            this.Name = "frmDesfire_ChangeFileSetting";
            this.Text = "File Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReadAccess;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWriteAccess;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtReadWriteAccess;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtChangeAccess;
    }
}
