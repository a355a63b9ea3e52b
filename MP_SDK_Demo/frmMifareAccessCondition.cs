/*
 * Converts between per-block access codes picked in four drop-down lists and the access bytes of a
 * sector trailer, in both directions, and remembers the picked codes in the current user's
 * registry. btnCalculate_Click reads each list's index as a three-bit code C1C2C3, packs those
 * bits with their inverted copies into m_byAC, and writes key A, the four access bytes and key B
 * as 32 hex digits into txtData. Analyze takes such a 32-digit string, checks each inverted nibble
 * against its plain copy, rebuilds the four codes and renders them as text into txtResult through
 * the lookup methods. Each selection change of the four lists, including those made by Load and
 * Default, is written straight back to the registry.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public partial class frmMifareAccessCondition : System.Windows.Forms.Form
    {
        /// <summary>
        /// Access bytes from the last Calculate, rebuilt from zero on each click; index 3 is never
        /// set above zero, so it is always emitted as "00".
        /// </summary>
        private byte[] m_byAC = new byte[4];

        public frmMifareAccessCondition()
        {
            InitializeComponent();
        }

        private void frmMifareAccessCondition_Load(object sender, EventArgs e)
        {
            // The same subkey under HKEY_CURRENT_USER is written by the four SelectedIndexChanged
            // handlers, so the string must stay identical in all five places.
            string strPath = "SOFTWARE\\CYTEREN\\MP_SDK_Demo";
            Microsoft.Win32.RegistryKey regMain = Microsoft.Win32.Registry.CurrentUser;

            // OpenSubKey opens the key read-only and returns null when it does not exist yet,
            // which selects the first-run branch below.
            Microsoft.Win32.RegistryKey regPath = regMain.OpenSubKey(strPath);
            if (regPath == null)
            {
                // First run stores the defaults: code 1 for the sector trailer, code 0 for the
                // three data blocks.
                regPath = regMain.CreateSubKey(strPath);
                regPath.SetValue("Block3", "1");
                regPath.SetValue("Block2", "0");
                regPath.SetValue("Block1", "0");
                regPath.SetValue("Block0", "0");
                regPath.SetValue("KeyA", "FFFFFFFFFFFF");
                regPath.SetValue("KeyB", "FFFFFFFFFFFF");

                regPath.Close();

                // Each assignment fires that list's SelectedIndexChanged handler, which opens its
                // own key and writes the same value again, so closing regPath first does not
                // matter.
                cboBlock3.SelectedIndex = 1;
                cboBlock2.SelectedIndex = 0;
                cboBlock1.SelectedIndex = 0;
                cboBlock0.SelectedIndex = 0;
            }
            else
            {
                // The stored strings are the combo Text values "0" to "7", which equal the item
                // index, so parsing gives the index back; a stored number outside 0..7 makes the
                // SelectedIndex setter throw.
                cboBlock3.SelectedIndex = Int32.Parse(regPath.GetValue("Block3").ToString());
                cboBlock2.SelectedIndex = Int32.Parse(regPath.GetValue("Block2").ToString());
                cboBlock1.SelectedIndex = Int32.Parse(regPath.GetValue("Block1").ToString());
                cboBlock0.SelectedIndex = Int32.Parse(regPath.GetValue("Block0").ToString());
                regPath.Close();
            }
        }

        /// <summary>
        /// Logical NOT on a single bit: 0 becomes 1 and any nonzero value becomes 0.
        /// </summary>
        private byte Inv(byte Value)
        {
            return Value > 0 ? (byte)0 : (byte)1;
        }


        /// <summary>
        /// Default selections (trailer 1, blocks 0) trace as C1=C2=C3=0 for blocks 0 to 2 and C1=0,
        /// C2=0, C3=1 for block 3, giving access bytes FF 07 80 00.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            byte b0_C1, b0_C2, b0_C3;
            byte b1_C1, b1_C2, b1_C3;
            byte b2_C1, b2_C2, b2_C3;
            byte b3_C1, b3_C2, b3_C3;
            byte bValue;

            // Cleared up front so no bits from a previous calculation survive.
            m_byAC[0] = 0;
            m_byAC[1] = 0;
            m_byAC[2] = 0;
            m_byAC[3] = 0;

            // Emptied first so an early return on a bad key length leaves no stale result.
            txtData.Text = "";

            // The index 0..7 is the code with C1 at bit 2, C2 at bit 1 and C3 at bit 0; an index
            // of -1 would give a low byte of 0xFF and be read as code 7.
            bValue = BitConverter.GetBytes(cboBlock0.SelectedIndex)[0];
            b0_C1 = (bValue & 4) > 0 ? (byte)1 : (byte)0;
            b0_C2 = (bValue & 2) > 0 ? (byte)1 : (byte)0;
            b0_C3 = (bValue & 1) > 0 ? (byte)1 : (byte)0;

            bValue = BitConverter.GetBytes(cboBlock1.SelectedIndex)[0];
            b1_C1 = (bValue & 4) > 0 ? (byte)1 : (byte)0;
            b1_C2 = (bValue & 2) > 0 ? (byte)1 : (byte)0;
            b1_C3 = (bValue & 1) > 0 ? (byte)1 : (byte)0;

            bValue = BitConverter.GetBytes(cboBlock2.SelectedIndex)[0];
            b2_C1 = (bValue & 4) > 0 ? (byte)1 : (byte)0;
            b2_C2 = (bValue & 2) > 0 ? (byte)1 : (byte)0;
            b2_C3 = (bValue & 1) > 0 ? (byte)1 : (byte)0;

            bValue = BitConverter.GetBytes(cboBlock3.SelectedIndex)[0];
            b3_C1 = (bValue & 4) > 0 ? (byte)1 : (byte)0;
            b3_C2 = (bValue & 2) > 0 ? (byte)1 : (byte)0;
            b3_C3 = (bValue & 1) > 0 ? (byte)1 : (byte)0;


            /// Byte 0
            m_byAC[0] = (byte)(Inv(b3_C2) << 7);
            // High nibble holds inverted C2 and low nibble inverted C1, with block n at bit n
            // (plus 4 in the high nibble); every bit has its own position, so the += steps never
            // carry. Defaults: 0x80+0x40+0x20+0x10 plus 0x0F gives 0xFF.
            m_byAC[0] += (byte)(Inv(b2_C2) << 6);
            m_byAC[0] += (byte)(Inv(b1_C2) << 5);
            m_byAC[0] += (byte)(Inv(b0_C2) << 4);

            m_byAC[0] += (byte)(Inv(b3_C1) << 3);
            m_byAC[0] += (byte)(Inv(b2_C1) << 2);
            m_byAC[0] += (byte)(Inv(b1_C1) << 1);
            m_byAC[0] += (byte)(Inv(b0_C1));




            /// Byte 1
            m_byAC[1] = (byte)(b3_C1 << 7);
            // High nibble holds plain C1, low nibble inverted C3. Defaults: all C1 are 0 and only
            // block 3's C3 is 1, so this byte is 0x07.
            m_byAC[1] += (byte)(b2_C1 << 6);
            m_byAC[1] += (byte)(b1_C1 << 5);
            m_byAC[1] += (byte)(b0_C1 << 4);

            m_byAC[1] += (byte)(Inv(b3_C3) << 3);
            m_byAC[1] += (byte)(Inv(b2_C3) << 2);
            m_byAC[1] += (byte)(Inv(b1_C3) << 1);
            m_byAC[1] += (byte)(Inv(b0_C3));



            /// Byte 2
            m_byAC[2] = (byte)(b3_C3 << 7);
            // High nibble holds plain C3, low nibble plain C2. Defaults: only block 3's C3 is set,
            // so this byte is 0x80.
            m_byAC[2] += (byte)(b2_C3 << 6);
            m_byAC[2] += (byte)(b1_C3 << 5);
            m_byAC[2] += (byte)(b0_C3 << 4);

            m_byAC[2] += (byte)(b3_C2 << 3);
            m_byAC[2] += (byte)(b2_C2 << 2);
            m_byAC[2] += (byte)(b1_C2 << 1);
            m_byAC[2] += b0_C2;

            // The keys are copied as typed, so only exactly 12 characters each yields the
            // 32-character string that Analyze accepts.
            if (txtKeyA.Text.Length != 12) return;
            if (txtKeyB.Text.Length != 12) return;

            // Layout is key A (12 digits), the four access bytes (8 digits) and key B (12 digits);
            // with default keys and codes the middle part is FF078000.
            txtData.Text = txtKeyA.Text + m_byAC[0].ToString("X2") + m_byAC[1].ToString("X2") + m_byAC[2].ToString("X2") + m_byAC[3].ToString("X2") + txtKeyB.Text;
        }

        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            // Re-analyzes whatever txtData currently holds, so Calculate followed by Analyze shows
            // the text for the chosen codes.
            Analyze(txtData.Text);
        }

        /// <summary>
        /// Public entry point that can be handed a 32-digit trailer string directly; it also copies
        /// the string into txtData so the box shows what was analyzed.
        /// </summary>
        public void Analyze(string strValue)
        {
            txtData.Text = strValue;
            byte[] byValue = new byte[4];
            byte bC1;
            byte bC2;
            byte bC3;
            byte bValue;
            int b0_ac = 0;
            int b1_ac = 0;
            int b2_ac = 0;
            int b3_ac = 0;
            // Cleared first: any early return below leaves the result empty unless a trailer
            // mismatch message is set.
            txtResult.Text = "";

            // Anything other than exactly 32 characters is ignored without a message.
            if (strValue.Length != 32) return;

            // Digits 0 to 11 are key A, 12 to 19 the access bytes, 20 to 31 key B.
            string strKeyA = strValue.Substring(0, 12);
            string strKeyB = strValue.Substring(20, 12);

            try
            {
                for (int i = 0; i < 4; i++)
                {
                    // Byte i comes from the two hex digits at offset 12 + 2i; a non-hex pair makes
                    // Convert.ToByte throw, and the catch returns with txtResult left empty.
                    byValue[i] = Convert.ToByte(strValue.Substring(i * 2 + 12, 2), 16);
                }
            }
            catch
            {
                return;
            }

            // Adding 0xF0 to the low nibble sets the high nibble, so the complement clears it and
            // leaves only the re-inverted nibble. For 0xFF: 0x0F + 0xF0 = 0xFF, and ~0xFF = 0x00.
            bValue = (byte)((byValue[0] & 0x0F) + 0xF0);
            bValue = (byte)(~bValue);
            // bC1 receives byte 7's high nibble, which holds the C1 bits with block 3 at bit 3
            // and block 0 at bit 0.
            bC1 = (byte)(byValue[1] >> 4);
            bC1 &= 0x0F;

            // A trailer is accepted only if every plain nibble equals the complement of its
            // inverted copy.
            if (bC1 != bValue)
            {
                txtResult.Text = "Not Correct Value Of Trailer";
                return;
            }

            // Byte 6's high nibble (inverted C2) must be the complement of byte 8's low nibble
            // (plain C2). For FF078000 both sides are 0.
            bValue = (byte)((byValue[0] >> 4) + 0xF0);
            bValue = (byte)(~bValue);
            bC2 = (byte)(byValue[2] & 0x0F);
            if (bC2 != bValue)
            {
                txtResult.Text = "Not Correct Value Of Trailer";
                return;
            }

            // Byte 7's low nibble (inverted C3) is checked against byte 8's high nibble (plain
            // C3). For FF078000: 0x07 + 0xF0 = 0xF7, ~0xF7 = 0x08, and 0x80 >> 4 = 0x08, so it
            // passes.
            bValue = (byte)((byValue[1] & 0x0F) + 0xF0);
            bValue = (byte)(~bValue);
            bC3 = (byte)(byValue[2] >> 4);
            bC3 &= 0x0F;
            if (bC3 != bValue)
            {
                txtResult.Text = "Not Correct Value Of Trailer";
                return;
            }

            // Block n's code is rebuilt from bit n of bC1, bC2 and bC3, shifting left between
            // them, so it comes out as C1C2C3 in 0..7, the same order Calculate reads from the
            // list index. For FF078000 block 3 gets 0,0,1 and so code 1.
            bValue = (byte)(bC1 >> 3);
            bValue &= 0x01;
            b3_ac = b3_ac + bValue;
            b3_ac <<= 1;

            bValue = (byte)(bC2 >> 3);
            bValue &= 0x01;
            b3_ac = b3_ac + bValue;
            b3_ac <<= 1;

            bValue = (byte)(bC3 >> 3);
            bValue &= 0x01;
            b3_ac = b3_ac + bValue;
            // --------- //
            bValue = (byte)(bC1 >> 2);
            bValue &= 0x01;
            b2_ac = b2_ac + bValue;
            b2_ac <<= 1;

            bValue = (byte)(bC2 >> 2);
            bValue &= 0x01;
            b2_ac = b2_ac + bValue;
            b2_ac <<= 1;

            bValue = (byte)(bC3 >> 2);
            bValue &= 0x01;
            b2_ac = b2_ac + bValue;
            // --------- //
            bValue = (byte)(bC1 >> 1);
            bValue &= 0x01;
            b1_ac = b1_ac + bValue;
            b1_ac <<= 1;

            bValue = (byte)(bC2 >> 1);
            bValue &= 0x01;
            b1_ac = b1_ac + bValue;
            b1_ac <<= 1;

            bValue = (byte)(bC3 >> 1);
            bValue &= 0x01;
            b1_ac = b1_ac + bValue;
            // --------- //
            bValue = (byte)(bC1 & 0x01);
            b0_ac = b0_ac + bValue;
            b0_ac <<= 1;

            bValue = (byte)(bC2 & 0x01);
            b0_ac = b0_ac + bValue;
            b0_ac <<= 1;

            bValue = (byte)(bC3 & 0x01);
            b0_ac = b0_ac + bValue;
            // --------- //

            
            txtResult.Text += "SectorTrailer Block" + Environment.NewLine;
            txtResult.Text += "Key A - " + strKeyA + Environment.NewLine;
            txtResult.Text += "Key B - " + strKeyB + Environment.NewLine;
            txtResult.Text += "=====================================" + Environment.NewLine;

            txtResult.Text += "Access Conditions" + Environment.NewLine;
            txtResult.Text += "Using Access Condition Mode" + Environment.NewLine;
            // All trailer lines are looked up from block 3's code; key A's read line is fixed text
            // and does not depend on the code.
            txtResult.Text += "  Write: " + m_strAC_Mode_Write(b3_ac) + Environment.NewLine;
            txtResult.Text += "  Read : " + m_strAC_Mode_Read(b3_ac) + Environment.NewLine;
            txtResult.Text += "Using KEYSEC A" + Environment.NewLine;
            txtResult.Text += "  Write: " + m_strAC_KEYA_Write(b3_ac) + Environment.NewLine;
            txtResult.Text += "  Read : Never" + Environment.NewLine;
            txtResult.Text += "Using KEYSEC B" + Environment.NewLine;
            txtResult.Text += "  Write: " + m_strAC_KEYB_Write(b3_ac) + Environment.NewLine;
            txtResult.Text += "  Read : " + m_strAC_KEYB_Read(b3_ac) + Environment.NewLine;
            txtResult.Text += "-------------------------------------" + Environment.NewLine;

            // Each data block uses its own code with the same four lookups.
            txtResult.Text += "Using Data Block 0" + Environment.NewLine;
            txtResult.Text += "  Write   : " + m_strBlock_Write(b0_ac) + Environment.NewLine;
            txtResult.Text += "  Read    : " + m_strBlock_Read(b0_ac) + Environment.NewLine;
            txtResult.Text += "  Increase: " + m_strBlock_Increase(b0_ac) + Environment.NewLine;
            txtResult.Text += "  Decrease,Transfer,Restore : " + m_strBlock_Decrease(b0_ac) + Environment.NewLine + Environment.NewLine;

            txtResult.Text += "Using Data Block 1" + Environment.NewLine;
            txtResult.Text += "  Write   : " + m_strBlock_Write(b1_ac) + Environment.NewLine;
            txtResult.Text += "  Read    : " + m_strBlock_Read(b1_ac) + Environment.NewLine;
            txtResult.Text += "  Increase: " + m_strBlock_Increase(b1_ac) + Environment.NewLine;
            txtResult.Text += "  Decrease,Transfer,Restore : " + m_strBlock_Decrease(b1_ac) + Environment.NewLine + Environment.NewLine;

            txtResult.Text += "Using Data Block 2" + Environment.NewLine;
            txtResult.Text += "  Write   : " + m_strBlock_Write(b2_ac) + Environment.NewLine;
            txtResult.Text += "  Read    : " + m_strBlock_Read(b2_ac) + Environment.NewLine;
            txtResult.Text += "  Increase: " + m_strBlock_Increase(b2_ac) + Environment.NewLine;
            txtResult.Text += "  Decrease,Transfer,Restore : " + m_strBlock_Decrease(b2_ac) + Environment.NewLine;
        }

        /// <summary>
        /// Each lookup maps a code 0..7 to display text; any other value returns an empty string,
        /// though Analyze only produces 0..7.
        /// </summary>
        private string m_strAC_Mode_Write(int i32Value)
        {
            string strValue = "";

            switch (i32Value)
            {
                case 0:
                    strValue = "Never";
                    break;
                case 1:
                    strValue = "Use Key A";
                    break;
                case 2:
                    strValue = "Never";
                    break;
                case 3:
                    strValue = "Use Key B";
                    break;
                case 4:
                    strValue = "Never";
                    break;
                case 5:
                    strValue = "Use Key B";
                    break;
                case 6:
                    strValue = "Never";
                    break;
                case 7:
                    strValue = "Never";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Codes 0 to 2 give one text and 3 to 7 the other.
        /// </summary>
        private string m_strAC_Mode_Read(int i32Value)
        {
            string strValue = "";
            switch (i32Value)
            {
                case 0:
                case 1:
                case 2:
                    strValue = "Uer Key A";
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    strValue = "Use Key A or B";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Maps block 3's code to the text shown for writing key A.
        /// </summary>
        private string m_strAC_KEYA_Write(int i32Value)
        {
            string strValue = "";


            switch (i32Value)
            {
                case 0:
                    strValue = "Use Key A";
                    break;
                case 1:
                    strValue = "Use Key A";
                    break;
                case 2:
                    strValue = "Never";
                    break;
                case 3:
                    strValue = "Use Key B";
                    break;
                case 4:
                    strValue = "Use Key B";
                    break;
                case 5:
                    strValue = "Never";
                    break;
                case 6:
                    strValue = "Never";
                    break;
                case 7:
                    strValue = "Never";
                    break;
            }
            
            return strValue;
        }

        /// <summary>
        /// Maps block 3's code to the text shown for writing key B.
        /// </summary>
        private string m_strAC_KEYB_Write(int i32Value)
        {
            string strValue = "";

            switch (i32Value)
            {
                case 0:
                    strValue = "Use Key A";
                    break;
                case 1:
                    strValue = "Use Key A";
                    break;
                case 2:
                    strValue = "Never";
                    break;
                case 3:
                    strValue = "Use Key B";
                    break;
                case 4:
                    strValue = "Use Key B";
                    break;
                case 5:
                    strValue = "Never";
                    break;
                case 6:
                    strValue = "Never";
                    break;
                case 7:
                    strValue = "Never";
                    break;
            }
            
            return strValue;
        }

        /// <summary>
        /// Codes 0 to 2 allow key B to be read with key A; 3 to 7 give "Never".
        /// </summary>
        private string m_strAC_KEYB_Read(int i32Value)
        {
            string strValue = "";
            switch (i32Value)
            {
                case 0:
                case 1:
                case 2:
                    strValue = "Use Key A";
                    break;
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    strValue = "Never";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Maps a data block's code to its write permission text.
        /// </summary>
        private string m_strBlock_Write(int i32Value)
        {
            string strValue = "";
            switch (i32Value)
            {
                case 0:
                    strValue = "Use Key A or B";
                    break;
                case 1:
                    strValue = "Never";
                    break;
                case 2:
                    strValue = "Never";
                    break;
                case 3:
                    strValue = "Use Key B";
                    break;
                case 4:
                    strValue = "Use Key B";
                    break;
                case 5:
                    strValue = "Never";
                    break;
                case 6:
                    strValue = "Use Key B";
                    break;
                case 7:
                    strValue = "Never";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Only code 7 gives "Never"; codes 3 and 5 need key B, the rest accept either key.
        /// </summary>
        private string m_strBlock_Read(int i32Value)
        {
            string strValue = "";
            switch (i32Value)
            {
                case 0:
                    strValue = "Use Key A or B";
                    break;
                case 1:
                    strValue = "Use Key A or B";
                    break;
                case 2:
                    strValue = "Use Key A or B";
                    break;
                case 3:
                    strValue = "Use Key B";
                    break;
                case 4:
                    strValue = "Use Key A or B";
                    break;
                case 5:
                    strValue = "Use Key B";
                    break;
                case 6:
                    strValue = "Use Key A or B";
                    break;
                case 7:
                    strValue = "Never";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Only codes 0 and 6 allow increment; code 6 needs key B.
        /// </summary>
        private string m_strBlock_Increase(int i32Value)
        {
            string strValue = "";
            switch (i32Value)
            {
                case 0:
                    strValue = "Use Key A or B";
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    strValue = "Never";
                    break;
                case 6:
                    strValue = "Use Key B";
                    break;
                case 7:
                    strValue = "Never";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Codes 0, 1 and 6 allow decrement, transfer and restore with either key.
        /// </summary>
        private string m_strBlock_Decrease(int i32Value)
        {
            string strValue = "";
            switch (i32Value)
            {
                case 0:
                case 1:
                    strValue = "Use Key A or B";
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                    strValue = "Never";
                    break;
                case 6:
                    strValue = "Use Key A or B";
                    break;
                case 7:
                    strValue = "Never";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, or creates it if missing; the stored Text equals
        /// the index, which is what Load parses back. It also runs on selections set from code, not
        /// only user picks.
        /// </summary>
        private void cboBlock3_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strPath = "SOFTWARE\\CYTEREN\\MP_SDK_Demo";
            Microsoft.Win32.RegistryKey regMain = Microsoft.Win32.Registry.CurrentUser;

            Microsoft.Win32.RegistryKey regPath = regMain.CreateSubKey(strPath);
            regPath.SetValue("Block3", cboBlock3.Text);
            regPath.Close();
        }

        private void cboBlock0_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strPath = "SOFTWARE\\CYTEREN\\MP_SDK_Demo";
            Microsoft.Win32.RegistryKey regMain = Microsoft.Win32.Registry.CurrentUser;

            Microsoft.Win32.RegistryKey regPath = regMain.CreateSubKey(strPath);
            regPath.SetValue("Block0", cboBlock0.Text);
            regPath.Close();
        }

        private void cboBlock1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strPath = "SOFTWARE\\CYTEREN\\MP_SDK_Demo";
            Microsoft.Win32.RegistryKey regMain = Microsoft.Win32.Registry.CurrentUser;

            Microsoft.Win32.RegistryKey regPath = regMain.CreateSubKey(strPath);
            regPath.SetValue("Block1", cboBlock1.Text);
            regPath.Close();
        }

        private void cboBlock2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strPath = "SOFTWARE\\CYTEREN\\MP_SDK_Demo";
            Microsoft.Win32.RegistryKey regMain = Microsoft.Win32.Registry.CurrentUser;

            Microsoft.Win32.RegistryKey regPath = regMain.CreateSubKey(strPath);
            regPath.SetValue("Block2", cboBlock2.Text);
            regPath.Close();
        }

        /// <summary>
        /// Restores the same codes Load writes on first run; each assignment is persisted by the
        /// handlers, but txtData stays unchanged until Calculate is pressed.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            cboBlock3.SelectedIndex = 1;
            cboBlock2.SelectedIndex = 0;
            cboBlock1.SelectedIndex = 0;
            cboBlock0.SelectedIndex = 0;
        }
    }
}
