/*
 * Switches a serial-attached device into boot mode and then sends a file to it as 128-byte blocks,
 * each with a CRC-16 checksum, showing progress on the form. All of the work runs in the Shown
 * handler, in a fixed order. It sends a fixed command, reconfigures the port, drains the input and
 * waits for a 'C'. It then sends block 0 with a name and the size, the numbered data blocks, EOT,
 * a final empty block 0 and "2". Any read timeout along the way shows a message and closes the
 * form. The caller must set the port and the file path before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using libMpSDK;

namespace MP_SDK_Demo
{
    /// <summary>
    /// Shows progress while it switches the device into boot mode and sends g_strFileName over
    /// spYModem as XMODEM-CRC style 128-byte blocks.
    /// </summary>
    public class frmUpdateFirmware : System.Windows.Forms.Form
    {
        public frmUpdateFirmware()
        {
            //此调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// Path of the file that is read whole and sent; it must be set before the form is shown.
        /// </summary>
        public string g_strFileName = "";
        /// <summary>
        /// Must already be open when the form is shown. The handler changes it to 19200 baud, no
        /// parity and 8 data bits, and leaves it reopened with those settings.
        /// </summary>
        public System.IO.Ports.SerialPort spYModem;
        public cls_MP_SDK g_objSDK;

        /// <summary>
        /// Runs synchronously on the UI thread, so the explicit Refresh calls are what repaint the
        /// label and progress bar during the transfer.
        /// </summary>
        private void frmUpdateFirmware_Shown(object sender, EventArgs e)
        {
            this.Refresh();
            // Block header: start byte, block number and its complement. The new array starts the
            // number at 0 with complement 0xff, which block 0 uses.
            byte[] byarrBoot = new byte[3];
            byarrBoot[0] = SOH;
            byarrBoot[2] = 0xff;
            byte[] byarrData = new byte[128];
            byte[] byarrCRC = new byte[2];

            byte[] byarrDownload = new byte[] { 0xAE, 0x00, 0x02, 0x00, 0xFF, 0xFD };
            

            
            // From here on, every ReadByte throws after 3 seconds of silence. The catch blocks
            // treat that as the end of a drain or as failure.
            spYModem.ReadTimeout = 3000;


            labStatus.Text = "Changing To Boot...";
            labStatus.Refresh();
            
            spYModem.Write(byarrDownload, 0, 6);
            // Gives the device time to act on the command, sent at the old port settings, before
            // the port is switched to 19200 8N1.
            System.Threading.Thread.Sleep(2000);
            spYModem.BaudRate = 19200;
            spYModem.Parity = Parity.None;
            spYModem.DataBits = 8;

            labStatus.Text = "Updating...";
            labStatus.Refresh();
            // Xmodem_crc check mode
            for (int j = 0; j < 128; j++) byarrData[j] = 0;

            spYModem.Write("\r");

            // Reads and discards bytes until a 3-second silence throws, so leftover output is not
            // mistaken for the 'C' awaited below.
            while (true)
            {
                try {
                        spYModem.ReadByte();
                    }
                catch{
                        break;
                    }
            }
            spYModem.Write("1");

            // Bytes other than 'C' (67) are skipped; only a timeout ends the wait unsuccessfully.
            while (true)
            {
                try
                {
                    if (spYModem.ReadByte() == C)
                    {
                        break;
                    }
                }
                catch {
                    MessageBox.Show("Please try again.", "Caption", System.Windows.Forms.MessageBoxButtons.OK);
                    this.Close();
                    return;
                }
            }

            // Block 0 carries this name, one zero byte left by the extra k++, and the file length
            // as decimal ASCII, with the rest zero. A 40000-byte file gives the name, 0, then
            // "40000".
            string strFileName = "ROM-T1285.bin";

            byte[] byarrFileData = System.IO.File.ReadAllBytes(g_strFileName);
            string strFileSize = byarrFileData.Length.ToString();

            int k = 0;
            //Copy the File name
            for (int i = 0; i < strFileName.Length; i++)
            {
                byarrData[k] = (byte)strFileName[i];
                k++;
            }
            k++;

            //Copy the File size
            for (int i = 0; i < strFileSize.Length; i++)
            {
                byarrData[k] = (byte)strFileSize[i];
                k++;
            }

            byarrCRC = m_byarCRC(byarrData);

            spYModem.Write(byarrBoot, 0, 3);
            spYModem.Write(byarrData,0,128);
            spYModem.Write(byarrCRC,0,2);

            // A timeout while waiting for ACK on block 0 closes the form, as above.
            try
            {
                while (true)
                { 
                    if (spYModem.ReadByte() == ACK)
                    {
                        break;
                    }
                }
            }
            catch {
                MessageBox.Show("Please try again.", "Caption", System.Windows.Forms.MessageBoxButtons.OK);
                this.Close();
                return;
            }


            // Data blocks are numbered from 1; after 255 the number wraps to 0. The complement is
            // 255 - n, so block 3 carries 252.
            byte SOH_NO = 1;
            pgStatus.Maximum = byarrFileData.Length;
        
            // Each pass sends file bytes j..j+127. For the last partial block the copy stops at
            // the final file byte and the remainder stays zero from the clearing loop. A 300-byte
            // file gives passes at 0, 128 and 256, and the third holds 44 bytes followed by 84
            // zeros.
            for (int j = 0; j < byarrFileData.Length; j = j + 128)
            {
                this.Refresh();
                for (k = 0; k < 128; k++)
                {
                    byarrData[k] = 0;
                }

                for (k = 0; k < 128; k++)
                {
                    byarrData[k] = byarrFileData[k + j];
                    // The maximum is the file length, so the value reaches it exactly on the last
                    // byte.
                    pgStatus.Value = k + j + 1; 
                    if ((k + j) == byarrFileData.Length - 1)
                    {
                        break;
                    }

                }

                byarrCRC = m_byarCRC(byarrData);

                byarrBoot[1] = SOH_NO;
                byarrBoot[2] = (byte)(255 - SOH_NO);

                spYModem.Write(byarrBoot, 0, 3);
                spYModem.Write(byarrData, 0, 128);
                spYModem.Write(byarrCRC, 0, 2);

                try
                {
                    // A NAK asks for the block again, up to ten times; after that the read times out.
                    int i32Retry = 0;
                    while (true)
                    {
                        int i32Reply = spYModem.ReadByte();
                        if (i32Reply == ACK)
                        {
                            break;
                        }
                        // Once ten NAKs have been answered, later NAKs and any other bytes are
                        // ignored. The loop then waits for an ACK or a timeout.
                        if (i32Reply == NAK && i32Retry++ < 10)
                        {
                            spYModem.Write(byarrBoot, 0, 3);
                            spYModem.Write(byarrData, 0, 128);
                            spYModem.Write(byarrCRC, 0, 2);
                        }
                    }


                    if (SOH_NO == 255)
                    {
                        SOH_NO = 0;
                    }
                    else
                    {
                        SOH_NO++;
                    }
                }
                catch
                {
                    MessageBox.Show("Please try update bootloader.", "Caption", System.Windows.Forms.MessageBoxButtons.OK);
                    this.Close();
                    return;
                }
                
            }
            
            try
            {
                  // EOT
                spYModem.Write(System.Convert.ToString((char)EOT)); // EOT
                // A receiver may NAK the first EOT to make sure of it; EOT goes again on each NAK,
                // up to ten times.
                int i32Retry = 0;
                while (true)
                {
                    int i32Reply = spYModem.ReadByte();
                    if (i32Reply == ACK)
                    {
                        break;
                    }
                    if (i32Reply == NAK && i32Retry++ < 10)
                        spYModem.Write(System.Convert.ToString((char)EOT));
                }


                // Final pack

                for (int j = 0; j < 128; j++) byarrData[j] = 0;
                // An all-zero block 0 is sent after EOT; in YMODEM batch mode an empty block 0
                // ends the session.
                byarrCRC = m_byarCRC(byarrData);

                byarrBoot[1] = 00 ;
                byarrBoot[2] = 0xff;


                spYModem.Write(byarrBoot,0,3);
                spYModem.Write(byarrData, 0, 128);
                spYModem.Write(byarrCRC, 0, 2);

                while (true)
                {
                    if (spYModem.ReadByte() == ACK)
                    {
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show("Please try update bootloader.", "Caption", System.Windows.Forms.MessageBoxButtons.OK);
                this.Close();
                return;
            }

            labStatus.Text = "Finished";
            // boot command
            spYModem.Write("2");
            spYModem.Close();

            spYModem.Open();


            this.Close();
            return;
        }


        /// <summary>
        /// ASCII control codes used by the transfer; C is the character 'C'.
        /// </summary>
        private const byte SOH = 1;
        private const byte STX = 2;
        private const byte EOT = 4;
        private const byte ACK = 6;
        private const byte NAK = 21;
        private const byte CAN = 24;
        private const byte C = 67;


        // CRC16_check
        // Only for 128
        private byte[] m_byarCRC(byte[] byarrData)
        {
            // The checksum covers only the first 128 bytes and is returned high byte first. A CRC
            // of 0x1A2B gives {0x1A, 0x2B}, written right after the block data.
            byte[] byarr = new byte[2];
            int crc;
            crc = CRC16.CRC16_ccitt(byarrData, 0, 128);

            byarr[1] = System.Convert.ToByte(crc & 0xff);
            crc >>= 8;
            byarr[0] = System.Convert.ToByte(crc & 0xff);

            return byarr;

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.Windows.Forms.ProgressBar pgStatus;
        private System.Windows.Forms.Label labStatus;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Besides the layout, this wires the Shown event, which is what starts the transfer.
        /// </summary>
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
            // frmUpdateFirmware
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
        #endregion

    }
}
