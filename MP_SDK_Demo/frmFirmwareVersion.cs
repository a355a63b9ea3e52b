/*
 * Shows a fixed dialog of firmware details. The caller sets g_strFirmware, and when the form is
 * first shown the Shown handler splits it and writes the product, version and file name into three
 * labels beside two static images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using libMpSDK;


namespace MP_SDK_Demo
{
    public class frmFirmwareVersion : System.Windows.Forms.Form
    {
        /// <summary>
        /// g_strFirmware is read only in the Shown handler, so the caller may set it after
        /// construction as long as it does so before showing the form.
        /// </summary>
        public frmFirmwareVersion()
        {
            //此調用是 Windows 窗體設計器所必須的。
            this.InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Getting Firmware version
        public string g_strFirmware = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shows the firmware details, expecting g_strFirmware to be comma-separated as product,
        /// version, file name.
        /// </summary>
        private void frmFirmwareVersion_Shown(object sender, EventArgs e)
        {
            // If there are fewer than three comma-separated fields, the index below throws.
            string[] strFields = g_strFirmware.Split(',');

            // For "A,1.0,f.bin" the labels read Product:A, Meaningful FileName:f.bin and
            // Version:1.0, and any fields past the third are ignored.
            labProduct.Text = "Product:" + strFields[0];
            // The file name comes from the third field and the version from the second, so the
            // labels are not filled in field order.
            labMeaningfulName.Text = "Meaningful FileName:" + strFields[2];
            labVersion.Text = "Version:" + strFields[1];
        }

        /// <summary>
        /// Also attaches the Shown handler, and loads both picture images from the form's resource
        /// file under their control names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirmwareVersion));
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.labProduct = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.labMeaningfulName = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(159, 143);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(133, 14);
            this.Label4.TabIndex = 14;
            this.Label4.Text = "Author:Sample Author";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(159, 119);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(357, 14);
            this.Label3.TabIndex = 13;
            this.Label3.Text = "Copyright © 2012 Example Devices Inc. All Right Reserved.";
            // 
            // labProduct
            // 
            this.labProduct.AutoSize = true;
            this.labProduct.Location = new System.Drawing.Point(159, 39);
            this.labProduct.Name = "labProduct";
            this.labProduct.Size = new System.Drawing.Size(63, 14);
            this.labProduct.TabIndex = 11;
            this.labProduct.Text = "Product:";
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            this.labVersion.Location = new System.Drawing.Point(159, 94);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(63, 14);
            this.labVersion.TabIndex = 9;
            this.labVersion.Text = "Version:";
            // 
            // labMeaningfulName
            // 
            this.labMeaningfulName.AutoSize = true;
            this.labMeaningfulName.Location = new System.Drawing.Point(159, 65);
            this.labMeaningfulName.Name = "labMeaningfulName";
            this.labMeaningfulName.Size = new System.Drawing.Size(147, 14);
            this.labMeaningfulName.TabIndex = 8;
            this.labMeaningfulName.Text = "Meaningful Filename:";
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            this.PictureBox2.Location = new System.Drawing.Point(116, 12);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(408, 176);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox2.TabIndex = 12;
            this.PictureBox2.TabStop = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackColor = System.Drawing.Color.White;
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(12, 12);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(111, 182);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 10;
            this.PictureBox1.TabStop = false;
            // 
            // frmFirmwareVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 207);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.labProduct);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labMeaningfulName);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.PictureBox1);
            this.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirmwareVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Information";
            this.Shown += new System.EventHandler(this.frmFirmwareVersion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label labProduct;
        internal System.Windows.Forms.Label labVersion;
        internal System.Windows.Forms.Label labMeaningfulName;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.PictureBox PictureBox1;
    }
}
