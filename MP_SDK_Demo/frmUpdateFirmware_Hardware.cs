/*
 * Flashes a firmware image to a device over a caller-supplied serial port as soon as the
 * borderless form is shown, updating the label and progress bar as it goes. The caller sets
 * spModem and g_strFileName before showing the form; the Shown handler reconfigures the port,
 * reads the whole file, then sends a fixed sequence of frames: handshake, erase, a loop writing
 * chunks of up to 252 bytes at rising addresses, and a final go command. Every frame must be
 * answered by the single byte 0x79; any other reply or any exception shows a message and closes
 * the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public partial class frmUpdateFirmware_Hardware : Form
    {
        /// <summary>
        /// Must be assigned by the caller before the form is shown; the Shown handler uses it
        /// without a null check.
        /// </summary>
        public System.IO.Ports.SerialPort spModem;
        /// <summary>
        /// Path of the firmware file, read in full when the form is shown.
        /// </summary>
        public string g_strFileName = "";

        public frmUpdateFirmware_Hardware()
        {
            InitializeComponent();
        }

        private void frmUpdateFirmware_Shown(object sender, EventArgs e)
        {
            // Forces a repaint before the synchronous serial exchange below blocks the UI thread.
            this.Refresh();

            byte[] byarrData = new byte[256];
            // Flash address of the next chunk and read position in the file; both advance by the
            // chunk length after each write.
            uint ui32Addr = 0x08000000, ui32Offset = 0;
            byte bData = 0;

            // The port settings are changed here and stay in effect after the form closes.
            spModem.BaudRate = 115200;
            spModem.Parity = System.IO.Ports.Parity.Even;
            spModem.DataBits = 8;

            labStatus.Text = "Updating...";
            labStatus.Refresh();

            //read firmware file
            byte[] byarrFileData = System.IO.File.ReadAllBytes(g_strFileName);

            //size
            Int32 i32Size = byarrFileData.Length;

            //handshake              
            try
            {
                byarrData[0] = 0x7F;
                // Each step sends a frame and then blocks in ReadByte for one reply byte.
                spModem.Write(byarrData, 0, 1);

                bData = (byte)spModem.ReadByte();
                if (bData != 0x79)
                {
                    System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                    this.Close();
                    return;
                }

                //erase
                byarrData[0] = 0x43;
                // Each command byte is sent with its bitwise complement, so 0x43 XOR 0xBC is 0xFF;
                // the write and go commands follow the same pattern.
                byarrData[1] = 0xBC;
                spModem.Write(byarrData, 0, 2);

                bData = (byte)spModem.ReadByte();
                if (bData != 0x79)
                {
                    System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                    this.Close();
                    return;
                }

                byarrData[0] = 0xFF;
                byarrData[1] = 0;
                spModem.Write(byarrData, 0, 2);

                bData = (byte)spModem.ReadByte();
                if (bData != 0x79)
                {
                    System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                    this.Close();
                    return;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                this.Close();
                return;
            }

            //write
            pgStatus.Maximum = i32Size;
            // The maximum is the file length, and the chunk lengths added below sum to exactly
            // that, so the bar ends full.
            pgStatus.Value = 0;

            try
            {
                // An empty file skips the loop and goes straight to the go command.
                while (i32Size > 0)
                {
                    byarrData[0] = 0x31;
                    byarrData[1] = 0xCE;
                    spModem.Write(byarrData, 0, 2);

                    bData = (byte)spModem.ReadByte();
                    if (bData != 0x79)
                    {
                        System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                        this.Close();
                        return;
                    }

                    // On a little-endian machine these indexes send the address most significant
                    // byte first, followed by the XOR of the four bytes.
                    byarrData[0] = BitConverter.GetBytes(ui32Addr)[3];
                    byarrData[1] = BitConverter.GetBytes(ui32Addr)[2];
                    byarrData[2] = BitConverter.GetBytes(ui32Addr)[1];
                    byarrData[3] = BitConverter.GetBytes(ui32Addr)[0];
                    byarrData[4] = this.m_byChecksum(byarrData, 4);
                    spModem.Write(byarrData, 0, 5);

                    bData = (byte)spModem.ReadByte();
                    if (bData != 0x79)
                    {
                        System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                        this.Close();
                        return;
                    }

                    // The chunk length is capped at 252; for a last chunk of 100 bytes the byte
                    // becomes 100, is sent as 99, 100 file bytes fill indexes 1 to 100, the
                    // checksum over indexes 0 to 100 goes to index 101, and 102 bytes are written.
                    byarrData[0] = i32Size >= 252 ? (byte)252 : BitConverter.GetBytes(i32Size)[0];
                    pgStatus.Value += byarrData[0];
                    // The length byte is sent as count minus one, so a full chunk of 252 is sent
                    // as 251 and the frame is 254 bytes, within the 256-byte buffer.
                    byarrData[0]--;
                    for (int i = 0; i < byarrData[0] + 1; i++) byarrData[1 + i] = byarrFileData[ui32Offset + i];
                    byte bChecksum = this.m_byChecksum(byarrData, byarrData[0] + 2);
                    byarrData[byarrData[0] + 2] = bChecksum;
                    spModem.Write(byarrData, 0, byarrData[0] + 3);

                    bData = (byte)spModem.ReadByte();
                    if (bData != 0x79)
                    {
                        System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                        this.Close();
                        return;
                    }

                    ui32Addr += (uint)(byarrData[0] + 1);
                    ui32Offset += byarrData[0];
                    ui32Offset++;

                    // Subtracting a full 252 on the last pass drives the count to zero or below,
                    // ending the loop.
                    i32Size -= 0xFC;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                this.Close();
                return;
            }

            //Go
            try
            {
                byarrData[0] = 0x21;
                byarrData[1] = 0xDE;
                spModem.Write(byarrData, 0, 2);

                bData = (byte)spModem.ReadByte();
                if (bData != 0x79)
                {
                    System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                    this.Close();
                    return;
                }

                // The same start address as ui32Addr, most significant byte first, with 0x08 as
                // the XOR of those four bytes.
                byarrData[0] = 0x08;
                byarrData[1] = 0;
                byarrData[2] = 0;
                byarrData[3] = 0;
                byarrData[4] = 0x08;
                spModem.Write(byarrData, 0, 5);

                bData = (byte)spModem.ReadByte();
                if (bData != 0x79)
                {
                    System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                    this.Close();
                    return;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Try again.", "Caption", MessageBoxButtons.OK);
                this.Close();
                return;
            }

            spModem.Close();
            // Reopens the port so it is left open with the settings made above.
            spModem.Open();

            this.Close();
        }

        /// <summary>
        /// XORs the first i32Size bytes of the buffer; a size of zero returns 0.
        /// </summary>
        private byte m_byChecksum(byte[] byarrData, int i32Size)
        {
            byte bChecksum = 0;

            for (int i = 0; i < i32Size; i++) bChecksum ^= byarrData[i];

            return bChecksum;
        }
    }
}
