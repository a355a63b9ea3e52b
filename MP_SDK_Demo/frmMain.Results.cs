/*
 * Turns the reader's last reply, held in g_objSDK.RxData, into readable text for the response box
 * of the panel that sent the command, and also handles the serial-port menus and one protocol
 * button of the main form. Every m_vResult_ method reads a status at byte 5, where 0x01 means
 * success and 0xe0 means no response; most take the payload length as byte 2 minus 3 and read the
 * payload from byte 6. On success they print the payload as hex, print only the status, or, in one
 * case, decode fixed text fields; on any other status they print the hex code and a label from
 * GetReaderErrorName. A result method only reads the buffer and sends nothing, so it must run
 * after a command has filled RxData. The port menus and the protocol button share spMain and the
 * tab icons in tabMain.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public partial class frmMain : Form
    {
        #region (DESFire Mifare class error name)
        /// <summary>
        /// Get DESFire piccs error name
        /// </summary>
        /// <param name="byErrorCode"></param>
        /// <returns></returns>
        private string GetDesfireErrorName(byte byErrorCode)
        {
            // Each known status byte maps to one fixed label.
            string Name = "";

            // Twenty-one codes are recognised. Any other byte goes to the default label, including
            // 0x00 and the 0x01 value that the result methods treat as success.
            switch (byErrorCode)
            {
                case 0x0c: Name = "NO_CHANGES"; break;
                case 0x0e: Name = "OUT_OF_EEPROM_ERROR"; break;
                case 0x1c: Name = "ILLEGAL_COMMAND_CODE"; break;
                case 0x1e: Name = "INTEGRITY_ERROR"; break;
                case 0x40: Name = "NO_SUCH_KEY"; break;
                case 0x7e: Name = "LENGTH_ERROR"; break;
                case 0x9d: Name = "PERMISSION_DENIED"; break;
                case 0x9e: Name = "PARAMETER_ERROR"; break;
                case 0xa0: Name = "APPLICATION_NOT_FOUND"; break;
                case 0xa1: Name = "APPL_INTEGRITY_ERROR"; break;
                case 0xae: Name = "AUTHENTICATION_ERROR"; break;
                case 0xaf: Name = "ADDITIONAL_FRAME"; break;
                case 0xbe: Name = "BOUNDARY_ERROR"; break;
                case 0xc1: Name = "PICC_INTEGRITY_ERROR"; break;
                case 0xca: Name = "COMMAND_ABORTED"; break;
                case 0xcd: Name = "PICC_DISABLED_ERROR"; break;
                case 0xce: Name = "COUNT_ERROR"; break;
                case 0xde: Name = "DUPLICATE_ERROR"; break;
                case 0xee: Name = "EEPROM_ERROR"; break;
                case 0xf0: Name = "FILE_NOT_FOUND"; break;
                case 0xf1: Name = "FILE_INTEGRITY_ERROR"; break;

                // The default keeps the result from ever being empty, so an unknown byte such as
                // 0x42 still produces "(None)" instead of a blank pair of brackets.
                default: Name = "None";
                    break;
            }

            // The label is wrapped in brackets so it can be placed after a hex code; for example,
            // 0x9d returns "(PERMISSION_DENIED)".
            return ("(" + Name + ")");
        }
        #endregion
        #region (MP-SDK error name)
        /// <summary>
        /// Get MP-SDK error name
        /// </summary>
        /// <param name="byErrorCode"></param>
        /// <returns></returns>
        private string GetReaderErrorName(byte byErrorCode)
        {
            // This table holds codes from the reader itself. Bytes 0xa0, 0xa1 and 0xce have
            // different labels here than in GetDesfireErrorName, so a byte must be looked up in
            // the table that matches where it came from.
            string Name = "";

            // Thirteen codes are named. Every other byte, including the 0x01 success value, gives
            // "None".
            switch (byErrorCode)
            {
                case 0xa0: Name = "HALT error"; break;
                case 0xa1: Name = "MIFARE Authentication Error"; break;
                case 0xa2: Name = "MIFARE Access Error"; break;
                case 0xa3: Name = "MIFARE Response Error"; break;
                case 0xb0: Name = "ISO14443B Error"; break;
                case 0xd0: Name = "ISO15693 Error"; break;
                case 0xe0: Name = "No Response"; break;
                case 0xe1: Name = "Frame Error"; break;
                case 0xe2: Name = "Collision Error"; break;
                case 0xe3: Name = "Parity Error"; break;
                case 0xe4: Name = "CRC Error"; break;
                case 0xe5: Name = "Invalid Response"; break;

                // 0xce is named here as well as in the card table, where it has a different
                // meaning.
                case 0xce: Name = "PayWave Error"; break;
                default: Name = "None";
                    break;
            }

            // The result methods in this file handle 0xe0 before they call this method, so they
            // never display this table's 0xe0 entry. For example, 0xe4 returns "(CRC Error)".
            return ("(" + Name + ")");
        }
        #endregion
        #region (ISO7816)
        #region (ISO7816 Get ATR/ATS)
        /// <summary>
        /// Get ISO7816 ATR/ATS responese
        /// </summary>
        private void m_vResult_ISO7816_GetATR()
        {
            // The reply layout used here is shared by the other result methods: byte 5 is the
            // status, byte 2 minus 3 is the number of payload bytes, and the payload starts at
            // byte 6.
            byte[] byData;
            string strATR = "";

            // The reply to the ATR request must already be in RxData when this runs, because the
            // method only reads the buffer.
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO7816_GetATS.txtResponse;

            // The box is cleared first so an earlier reply can't stay on screen when a branch
            // below writes nothing.
            objTxtBox.Text = "";
            // An empty buffer leaves the box blank and returns before any byte is indexed.
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            // 0xe0 is written as plain text instead of going through GetReaderErrorName, so no hex
            // code is shown for this status.
            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                // The raw status is shown as two uppercase hex digits, with its name on the next
                // line. For example, 0xe4 shows "Response Error:E4" and then "(CRC Error)".
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                // Success writes a header line before the decoded payload.
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // Worked example: byData[2] = 0x0A gives 7 bytes at offsets 6 to 12. Each byte
                // becomes two hex digits with no separator, so the ATR is 14 characters long. If
                // byData[2] is below 3, the bound is negative, the loop does not run and "ATR:" is
                // shown empty.
                for (int i = 0; i < byData[2] - 3; i++)
                    strATR += byData[i + 6].ToString("X2");

                // The whole ATR stays on one line, however long it is, because no separators or
                // line breaks are put between bytes.
                objTxtBox.Text = objTxtBox.Text + "ATR:" + strATR + Environment.NewLine;
            }
        }
        #endregion

        #region (ISO7816 APDU)
        /// <summary>
        /// Get ISO7816 APDU responese
        /// </summary>
        private void m_vResult_ISO7816_APDU()
        {
            // This method uses the same status branches and payload rule as the ATR result. Only
            // the target box and the "Data:" label differ.
            byte[] byData;
            string strData = "";

            // The APDU reply must already be in RxData. The method reads the shared buffer once
            // and keeps the reference in byData.
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO7816_APDU.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                // Statuses other than 0x01 and 0xe0 are looked up in the reader table, not the
                // card table.
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // Example: byData[2] = 5 gives 2 payload bytes at offsets 6 and 7. The bytes 0x12
                // 0x34 are shown as "Data:1234".
                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion

        #region (ISO7816 Special TaiwanHealthIC)
        /// <summary>
        /// Get ISO7816 special test for Taiwan health IC
        /// </summary>
        private void m_vResult_ISO7816_Special_HealthIC_Taiwan()
        {
            // Unlike the hex dumps elsewhere, the success branch decodes text fields at fixed
            // offsets up to byte 55 and does not use the length in byte 2.
            byte[] byData;
            string strName = "";

            byData = g_objSDK.RxData;
            // The output goes to this panel's own response box, so the other panels keep their
            // text.
            TextBox objTxtBox = m_objISO7816_Special_TaiwanHealthIC.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
                // The card ID is the 12 bytes at offsets 6 to 17, decoded as text with
                // Encoding.Default instead of being shown as hex.
                objTxtBox.Text = objTxtBox.Text + "Card ID:" + Encoding.Default.GetString(byData, 6, 12) + Environment.NewLine;  
                // The personal ID is the 10 bytes at offsets 38 to 47, right after the 20-byte
                // name field at 18 to 37.
                objTxtBox.Text = objTxtBox.Text + "Personal ID:" + Encoding.Default.GetString(byData, 38, 10) + Environment.NewLine;
                // Bytes 48 to 54 are split into text pieces of 3, 2 and 2 characters and joined
                // with slashes. For example, "123", "04" and "05" show as "123/04/05".
                objTxtBox.Text = objTxtBox.Text + "Birthday:" + Encoding.Default.GetString(byData, 48, 3) + "/" + Encoding.Default.GetString(byData, 51, 2) + "/" + Encoding.Default.GetString(byData, 53, 2) + Environment.NewLine;
                // Only the exact one-character string "M" at byte 55 shows "Male". Any other byte,
                // including a space or zero, shows "Female".
                objTxtBox.Text = objTxtBox.Text + "Sex:" + (Encoding.Default.GetString(byData, 55, 1) == "M" ? "Male" : "Female")  + Environment.NewLine;

                // The name field starts at offset 18 and runs up to, but not including, offset 38.
                int i = 18;

                // The name is read two bytes at a time and ends at the first pair of zero bytes,
                // or at the end of its 20-byte field, where the personal ID starts.
                while (i < 38)
                {
                    // Both bytes of the pair must be zero to stop. A pair with only one zero byte
                    // is still decoded.
                    if (byData[i] == 0x00 && byData[i + 1] == 0x00)
                        break;

                    // Each pair is decoded with code page 950, so a double-byte character is never
                    // split across two calls. Ten pairs give at most ten decoded pieces.
                    strName += Encoding.GetEncoding(950).GetString(byData, i, 2);
                    // Example: nonzero bytes at 18 to 21 and zeros at 22 and 23 decode two pairs,
                    // then stop when i = 22.
                    i = i + 2;
                }

                // The name line has no trailing newline because it is the last line written.
                objTxtBox.Text = objTxtBox.Text + "Name:" + strName;
             }
        }
        #endregion
        #endregion
        #region (ISO14443B)
        #region (ISO14443B Get UID/PUPI)
        /// <summary>
        /// Get ISO14443B UID/PUPI responese
        /// </summary>
        private void m_vResult_ISO14443B_GetUID()
        {
            // The UID is shown as hex using the shared layout. For example, byData[2] = 7 gives
            // the four bytes at offsets 6 to 9 and an 8-character UID.
            byte[] byData;
            string strUID = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_GetUID.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            // Status 0xe0 is checked before the general error branch so the reader's no-response
            // code gets its own short message.
            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                // The second line repeats the status as a name from the reader table, so it always
                // has the form "(...)", even for an unknown code.
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // The count comes from byte 2 alone, so the number of hex digits shown is always
                // twice byData[2] minus 6 when that is positive.
                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "UID:" + strUID + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443B ATTRIB)
        /// <summary>
        /// Get ISO14443B ATTRIB responese
        /// </summary>
        private void m_vResult_ISO14443B_ATTRIB()
        {
            // Only the status is reported. On success no payload byte is read, so byte 2 is
            // ignored.
            byte[] byData;

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_ATTRIB.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            // The same three-way status check as the other result methods decides between no
            // response, error and success.
            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                // The success text is the whole result for this command. Nothing after the status
                // byte is displayed.
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443B APDU)
        /// <summary>
        /// Get ISO14443B APDU responese
        /// </summary>
        private void m_vResult_ISO14443B_APDU()
        {
            // This method decodes the same way as the ISO7816 APDU result but writes to its own
            // panel, so the two can be changed separately.
            byte[] byData;
            string strData = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_APDU.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // Example: byData[2] = 6 shows three bytes, 6 to 8, as six hex characters after
                // "Data:".
                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443B Deselect)
        /// <summary>
        /// Get ISO14443B DESELECT responese
        /// </summary>
        private void m_vResult_ISO14443B_Deselect()
        {
            // This deselect result reports only the status, and it clears the box first like the
            // others.
            byte[] byData;

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_Deselect.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                // On success only the header line is written. Any bytes after the status stay
                // unshown.
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443B CEPAS Get UID/PUPI)
        /// <summary>
        /// Get ISO14443B UID/PUPI responese
        /// </summary>
        private void m_vResult_ISO14443B_Cepas_GetUID()
        {
            // The decoding is the same as in m_vResult_ISO14443B_GetUID, but the output goes to a
            // separate panel, so an edit to one method does not affect the other.
            byte[] byData;
            string strUID = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_Cepas_GetUID.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                // An empty buffer leaves the box blank; no status text is produced.
                objTxtBox.Text = "";               
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // The UID length follows byte 2. With byData[2] = 11, eight bytes at offsets 6 to
                // 13 give a 16-character UID.
                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "UID:" + strUID + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443B SRI Get UID/PUPI)
        /// <summary>
        /// Get ISO14443B UID/PUPI responese
        /// </summary>
        private void m_vResult_ISO14443B_SRI_GetUID()
        {
            // The UID is read with the shared layout and shown as continuous hex on this panel's
            // response box.
            byte[] byData;
            string strUID = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_SRI_GetUID.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                // The error text uses GetReaderErrorName, so a code that table does not know shows
                // "(None)" under the hex value.
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "UID:" + strUID + Environment.NewLine;
            }
        }
        #endregion
        #region(ISO14443B SRI ReadBlock)
        /// <summary>
        /// Get ISO14443B SRI Read responese
        /// </summary>
        private void m_vResult_ISO14443B_SRI_Read()
        {
            // The block contents are shown as hex. For example, byData[2] = 7 shows four data
            // bytes as eight characters.
            byte[] byData;
            string strData = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_SRI_ReadBlock.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion
        #region(ISO14443B SRI WriteBlock)
        /// <summary>
        /// Get ISO14443B SRI Write responese
        /// </summary>
        private void m_vResult_ISO14443B_SRI_Write()
        {
            // The write result reports only whether the reader returned success. The payload
            // length in byte 2 is not consulted.
            byte[] byData;
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443B_SRI_WriteBlock.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                // A success here means the reader returned 0x01; the data is not read back to
                // compare.
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443B PicoTag Get UID/PUPI)
        /// <summary>
        /// Get ISO14443B PicoTag UID/PUPI responese
        /// </summary>
        private void m_vResult_PicoTag_GetUID()
        {
            // The UID is shown in hex using the payload length from byte 2 and the start offset 6.
            byte[] byData;
            string strUID = "";

            byData = g_objSDK.RxData;          
            TextBox objTxtBox = m_objPicoTag_GetUID.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "UID:" + strUID + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443B PicoTag Read)
        /// <summary>
        /// Get ISO14443B PicoTag Read responese
        /// </summary>
        private void m_vResult_PicoTag_Read()
        {
            // The buffer for read data is named strUID but holds the block contents, and it is
            // labelled "Data:" in the output.
            byte[] byData;
            string strUID = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objPicotag_Read.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
                // Example: byData[2] = 11 shows eight bytes, offsets 6 to 13, as sixteen hex
                // characters.
                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strUID + Environment.NewLine;
            }
        }
        #endregion
        #endregion
        #region (Felica)
        #region (Felica Get UID)
        /// <summary>
        /// Get Felica UID response
        /// </summary>
        private void m_vResult_Felica_GetUID()
        {
            // The UID is taken as the payload bytes from offset 6, byData[2] minus 3 of them, and
            // printed as hex.
            byte[] byData;
            string strUID = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objFelica_GetUID.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
                // There is no space between bytes, so an 8-byte UID appears as one 16-character
                // string.
                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + "UID:" + strUID + Environment.NewLine;
            }
        }
        #endregion
        #endregion
        #region (ISO15693)
        #region (ISO15693 Get UID)
        /// <summary>
        /// Get ISO15693 UID response
        /// </summary>
        private void m_vResult_ISO15693_GetUID()
        {
            // The UID reply is decoded with the same layout; the byte order is kept exactly as it
            // arrives in the buffer.
            byte[] byData;
            string strUID = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO15693_GetUID.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // With byData[2] = 11, bytes 6 to 13 form a 16-character UID string.
                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "UID:" + strUID + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO15693 Read)
        /// <summary>
        /// Get ISO15693 read block responese
        /// </summary>
        private void m_vResult_ISO15693_Read()
        {
            // Block data is printed as hex in the order received, with no grouping by block.
            byte[] byData;
            string strData = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO15693_ReadBlock.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
                // The number of bytes shown depends only on byte 2, so a multi-block reply is
                // printed as one run of hex.
                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO15693 Write)
        /// <summary>
        /// Get ISO15693 write block responese
        /// </summary>
        private void m_vResult_ISO15693_Write()
        {
            // Only the status is reported for a write. A success does not include a read-back of
            // the block.
            byte[] byData;

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO15693_WriteBlock.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                // Error statuses other than 0xe0 show the raw hex code and the reader-table name.
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #endregion
        #region (ISO14443A)
        #region (ISO14443A Get UID/PUPI)
        /// <summary>
        /// Get ISO14443A UID response
        /// </summary>
        private void m_vResult_ISO14443A_GetUID()
        {
            // The UID is printed as hex from the payload. With byData[2] = 7, four bytes give
            // eight characters, and with 10, seven bytes give fourteen.
            byte[] byData;
            string strUID = "";
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_GetUID.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                for (int i = 0; i < byData[2] - 3; i++)
                    strUID += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "UID:" + strUID + Environment.NewLine;
             }
        }
        #endregion
        #region (ISO14443A RATS)
        /// <summary>
        /// Get ISO14443A RATS responese
        /// </summary>
        private void m_vResult_ISO14443A_RATS()
        {
            // Only the status is shown. Any answer bytes after it are not printed.
            byte[] byData;

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_RATS.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                // Success writes only the header line.
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A APDU)
        /// <summary>
        /// Get ISO14443A APDU responese
        /// </summary>
        private void m_vResult_ISO14443A_APDU()
        {
            // The APDU reply payload is printed as hex after "Data:", using the shared length
            // rule.
            byte[] byData;
            string strData = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_APDU.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // Example: byData[2] = 5 prints two bytes, so the line reads "Data:" followed by
                // four hex characters.
                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A DESELECT)
        /// <summary>
        /// Get ISO14443A DESELECT responese
        /// </summary>
        private void m_vResult_ISO14443A_Deselect()
        {
            // Only the status is reported for deselect; the payload is not examined.
            byte[] byData;

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_Deselect.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A ReadMifare)
        /// <summary>
        /// Get ISO14443A Read Mifare responese
        /// </summary>
        private void m_vResult_ISO14443A_ReadMifare()
        {
            // The block read is shown as hex. For example, byData[2] = 19 gives sixteen bytes at
            // offsets 6 to 21 and 32 characters.
            byte[] byData;
            string strData = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_ReadMifare.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                // The status is formatted with "X2", so a value below 0x10 still shows two digits,
                // for example "0A".
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A WriteMifare)
        /// <summary>
        /// Get ISO14443A Write Mifare responese
        /// </summary>
        private void m_vResult_ISO14443A_WriteMifare()
        {
            // Only the status is reported. A success line appears solely when byte 5 equals 0x01.
            byte[] byData;
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_WriteMifare.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A Ultralight ReadPage)
        /// <summary>
        /// Get ISO14443A Ultralight Read Page responese
        /// </summary>
        private void m_vResult_ISO14443A_Ultralight_ReadPage()
        {
            // Page data is printed as hex using the payload length from byte 2.
            byte[] byData;
            string strData = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_Ultralight_Read.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // Example: byData[2] = 19 prints sixteen bytes as 32 hex characters.
                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A Ultralight WritePage)
        /// <summary>
        /// Get ISO14443A Ultralight Write Page responese
        /// </summary>
        private void m_vResult_ISO14443A_Ultralight_WritePage()
        {
            // Only the status is reported for a page write. Bytes after the status are not read.
            byte[] byData;
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_Ultralight_Write.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A UltralightC Auth)
        /// <summary>
        /// Get ISO14443A UltralightC Auth responese
        /// </summary>
        private void m_vResult_ISO14443A_UltralightC_Auth()
        {
            // Only the status is shown for authentication. No payload is read, even on success.
            byte[] byData;
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_UltralightC_Auth.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                // A failed authentication shows the reader's code and its name from the reader
                // table, not from the card table.
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A UltralightC ReadPage)
        /// <summary>
        /// Get ISO14443A UltralightC Read Page responese
        /// </summary>
        private void m_vResult_ISO14443A_UltralightC_ReadPage()
        {
            // Page data is printed as continuous hex using the shared length rule.
            byte[] byData;
            string strData = "";

            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_UltralightC_Read.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;

                // With byData[2] = 7, four bytes at offsets 6 to 9 are printed.
                for (int i = 0; i < byData[2] - 3; i++)
                    strData += byData[i + 6].ToString("X2");

                objTxtBox.Text = objTxtBox.Text + "Data:" + strData + Environment.NewLine;
            }
        }
        #endregion
        #region (ISO14443A UltralightC WritePage)
        /// <summary>
        /// Get ISO14443A UltralightC Write Page responese
        /// </summary>
        private void m_vResult_ISO14443A_UltralightC_WritePage()
        {
            // Only the status is reported for a page write on this panel.
            byte[] byData;
            byData = g_objSDK.RxData;
            TextBox objTxtBox = m_objISO14443A_UltralightC_Write.txtResponse;

            objTxtBox.Text = "";
            if (byData.Length <= 0)
            {
                objTxtBox.Text = "";
                return;
            }

            if (byData[5] == 0xe0)
            {
                // Response error
                objTxtBox.Text = "No Response";
            }
            else if (byData[5] != 0x01)
            {
                objTxtBox.Text = "Response Error:" + byData[5].ToString("X2");
                objTxtBox.Text = objTxtBox.Text + Environment.NewLine + GetReaderErrorName(byData[5]);
            }
            else if (byData[5] == 0x01)
            {
                // Response OK
                objTxtBox.Text = "";
                // On success the box shows only the header line.
                objTxtBox.Text = objTxtBox.Text + "Response OK" + Environment.NewLine;
            }
        }
        #endregion
        #endregion
        #region (Event procedure)
        #region (Menu event procedure)
 
        #region (Open port menu event procedure)
        /// <summary>
        /// Menu event - Open port
        /// </summary>
        private void m_vOpenPort(object sender, EventArgs e)
        {
            // The item text is the port name, because mnuPorts_Click builds each item from a name
            // returned by GetPortNames.
            ToolStripMenuItem objMenuItem = (ToolStripMenuItem)sender;

            // SerialPort does not accept a new PortName while it is open, so an open port is
            // closed first. If Open then fails, the old port stays closed.
            if (spMain.IsOpen)
                spMain.Close();

            try
            {
                // Only the name changes. The baud rate, parity, data bits and stop bits keep their
                // current values and are echoed in the status bar.
                spMain.PortName = objMenuItem.Text;
                spMain.Open();

                // The status bar is set only after Open succeeds, so it describes the port that is
                // actually open.
                labStatus.Text = "Port:" + spMain.PortName + " " +
                                          ",Baudrate:" + spMain.BaudRate.ToString() + " " +
                                          ",Parity:" + spMain.Parity.ToString() + " " +
                                          ",Data bit:" + spMain.DataBits.ToString() + " " +
                                          ",Stop bit:" + spMain.StopBits.ToString();

                // Configuration stays locked while a port is open and is unlocked again in
                // mnuClosePort_Click. If Open throws, this line is skipped and the menu keeps its
                // previous state.
                mnu_Port_Config.Enabled = false;
            }
            catch (Exception ex)
            {
                // The failure is only shown in a message box. The status bar keeps its previous
                // text.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region (Port menu click event procedure)
        /// <summary>
        /// Menu event - After click port select item
        /// </summary>
        private void mnuPorts_Click(object sender, EventArgs e)
        {
            // The list is read again on every click, so ports added or removed since the last
            // click are shown.
            String[] strPorts = System.IO.Ports.SerialPort.GetPortNames();

            // Clearing removes the old items together with their handlers, so each port item has
            // exactly one m_vOpenPort handler.
            mnuOpenPort.DropDownItems.Clear();
            // The count is shown in the menu text. For example, three ports show "Open(3)", and no
            // ports show "Open(0)" with an empty submenu.
            mnuOpenPort.Text = "Open(" + strPorts.Count().ToString() + ")";

            for (int i = 0; i < strPorts.Count(); i++)
            {
                mnuOpenPort.DropDownItems.Add(strPorts[i]);
                // The handler is attached to the item just added, found as the last entry in the
                // collection.
                mnuOpenPort.DropDownItems[mnuOpenPort.DropDownItems.Count - 1].Click += new EventHandler(m_vOpenPort);
            }
        }

        #endregion

        #region (Close port menu event procedure)
        /// <summary>
        /// Menu event - Close port
        /// </summary>
        private void mnuClosePort_Click(object sender, EventArgs e)
        {
            labStatus.Text = "";

            // Icons on all tabs except the one titled "ISO7816" go back to index 0, so no protocol
            // is marked after the port closes. The ISO7816 tab keeps its icon.
            for (int i = 0; i < tabMain.TabCount; i++)
                if (tabMain.TabPages[i].Text != "ISO7816")
                    tabMain.TabPages[i].ImageIndex = 0;

            // The close call runs only when the port is open, so a repeated click just updates the
            // label and the menu.
            if (spMain.IsOpen)
                spMain.Close();

            // The port configuration menu is usable again now that no port is open.
            mnu_Port_Config.Enabled = true;
            labStatus.Text = "Port Closed";
        }
        #endregion

        /// <summary>
        /// Shows the about form as a modal dialog, so the main form takes no input until it is
        /// closed.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout objAbout = new frmAbout();
            objAbout.ShowDialog();
        }

        #endregion
         
        #region (Button click event procedure)

        #region (Button click - Set iso14443A protocol)
        /// <summary>
        /// Button click - Set iso14443a protocol to device
        /// </summary>
        private void btnISO14443A_SetProtocol_Click(object sender, EventArgs e)
        {
            // All protocol markers are cleared first, so at most the first tab ends up marked
            // after this call.
            for (int i = 0; i < tabMain.TabCount; i++)
                if (tabMain.TabPages[i].Text != "ISO7816")
                    tabMain.TabPages[i].ImageIndex = 0;

            m_bSettingProtocol = true;
            g_objSDK.General_SelectProtocol(libMpSDK.cls_MP_SDK.CommunicationProtocol.ISO14443A);

            // RxData is read as soon as General_SelectProtocol returns. A status of 0x01 at byte 5
            // gives the first tab icon 1; any other status leaves every tab except the ISO7816 tab
            // at index 0.
            try
            {
                // Any exception thrown while reading the reply, for example from a buffer shorter
                // than six bytes, is discarded by the empty catch, and the tab stays unmarked.
                if (g_objSDK.RxData[5] == 0x01)
                    tabMain.TabPages[0].ImageIndex = 1;
            }
            catch
            {
            }
        }

        #endregion

        #endregion

        #endregion
    }

}
