namespace MP_SDK_Demo
{
    partial class frmUpdateFirmware_Hardware
    {
        private System.Windows.Forms.ProgressBar pgStatus;
        private System.Windows.Forms.Label labStatus;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pgStatus = new System.Windows.Forms.ProgressBar();
            this.labStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pgStatus
            // 
            this.pgStatus.Location = new System.Drawing.Point(14, 28);
            this.pgStatus.Name = "pgStatus";
            this.pgStatus.Size = new System.Drawing.Size(327, 27);
            this.pgStatus.TabIndex = 0;
            // 
            // labStatus
            // 
            this.labStatus.AutoSize = true;
            this.labStatus.Location = new System.Drawing.Point(14, 10);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(84, 14);
            this.labStatus.TabIndex = 1;
            this.labStatus.Text = "Updating...";
            // 
            // frmUpdateFirmware_Hardware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 73);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.pgStatus);
            this.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUpdateFirmware";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmUpdateFirmware";
            this.Shown += new System.EventHandler(this.frmUpdateFirmware_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
