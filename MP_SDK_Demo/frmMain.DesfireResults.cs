/*
 * Turns the reply bytes that g_objSDK leaves in RxData after a DESFire card command into readable
 * text in the txtResponse box of the matching command panel. Each handler reads RxData, clears its
 * own box and checks the status byte at index 5. 0xE0 gives "No Response", any value other than
 * 0x01 gives "Response Error" with the byte in hex, and 0xDF also adds byte 6 with the name
 * GetDesfireErrorName returns for it. On 0x01 most handlers print only "Response OK", while the
 * file-settings, file-ID, free-memory, application-ID, key-setting, key-version and version
 * handlers also decode fields from index 6 onward. The handlers send nothing themselves, so their
 * output shows whatever reply RxData holds when they run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public partial class frmMain : Form
    {
        /////////////////////////////////////////////////////////////////////
        #region "Desfire Result"



        private void m_vResult_Desfire_AbortTransaction()
        {
            // Reads the SDK's receive buffer as it is at call time, so this handler has to run
            // after the abort command's reply has arrived.
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_AbortTransaction.txtResponse;
            Result.Text = "";
            // An empty buffer leaves the box blank instead of reporting an error.
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				// Status 0xE0 at index 5 is reported as plain text and ends the handler before any
				// error decoding.
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				// Any status other than 0x01 is shown as two hex digits, e.g. 0x0A gives "Response
				// Error:0A".
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					// Only status 0xDF has a second code in byte 6, which is appended as hex
					// followed by its name from GetDesfireErrorName.
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                // An abort reply is not decoded further, so the success line is the whole output.
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Reports the outcome of a commit with the same status checks as the abort handler, but
        /// writes into the commit panel's box.
        /// </summary>
        private void m_vResult_Desfire_CommitTransaction()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_CommitTransaction.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                // On success no bytes after the status are read.
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Shows only whether a file-settings change succeeded or failed; on success nothing after
        /// the status byte is decoded.
        /// </summary>
        private void m_vResult_Desfire_ChangeFileSetting()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_ChangeFileSetting.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Decodes a file-settings reply. Byte 6 is the file type, bytes 7 and 8 hold four 4-bit
        /// access values, and the layout from byte 9 on depends on the file type. Every multi-byte
        /// number is stored least significant byte first and is rebuilt by shifting left 8 bits and
        /// adding the next lower byte.
        /// </summary>
        private void m_vResult_Desfire_GetFileSetting()
        {
            byte[] l_bResponse= g_objSDK.RxData;
            var Result = m_objDesfire_GetFileSetting.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                // l_iMaxRecords and l_iCurrentRecord hold the record counts below. l_iSize is reused
                // for each multi-byte field in turn.
                int l_iSize = 0;
                int l_iMaxRecords;
                int l_iCurrentRecord;
                int l_iReadAccess, l_iWriteAccess;
                int l_iReadWriteAccess, l_iChangeAccess;
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
                // Types 0 to 4 get a name line; any other type byte prints no type line, but the
                // access rights below are still printed.
                switch (l_bResponse[6])
                {
                case 00:
                    Result.Text += "File Type:Standard Data File" + System.Environment.NewLine;
                    break;
                case 01:
                    Result.Text += "File Type:Backup Data File" + System.Environment.NewLine;
                    break;
                case 02:
                    Result.Text += "File Type:Value File" + System.Environment.NewLine;
                    break;
                case 03:
                    Result.Text += "File Type:Linear Record File" + System.Environment.NewLine;
                    break;
                case 04:
                    Result.Text += "File Type:Cyclic Record File" + System.Environment.NewLine;
                    break;
                }
                // Byte 8 is split into two 4-bit access values, e.g. 0x3E gives Read Access 3 and
                // Write Access 14.
                l_iWriteAccess = (l_bResponse[8] & 0x0F);
                l_iReadAccess = (((l_bResponse[8] & 0xF0) >> 4));

                Result.Text += "Read Access:" + l_iReadAccess + System.Environment.NewLine;
                Result.Text += "Write Access:" + l_iWriteAccess + System.Environment.NewLine;

                // Byte 7 is split the same way, high nibble Read/Write and low nibble Change, e.g.
                // 0x10 gives 1 and 0.
                l_iChangeAccess = (l_bResponse[7] & 0x0F);
                l_iReadWriteAccess = (((l_bResponse[7] & 0xF0) >> 4));

                Result.Text += "Read/Write Access:" + l_iReadWriteAccess + System.Environment.NewLine;
                Result.Text += "Change Access:" + l_iChangeAccess + System.Environment.NewLine;

                // A second switch on the same type byte picks the size-field layout; an unknown
                // type prints nothing after the access lines.
                switch (l_bResponse[6])
                {
                    case 0x00:
                    case 0x01:
                        {
                            // Standard and backup files keep a 3-byte size in bytes 9 to 11.
                            // l_iSize is still 0 from its declaration, so the steps build
                            // byte11<<16 | byte10<<8 | byte9, e.g. 0x20,0x00,0x00 gives 32.
                            l_iSize += l_bResponse[11];
                            l_iSize = (l_iSize << 8);
                            l_iSize += l_bResponse[10];
                            l_iSize = (l_iSize << 8);
                            l_iSize += l_bResponse[9];
                            Result.Text += "File Size:" + l_iSize + System.Environment.NewLine;
                        }
                        break;
                    case 0x02:
                        {
                            // Value files carry three 4-byte little-endian numbers, and l_iSize is
                            // reset to 0 before each one so the earlier shifts do not carry into
                            // the next.
                            l_iSize = 0;
                            // Bytes 9 to 12 form the lower limit. A top byte of 0x80 or more lands
                            // in int's sign bit, so the printed number is negative, e.g.
                            // FF,FF,FF,FF gives -1.
                            l_iSize += l_bResponse[12];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[11];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[10];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[9];
                            Result.Text += "Lower Limit:" + l_iSize + System.Environment.NewLine;
                            l_iSize = 0;
                            // Bytes 13 to 16 form the upper limit, built the same way, low byte
                            // first.
                            l_iSize += l_bResponse[16];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[15];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[14];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[13];
                            Result.Text += "Upper Limit:" + l_iSize + System.Environment.NewLine;
                            l_iSize = 0;
                            // Bytes 17 to 20 hold the current value.
                            l_iSize += l_bResponse[20];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[19];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[18];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[17];
                            Result.Text += "Value:" + l_iSize + System.Environment.NewLine;
                            // Byte 21 is read as a flag: any non-zero value prints Enable and zero
                            // prints Disable.
                            Result.Text += "Limited Credit:" + ((l_bResponse[21]>0)?"Enable":"Disable") + System.Environment.NewLine;
                        }
                        break;
                    case 0x03:
                    case 0x04:
                        {
                            // Linear and cyclic record files hold three 3-byte little-endian
                            // counts in turn: record size in bytes 9 to 11, maximum records in 12
                            // to 14 and current record count in 15 to 17.
                            l_iSize = 0;
                            l_iSize += l_bResponse[11];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[10];
                            l_iSize = ((l_iSize << 8));
                            l_iSize += l_bResponse[9];
                            Result.Text += "Record Size:" + l_iSize + System.Environment.NewLine;
                            // Each counter starts from 0 before its three bytes are folded in,
                            // e.g. bytes 12 to 14 of 0x0A,0x00,0x00 give 10 maximum records.
                            l_iMaxRecords = 0;
                            l_iMaxRecords += l_bResponse[14];
                            l_iMaxRecords = ((l_iMaxRecords << 8));
                            l_iMaxRecords += l_bResponse[13];
                            l_iMaxRecords = ((l_iMaxRecords << 8));
                            l_iMaxRecords += l_bResponse[12];
                            Result.Text += "Max Records:" + l_iMaxRecords + System.Environment.NewLine;
                            l_iCurrentRecord = 0;
                            l_iCurrentRecord += l_bResponse[17];
                            l_iCurrentRecord = ((l_iCurrentRecord << 8));
                            l_iCurrentRecord += l_bResponse[16];
                            l_iCurrentRecord = ((l_iCurrentRecord << 8));
                            l_iCurrentRecord += l_bResponse[15];
                            Result.Text += "Current Record:" + l_iCurrentRecord + System.Environment.NewLine;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Creating a cyclic record file returns only a status, so the handler prints success or
        /// the error codes and nothing else.
        /// </summary>
        private void m_vResult_Desfire_CreateCyclicRecordFile()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_CreateCyclicRecordFile.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Linear record file creation is reported the same way, with no payload decoded on
        /// success.
        /// </summary>
        private void m_vResult_Desfire_CreateLinearRecordFile()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_CreateLinearRecordFile.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Prints the status of a value-file creation into that panel's box; the limits and value
        /// are not echoed back here.
        /// </summary>
        private void m_vResult_Desfire_CreateValueFile()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_CreateValueFile.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Reports whether a backup data file was created, using only the status byte and, for
        /// 0xDF, the error byte.
        /// </summary>
        private void m_vResult_Desfire_CreateBackupDataFile()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_CreateBackupDataFile.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Deleting a file reports only status; a success line means the reply carried status 0x01.
        /// </summary>
        private void m_vResult_Desfire_DeleteFile()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_DeleteFile.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Reports the result of creating a standard data file, with the same status handling as
        /// the other create handlers.
        /// </summary>
        private void m_vResult_Desfire_CreateStdDataFile()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_CreateStdDataFile.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Lists the file numbers from a file-ID reply in decimal, one per line.
        /// </summary>
        private void m_vResult_Desfire_GetFileIDs()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            // File IDs start right after the status byte at index 5.
            int l_iIndex = 6;
            var Result = m_objDesfire_GetFileIDs.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
			}
			/* Response OK */
			if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
                Result.Text += "File IDs:" + System.Environment.NewLine;
                // The loop runs while at least one byte remains after the current index, so the
                // last byte of the buffer is never printed: with a length of 10 it prints bytes 6,
                // 7 and 8 and stops.
                while (l_bResponse.Length - 1 - l_iIndex >= 1)
                {
                    // File IDs are printed in decimal, unlike the hex used for application IDs.
                    Result.Text += l_bResponse[l_iIndex].ToString() + System.Environment.NewLine;
                    l_iIndex += 1;
                }
            }
        }

        /// <summary>
        /// A key change returns only status, so success prints just the OK line.
        /// </summary>
        private void m_vResult_Desfire_ChangeKey()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_ChangeKey.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Reports whether the key-settings change succeeded; the new settings are not read back.
        /// </summary>
        private void m_vResult_Desfire_ChangeKeySettings()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_ChangeKeySettings.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;

            }
        }

        /// <summary>
        /// Format reports only status; a success line means byte 5 was 0x01.
        /// </summary>
        private void m_vResult_Desfire_FormatPICC()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_FormatPICC.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Reports free memory as a 3-byte little-endian number read from bytes 6 to 8.
        /// </summary>
        private void m_vResult_Desfire_FreeMemory()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            int l_iSize = 0;
            var Result = m_objDesfire_FreeMemory.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
                Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
                // Byte 8 is loaded first so it ends up as the most significant byte: bytes 6 to 8
                // of 0x00,0x10,0x00 give 0x001000 = 4096 bytes.
                l_iSize = l_bResponse[8];
                l_iSize = (l_iSize <<8);
                l_iSize += l_bResponse[7];
                l_iSize = (l_iSize <<8);
                l_iSize += l_bResponse[6];
                Result.Text += "Size:" + l_iSize.ToString() + " Bytes" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Application creation returns only status, shown as OK or as the error codes.
        /// </summary>
        private void m_vResult_Desfire_CreateApplication()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_CreateApplication.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Deleting an application is reported with the same status checks, and no payload is
        /// decoded on success.
        /// </summary>
        private void m_vResult_Desfire_DeleteApplication()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_DeleteApplication.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;

            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Lists application IDs from byte 6 onward, three bytes per ID, in hex.
        /// </summary>
        private void m_vResult_Desfire_GetApplicationIDS()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            // Starts right after the status byte and moves forward by 3 for each ID.
            int l_iIndex = 6;
            var Result = m_objDesfire_GetApplicationIDS.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
                Result.Text += "AIDs:" + System.Environment.NewLine;
                // Only whole 3-byte groups are printed and one or two trailing bytes are skipped:
                // a length of 13 prints the groups at 6 and 9 and stops at 12.
                while (l_bResponse.Length -l_iIndex >= 3)
                {
                    // Each byte becomes two hex digits in the order received, so bytes
                    // 0x01,0x02,0x03 print as 010203.
                    Result.Text += l_bResponse[l_iIndex].ToString("X2") + l_bResponse[l_iIndex + 1].ToString("X2") + l_bResponse[l_iIndex + 2].ToString("X2") + System.Environment.NewLine;
                    l_iIndex += 3;
                }
            }
        }

        /// <summary>
        /// Authentication reports only status here; no session data from the reply is decoded or
        /// stored.
        /// </summary>
        private void m_vResult_Desfire_Authenticate()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_Authenticate.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes two key-setting bytes. Byte 7 holds the key count and a crypto selector, and
        /// byte 6 holds the change-key access value and four Yes/No flags.
        /// </summary>
        private void m_vResult_Desfire_GetKeySetting()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            // Names looked up by the top two bits of byte 7.
            string[] l_sCryptoType = new String[3] { "(3)DES", "3K3DES", "AES" };
            var Result = m_objDesfire_GetKeySetting.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
                // The low nibble of byte 7 is the key count, e.g. 0x83 gives 3 keys, and (0x83 >>
                // 6) & 3 = 2 picks AES on the next line.
                Result.Text += "Max Number Of Keys:" + (l_bResponse[7] & 0x0f).ToString("")+System.Environment.NewLine;
                Result.Text += "Authenicate:" + l_sCryptoType[(l_bResponse[7] >> 6) & 3]+System.Environment.NewLine;
                // The high nibble of byte 6 is printed as the change-key access number, e.g. 0xEF
                // gives 14. Its low four bits each drive one Yes/No line below, from bit 3 down to
                // bit 0.
                Result.Text += "ChangeKey Access:" + ((l_bResponse[6]>>4)&0x0F).ToString() + System.Environment.NewLine;
                Result.Text += Environment.NewLine;
                // Each flag line tests a single bit with a mask, so any set bit prints Yes
                // whatever the other bits hold.
                Result.Text += "Configration Changable:" + (((l_bResponse[6]&0x08) > 0) ? "Yes" : "No") + System.Environment.NewLine;
                Result.Text += Environment.NewLine;
                Result.Text += "Free Create/Delete Without Master Key:" + (((l_bResponse[6] & 0x04) > 0) ? "Yes" : "No") + System.Environment.NewLine;
                Result.Text += Environment.NewLine;
                Result.Text += "Free Direct List Access Without Master Key:" + (((l_bResponse[6] & 0x02) > 0) ? "Yes" : "No") + System.Environment.NewLine;
                Result.Text += Environment.NewLine;
                Result.Text += "Allow Change Master Key:" + (((l_bResponse[6] & 0x01) > 0) ? "Yes" : "No") + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Prints the one-byte key version from index 6 as two hex digits.
        /// </summary>
        private void m_vResult_Desfire_GetKeyVersion()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_GetKeyVersion.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
                // For example, 0x00 prints as 00 and 0x1F as 1F.
                Result.Text += "Key Version:" + l_bResponse[6].ToString("X2") + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes selected fields of a version reply at fixed offsets: hardware version from bytes
        /// 9 and 10, memory size from byte 11, software version from bytes 16 and 17, and year from
        /// byte 33.
        /// </summary>
        private void m_vResult_Desfire_GetVersion()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_GetVersion.txtResponse;
            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
                // Integer division halves byte 11 before it is used as the power of two, so 0x18
                // (24) gives 2^12 = 4096 and 0x19 (25) gives the same result.
                Result.Text += "Memory Size:" + (System.Math.Pow(2,(l_bResponse[11]/2))).ToString() + System.Environment.NewLine;
                // Major and minor numbers are printed in decimal and joined with a dot, e.g. bytes
                // 1 and 0 give 1.0.
                Result.Text += "Hardware Version:" + l_bResponse[9].ToString()+"."+ l_bResponse[10].ToString() + System.Environment.NewLine;
                Result.Text += "Software Version:" + l_bResponse[16].ToString()+"."+ l_bResponse[17].ToString() + System.Environment.NewLine;
                // A year byte above 9 is printed with a hex format, so its hex digits follow the
                // literal "20". Values up to 9 are padded to two decimal digits, e.g. 5 shows as
                // 05.
                if(l_bResponse[33]>9)
                    Result.Text += "Manufacture Year:20" + l_bResponse[33].ToString("X00") + System.Environment.NewLine;
                else
                    Result.Text += "Manufacture Year:20" + l_bResponse[33].ToString("00") + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Selecting an application returns only status, so success prints the OK line with no
        /// further fields.
        /// </summary>
        private void m_vResult_Desfire_SelectApplication()
        {
            byte[] l_bResponse = g_objSDK.RxData;
            var Result = m_objDesfire_SelectApplication.txtResponse;

            Result.Text = "";
            if (l_bResponse.Length <= 0)
            {
                Result.Text = "";
                return;
            }
			/* No Response */
			if (l_bResponse[5] == 0xE0)
			{
				Result.Text = "No Response";
				return;
			}
			/* Response Error */
			if (l_bResponse[5] != 0x01)
            {
				Result.Text = "Response Error:" + l_bResponse[5].ToString("X2");
				/* Desfire Error */
				if (l_bResponse[5] == 0xDF)
				{
					Result.Text += System.Environment.NewLine + "Desfire Error:" + l_bResponse[6].ToString("X2") + GetDesfireErrorName(l_bResponse[6]);
				}
				return;
            }
            /* Response OK */
            if (l_bResponse[5] == 0x01)
            {
                Result.Text = "";
                Result.Text += "Response OK" + System.Environment.NewLine;
            }
        }
        #endregion
        /////////////////////////////////////////////////////////////////////
    }
}
