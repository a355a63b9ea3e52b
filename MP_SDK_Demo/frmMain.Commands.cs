/*
 * Turns selections in two command trees into reader commands and handles the menu actions for
 * firmware update, firmware version and log clearing. Selecting a node in the ISO14443A tree
 * embeds that command's parameter form in a panel. The command button later switches on the same
 * node name, reads the parameters back from that same form instance, calls the matching SDK method
 * and then the matching result method, so the node-name strings in both switches must stay
 * identical. The ISO15693 button follows the same call-then-result pattern on its own tree, and
 * its Set Protocol button sets the shared m_bSettingProtocol flag that both command buttons clear.
 * Replies are read from g_objSDK.RxData, where byte index 5 equal to 0x01 gates showing firmware
 * text or marking a tab.
 */
using System;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using libMpSDK;

namespace MP_SDK_Demo
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Sends a specified command for ISO14443A to the MP device and processes the response.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnISO14443A_Command_Click(object sender, EventArgs e)
        {
            // This clears the protocol-setting flag that the Set Protocol buttons set. Result
            // handlers called below run with the flag false, so they treat the reply as a command
            // result rather than a protocol-select reply.
            m_bSettingProtocol = false;
            // Focus moves to the tree before the command runs, so the selection stays active on
            // the tree that the switch reads.
            trvISO14443A.Focus();

            // Every failure is shown in a message box. This includes a null SelectedNode when
            // nothing is picked and any exception thrown by an SDK call, a parameter form getter,
            // or a result handler.
            try
            {
                // The switch matches the node name character for character against the same
                // strings used in trvISO14443A_AfterSelect. A node whose name has no case here
                // does nothing: no SDK call, no result handler and no message. Each case reads
                // from the sub-form field that AfterSelect embedded for that name, so a new
                // command needs a matching case in both switches and a form field.
                switch (trvISO14443A.SelectedNode.Name)
                {
                    case "Standard_GetUID":
                        // In every case the SDK call comes first and its m_vResult_ method
                        // directly after it. The result method runs only if the SDK call returned
                        // without throwing; an exception skips it and goes to the message box.
                        g_objSDK.ISO14443A_GetUID();
                        m_vResult_ISO14443A_GetUID();
                        break;
                    case "Standard_RATS":
                        g_objSDK.ISO14443A_RATS();
                        m_vResult_ISO14443A_RATS();
                        break;
                    case "Standard_APDU":
                        // The APDU bytes come from the APDU sub-form's GetCommand. If the user
                        // never opened that node, the form still exists as a field, so its current
                        // (possibly default) contents are what gets sent.
                        g_objSDK.ISO14443A_APDU(m_objISO14443A_APDU.GetCommand());
                        m_vResult_ISO14443A_APDU();
                        break;
                    case "Standard_Deselect":
                        g_objSDK.ISO14443A_Deselect();
                        m_vResult_ISO14443A_Deselect();
                        break;
                    case "Mifare_Read":
                        // The key type from the form is cast to cls_MP_SDK.MiafreKeyType. A C#
                        // cast to an enum does not check that the value is a defined member, so
                        // whatever number the form returns is passed on as is.
                        g_objSDK.ISO14443A_Mifare_Read(m_objISO14443A_ReadMifare.GetBlock(), (cls_MP_SDK.MiafreKeyType)m_objISO14443A_ReadMifare.GetKeyType(), m_objISO14443A_ReadMifare.GetKey());
                        m_vResult_ISO14443A_ReadMifare();
                        break;
                    case "Mifare_Write":
                        // C# evaluates the arguments left to right before the call. If any getter
                        // throws, for example GetData, the SDK method is never called, nothing is
                        // sent, and the exception reaches the catch below.
                        g_objSDK.ISO14443A_Mifare_Write(m_objISO14443A_WriteMifare.GetBlock(), (cls_MP_SDK.MiafreKeyType)m_objISO14443A_WriteMifare.GetKeyType(), m_objISO14443A_WriteMifare.GetKey(), m_objISO14443A_WriteMifare.GetData());
                        m_vResult_ISO14443A_WriteMifare();
                        break;
                    case "Ultralight_Read":
                        // Ultralight page read takes only the page number from its form; the write
                        // below adds the data from a separate form instance, so the page chosen
                        // for reading and for writing can differ.
                        g_objSDK.ISO14443A_Ultralight_ReadPage(m_objISO14443A_Ultralight_Read.GetPage());
                        m_vResult_ISO14443A_Ultralight_ReadPage();
                        break;
                    case "Ultralight_Write":
                        g_objSDK.ISO14443A_Ultralight_WritePage(m_objISO14443A_Ultralight_Write.GetPage(), m_objISO14443A_Ultralight_Write.GetData());
                        m_vResult_ISO14443A_Ultralight_WritePage();
                        break;
                    case "UltralightC_Auth":
                        // The Ultralight C authentication key comes from its own form and is
                        // separate from the Ultralight C read and write forms that follow.
                        g_objSDK.ISO14443A_UltralightC_Authenticate(m_objISO14443A_UltralightC_Auth.GetKey());
                        m_vResult_ISO14443A_UltralightC_Auth();
                        break;
                    case "UltralightC_Read":
                        g_objSDK.ISO14443A_UltralightC_ReadPage(m_objISO14443A_UltralightC_Read.GetPage());
                        m_vResult_ISO14443A_UltralightC_ReadPage();
                        break;
                    case "UltralightC_Write":
                        g_objSDK.ISO14443A_UltralightC_WritePage(m_objISO14443A_UltralightC_Write.GetPage(), m_objISO14443A_UltralightC_Write.GetData());
                        m_vResult_ISO14443A_UltralightC_WritePage();
                        break;
                    case "DS_PICC_GetVersion":
                        // DESFire commands start here. Those with parameters each read from a
                        // dedicated m_objDesfire_ form; the GetVersion, GetKeySettings,
                        // GetApplicationIDS, FreeMemory, FormatPICC, GetFileIDs, CommitTransaction
                        // and AbortTransaction cases take none.
                        g_objSDK.Desfire_GetVersion();
                        m_vResult_Desfire_GetVersion();
                        break;
                    case "DS_PICC_SelectApplication":
                        // The application ID comes from the select-application form; the
                        // delete-application and create-application cases read their AIDs from
                        // their own forms, not from this one.
                        g_objSDK.Desfire_SelectApplication(m_objDesfire_SelectApplication.GetAID());
                        m_vResult_Desfire_SelectApplication();
                        break;
                    case "DS_Security_GetKeyVersion":
                        // Only the key number is passed; the key itself is not needed to read its
                        // version.
                        g_objSDK.Desfire_GetKeyVersion(m_objDesfire_GetKeyVersion.GetKeyNumber());
                        m_vResult_Desfire_GetKeyVersion();
                        break;
                    case "DS_PICC_GetKeySettings":
                        g_objSDK.Desfire_GetKeySetting();
                        m_vResult_Desfire_GetKeySetting();
                        break;
                    case "DS_Security_Authenticate":
                        // The argument order here is key, crypto type, key number, while the form
                        // getters are read in that same order. The crypto type is cast to
                        // cls_MP_SDK.DesfireAuthType without a range check.
                        g_objSDK.Desfire_Authenticate(m_objDesfire_Authenticate.GetKey(), (cls_MP_SDK.DesfireAuthType)m_objDesfire_Authenticate.GetCryptoType(), m_objDesfire_Authenticate.GetKeyNo());
                        m_vResult_Desfire_Authenticate();
                        break;
                    case "DS_PICC_GetApplicationIDS":
                        g_objSDK.Desfire_GetApplicationIDS();
                        m_vResult_Desfire_GetApplicationIDS();
                        break;
                    case "DS_PICC_DeleteApplication":
                        g_objSDK.Desfire_DeleteApplication(m_objDesfire_DeleteApplication.GetAID());
                        m_vResult_Desfire_DeleteApplication();
                        break;
                    case "DS_PICC_CreateApplication":
                        // Eight positional arguments: AID, max key count, crypto type, change-key
                        // access, then four conditions. Each condition getter is cast to
                        // cls_MP_SDK.Condition separately, and their order 1 to 4 is positional,
                        // so swapping two getters silently swaps the settings sent.
                        g_objSDK.Desfire_CreateApplication(m_objDesfire_CreateApplication.GetAID(),
                                                           m_objDesfire_CreateApplication.GetMaxKeys(),
                                                           (cls_MP_SDK.DesfireAuthType)m_objDesfire_CreateApplication.GetCryptoType(),
                                                           m_objDesfire_CreateApplication.GetChangeKeyAccess(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_CreateApplication.GetCondition1(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_CreateApplication.GetCondition2(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_CreateApplication.GetCondition3(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_CreateApplication.GetCondition4());
                        m_vResult_Desfire_CreateApplication();
                        break;
                    case "DS_PICC_FreeMemory":
                        // No arguments; the result method receives whatever the reply is.
                        g_objSDK.Desfire_FreeMemory();
                        m_vResult_Desfire_FreeMemory();
                        break;
                    case "DS_PICC_FormatPICC":
                        // Format takes no parameters and no confirmation is asked before the call.
                        g_objSDK.Desfire_FormatPICC();
                        m_vResult_Desfire_FormatPICC();
                        break;
                    case "DS_Security_ChangeKeySettings":
                        // Same change-key access and four cast conditions as CreateApplication,
                        // without the AID, key count and crypto type.
                        g_objSDK.Desfire_ChangeKeySettings(m_objDesfire_ChangeKeySettings.GetChangeKeyAccess(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_ChangeKeySettings.GetCondition1(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_ChangeKeySettings.GetCondition2(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_ChangeKeySettings.GetCondition3(),
                                                           (cls_MP_SDK.Condition)m_objDesfire_ChangeKeySettings.GetCondition4());
                        m_vResult_Desfire_ChangeKeySettings();
                        break;
                    case "DS_Security_ChangeKey":
                        // The old key and the new key are both read from the same change-key form
                        // and passed with the key number and the new key version.
                        g_objSDK.Desfire_ChangeKey(m_objDesfire_ChangeKey.GetKeyNo(),
                                                   m_objDesfire_ChangeKey.GetOldKey(),
                                                   m_objDesfire_ChangeKey.GetKey(),
                                                   m_objDesfire_ChangeKey.GetKeyVersion());
                        m_vResult_Desfire_ChangeKey();
                        break;
                    case "DS_APP_GetFileIDS":
                        g_objSDK.Desfire_GetFileIDs();
                        m_vResult_Desfire_GetFileIDs();
                        break;
                    case "DS_APP_CreateStdDataFile":
                        // The standard data file, backup data file, value file and record file
                        // cases all pass the file number first and then four access values in the
                        // order read, write, read-write, change.
                        g_objSDK.Desfire_CreateStdDataFile(m_objDesfire_CreateStdDataFile.GetFileNo(),
                                                           m_objDesfire_CreateStdDataFile.GetReadAccess(),
                                                           m_objDesfire_CreateStdDataFile.GetWriteAccess(),
                                                           m_objDesfire_CreateStdDataFile.GetReadWriteAccess(),
                                                           m_objDesfire_CreateStdDataFile.GetChangeAccess(),
                                                           m_objDesfire_CreateStdDataFile.GetFileSize());
                        m_vResult_Desfire_CreateStdDataFile();
                        break;
                    case "DS_APP_DeleteFile":
                        g_objSDK.Desfire_DeleteFile(m_objDesfire_DeleteFile.GetFileNo());
                        m_vResult_Desfire_DeleteFile();
                        break;
                    case "DS_APP_CreateBackupDataFile":
                        // Same argument shape as the standard data file: file number, four access
                        // values, size, but read from the backup data file form.
                        g_objSDK.Desfire_CreateBackupDataFile(m_objDesfire_CreateBackupDataFile.GetFileNo(),
                                                              m_objDesfire_CreateBackupDataFile.GetReadAccess(),
                                                              m_objDesfire_CreateBackupDataFile.GetWriteAccess(),
                                                              m_objDesfire_CreateBackupDataFile.GetReadWriteAccess(),
                                                              m_objDesfire_CreateBackupDataFile.GetChangeAccess(),
                                                              m_objDesfire_CreateBackupDataFile.GetFileSize());
                        m_vResult_Desfire_CreateBackupDataFile();
                        break;
                    case "DS_APP_CreateValueFile":
                        // The value file adds lower limit, upper limit and initial value. The
                        // boolean from GetLimitCredit becomes 1 when true and 0 when false, and
                        // that number is then cast to cls_MP_SDK.LimitedCredit; for example, a
                        // true value is sent as (LimitedCredit)1.
                        g_objSDK.Desfire_CreateValueFile(m_objDesfire_CreateValueFile.GetFileNo(),
                                                         m_objDesfire_CreateValueFile.GetReadAccess(),
                                                         m_objDesfire_CreateValueFile.GetWriteAccess(),
                                                         m_objDesfire_CreateValueFile.GetReadWriteAccess(),
                                                         m_objDesfire_CreateValueFile.GetChangeAccess(),
                                                         m_objDesfire_CreateValueFile.GetLowerLimit(),
                                                         m_objDesfire_CreateValueFile.GetUpperLimit(),
                                                         m_objDesfire_CreateValueFile.GetValue(),
                                                         (cls_MP_SDK.LimitedCredit)(m_objDesfire_CreateValueFile.GetLimitCredit() ? 1 : 0));
                        m_vResult_Desfire_CreateValueFile();
                        break;
                    case "DS_APP_CreateLinearRecordFile":
                        // The linear and cyclic record cases differ only in the SDK method and the
                        // form they read; both pass GetRecords and then GetMaxRecords after the
                        // access values.
                        g_objSDK.Desfire_CreateLinearRecordFile(m_objDesfire_CreateLinearRecordFile.GetFileNo(),
                                                                m_objDesfire_CreateLinearRecordFile.GetReadAccess(),
                                                                m_objDesfire_CreateLinearRecordFile.GetWriteAccess(),
                                                                m_objDesfire_CreateLinearRecordFile.GetReadWriteAccess(),
                                                                m_objDesfire_CreateLinearRecordFile.GetChangeAccess(),
                                                                m_objDesfire_CreateLinearRecordFile.GetRecords(),
                                                                m_objDesfire_CreateLinearRecordFile.GetMaxRecords());
                        m_vResult_Desfire_CreateLinearRecordFile();
                        break;
                    case "DS_APP_CreateCyclicRecordFile":
                        g_objSDK.Desfire_CreateCyclicRecordFile(m_objDesfire_CreateCyclicRecordFile.GetFileNo(),
                                                                m_objDesfire_CreateCyclicRecordFile.GetReadAccess(),
                                                                m_objDesfire_CreateCyclicRecordFile.GetWriteAccess(),
                                                                m_objDesfire_CreateCyclicRecordFile.GetReadWriteAccess(),
                                                                m_objDesfire_CreateCyclicRecordFile.GetChangeAccess(),
                                                                m_objDesfire_CreateCyclicRecordFile.GetRecords(),
                                                                m_objDesfire_CreateCyclicRecordFile.GetMaxRecords());
                        m_vResult_Desfire_CreateCyclicRecordFile();
                        break;
                    case "DS_APP_GetFileSettings":
                        // Only the file number is sent; the change-file-settings case below sends
                        // the file number plus the same four access values as file creation.
                        g_objSDK.Desfire_GetFileSetting(m_objDesfire_GetFileSetting.GetFileNo());
                        m_vResult_Desfire_GetFileSetting();
                        break;
                    case "DS_APP_ChangeFileSettings":
                        g_objSDK.Desfire_ChangeFileSetting(m_objDesfire_ChangeFileSetting.GetFileNo(),
                                                           m_objDesfire_ChangeFileSetting.GetReadAccess(),
                                                           m_objDesfire_ChangeFileSetting.GetWriteAccess(),
                                                           m_objDesfire_ChangeFileSetting.GetReadWriteAccess(),
                                                           m_objDesfire_ChangeFileSetting.GetChangeAccess());
                        m_vResult_Desfire_ChangeFileSetting();
                        break;
                    // This label must equal the tree node's name and the label in
                    // trvISO14443A_AfterSelect exactly; changing it in only one place leaves the
                    // command unreachable without any error.
                    case "DS_Data_Commit_Transation":
                        g_objSDK.Desfire_CommitTransaction();
                        m_vResult_Desfire_CommitTransaction();
                        break;
                    case "DS_Data_AbortTransaction":
                        g_objSDK.Desfire_AbortTransaction();
                        m_vResult_Desfire_AbortTransaction();
                        break;
                    case "DS_Data_GetValue":
                        // Reading a value takes only the file number; the credit, debit and
                        // limited-credit cases below each add a value from their own form.
                        g_objSDK.Desfire_GetValue(m_objDesfire_GetValue.GetFileNo());
                        m_vResult_Desfire_GetValue();
                        break;
                    case "DS_Data_Credit":
                        // Credit, debit and limited credit have the same two-argument shape but
                        // read from three separate forms, so a value typed in one is not used by
                        // the others.
                        g_objSDK.Desfire_Credit(m_objDesfire_Credit.GetFileNo(),
                                                m_objDesfire_Credit.GetValue());
                        m_vResult_Desfire_Credit();
                        break;
                    case "DS_Data_Debit":
                        g_objSDK.Desfire_Debit(m_objDesfire_Debit.GetFileNo(),
                                               m_objDesfire_Debit.GetValue());
                        m_vResult_Desfire_Debit();
                        break;
                    case "DS_Data_LimitedCredit":
                        g_objSDK.Desfire_LimitedCredit(m_objDesfire_LimitedCredit.GetFileNo(),
                                                       m_objDesfire_LimitedCredit.GetValue());
                        m_vResult_Desfire_LimitedCredit();
                        break;
                    case "DS_Data_ReadRecords":
                        // The record count and offset are read from the read-records form; no data
                        // is sent for a read.
                        g_objSDK.Desfire_ReadRecords(m_objDesfire_ReadRecords.GetFileNo(),
                                                     m_objDesfire_ReadRecords.GetOffset(),
                                                     m_objDesfire_ReadRecords.GetRecords());
                        m_vResult_Desfire_ReadRecords();
                        break;
                    case "DS_Data_WriteRecord":
                        // The data size and the data are read separately from the same form, so
                        // the size passed is the form's value and is not derived here from the
                        // data length.
                        g_objSDK.Desfire_WriteRecords(m_objDesfire_WriteRecords.GetFileNo(),
                                                      m_objDesfire_WriteRecords.GetOffset(),
                                                      m_objDesfire_WriteRecords.GetDataSize(),
                                                      m_objDesfire_WriteRecords.GetData());
                        m_vResult_Desfire_WriteRecords();
                        break;
                    case "DS_Data_ClearRecordFile":
                        g_objSDK.Desfire_ClearRecordFile(m_objDesfire_ClearRecordFile.GetFileNo());
                        m_vResult_Desfire_ClearRecordFile();
                        break;
                    case "DS_Data_WriteData":
                        // The write-data case mirrors WriteRecords: file number, offset, size and
                        // data, with the size taken from the form rather than computed from the
                        // data.
                        g_objSDK.Desfire_WriteData(m_objDesfire_WriteData.GetFileNo(),
                                                   m_objDesfire_WriteData.GetOffset(),
                                                   m_objDesfire_WriteData.GetDataSize(),
                                                   m_objDesfire_WriteData.GetData());
                        m_vResult_Desfire_WriteData();
                        break;
                    case "DS_Data_ReadData":
                        // The read-data case sends file number, offset and size, and the result
                        // method handles the returned bytes.
                        g_objSDK.Desfire_ReadData(m_objDesfire_ReadData.GetFileNo(),
                                                  m_objDesfire_ReadData.GetOffset(),
                                                  m_objDesfire_ReadData.GetDataSize());
                        m_vResult_Desfire_ReadData();
                        break;
                    case "Topaz_GetUID":
                        // Topaz commands use their own SDK methods; the block read and write forms
                        // are separate instances, so the block number entered for reading is not
                        // reused for writing.
                        g_objSDK.Topaz_GetUID();
                        m_vResult_Topaz_GetUID();
                        break;
                    case "Topaz_ReadData":
                        g_objSDK.Topaz_ReadBlock(m_objTopaz_ReadBlock.GetBlock());
                        m_vResult_Topaz_ReadBlock();
                        break;
                    case "Topaz_WriteData":
                        g_objSDK.Topaz_WriteBlock(m_objTopaz_WriteBlock.GetBlock(), m_objTopaz_WriteBlock.GetData());
                        m_vResult_Topaz_WriteBlock();
                        break;
                    case "PayWave_GetUID":
                        // The PayWave UID call is an ISO14443A SDK method, but it has its own
                        // result method and its own tree node.
                        g_objSDK.ISO14443A_PayWave_GetUID();
                        m_vResult_PayWave_GetUID();
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Clears the communication logs displayed in the UI and resets the SDK communication logs.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            // The text box and the SDK's CommunicationLogs string are cleared separately; clearing
            // only the text box would leave the SDK's accumulated log untouched.
            txtCommunicationLogs.Text = "";
            g_objSDK.CommunicationLogs = "";
        }

        /// <summary>
        /// A double-click on the log clears it the same way as the Clear button.
        /// </summary>
        private void txtCommunicationLogs_DoubleClick(object sender, EventArgs e)
        {
            // Passes the event arguments through unchanged; btnClearLog_Click does not use them.
            btnClearLog_Click(sender, e);
        }

        /// <summary>
        /// Handles the click event of the update firmware menu item.
        /// Checks if the serial port is open, prompts the user to select a '.bin' firmware file, and initiates the firmware update process.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void mnuUpdateFirmware_Click(object sender, EventArgs e)
        {
            // This OpenFileDialog is created before the port check, so it exists even when the
            // method returns early. It is disposed with the update dialog after the update.
            OpenFileDialog ofdBrowse = new OpenFileDialog();
            // Holds the port's baud rate from before the update so it can be written back once the
            // update dialog closes.
            int iBaud;

            // With the port closed the method returns without any message, so nothing visible
            // happens.
            if (!spMain.IsOpen)
                return;

            // Only files with the .bin extension are listed in the dialog.
            ofdBrowse.Filter = "Firmware File|*.bin";

            // Cancelling the file dialog ends the method before the SDK receive event is stopped,
            // so no restore steps are needed on that path.
            if (ofdBrowse.ShowDialog() != DialogResult.OK)
                return;

            frmUpdateFirmware objFrmUpdateFirmware = new frmUpdateFirmware();
            // The SDK's UART receive event is stopped before the same SerialPort object is handed
            // to the update dialog; it is started again at the end only after that dialog has
            // closed, so the two never run on the port at the same time from this method.
            g_objSDK.StopUartReceiveEvent();
            // The dialog gets the same SDK instance and the same spMain object, not copies, so
            // changes it makes to the port settings stay on spMain.
            objFrmUpdateFirmware.g_objSDK = g_objSDK;
            objFrmUpdateFirmware.spYModem = spMain;
            objFrmUpdateFirmware.g_strFileName = ofdBrowse.FileName;

            // The baud rate is read after the receive event is stopped but before the dialog
            // opens; whatever rate the port has when the dialog closes is replaced by this value
            // below.
            iBaud = spMain.BaudRate;

            // ShowDialog is modal and blocks until the update dialog closes, so every restore step
            // below runs only after the update is over.
            objFrmUpdateFirmware.ShowDialog();
            objFrmUpdateFirmware.Dispose();
            ofdBrowse.Dispose();

            // Receive events are restarted first, then both logs are cleared, then the saved baud
            // rate is written back to the port.
            g_objSDK.StartUartReceiveEvent();
            g_objSDK.CommunicationLogs = "";
            txtCommunicationLogs.Text = "";
            spMain.BaudRate = iBaud;
        }

        /// <summary>
        /// Handles the click event of the 'Get Firmware Version' menu item and retrieves the firmware version from the device.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void mnuGetFirmwareVersion_Click(object sender, EventArgs e)
        {
            // The command is sent before the reply buffer is read; RxData is read straight after
            // the call returns.
            g_objSDK.General_GetFirmwareVersion();
            byte[] bBuf;
            string strFirmware = "";

            bBuf = g_objSDK.RxData;

            // A null or empty reply ends the method silently, with no message and no dialog.
            if (bBuf == null)
                return;

            if (bBuf.Length <= 0)
                return;

            // Only a reply whose byte at index 5 equals 0x01 is shown; any other value ends the
            // method without a message. The same byte-5 test marks the ISO15693 tab in
            // btnISO15693_SetProtocol_Click.
            if (bBuf[5] == 0x01)
            {
                // The text starts at index 6 and its length is the byte at index 2 minus 3; for
                // example, a byte value of 10 at index 2 takes 7 ASCII characters, from index 6
                // through 12.
                strFirmware = System.Text.Encoding.ASCII.GetString(bBuf, 6, bBuf[2] - 3);
                frmFirmwareVersion objFrmFirmwareVersion = new frmFirmwareVersion();

                // The version string is set on the dialog before ShowDialog so it is available
                // when the dialog opens.
                objFrmFirmwareVersion.g_strFirmware = strFirmware;
                objFrmFirmwareVersion.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the selection change event in the ISO14443A tree view and updates the UI accordingly.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void trvISO14443A_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Controls.Clear detaches the previous sub-form from the panel without disposing it,
            // so the same field instance can be added again later with its entered values intact.
            pnlISO14443A.Controls.Clear();

            // Node names here must match the labels in btnISO14443A_Command_Click. A name with no
            // case leaves the panel empty after the Clear above.
            switch (e.Node.Name)
            {
                case "Standard_GetUID":
                    // A Form must have TopLevel set to false before it can be added to another
                    // control's Controls collection; WinForms throws an ArgumentException
                    // otherwise. Every case below repeats this step.
                    m_objISO14443A_GetUID.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_GetUID);
                    // Show makes the embedded form visible inside the panel; adding it to Controls
                    // alone is not enough for a Form.
                    m_objISO14443A_GetUID.Show();
                    break;
                case "Standard_RATS":
                    m_objISO14443A_RATS.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_RATS);
                    m_objISO14443A_RATS.Show();
                    break;
                case "Standard_APDU":
                    m_objISO14443A_APDU.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_APDU);
                    m_objISO14443A_APDU.Show();
                    break;
                case "Standard_Deselect":
                    m_objISO14443A_Deselect.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_Deselect);
                    m_objISO14443A_Deselect.Show();
                    break;
                case "Mifare_Read":
                    m_objISO14443A_ReadMifare.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_ReadMifare);
                    m_objISO14443A_ReadMifare.Show();
                    break;
                case "Mifare_Write":
                    m_objISO14443A_WriteMifare.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_WriteMifare);
                    m_objISO14443A_WriteMifare.Show();
                    break;
                case "Ultralight_Read":
                    m_objISO14443A_Ultralight_Read.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_Ultralight_Read);
                    m_objISO14443A_Ultralight_Read.Show();
                    break;
                case "Ultralight_Write":
                    m_objISO14443A_Ultralight_Write.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_Ultralight_Write);
                    m_objISO14443A_Ultralight_Write.Show();
                    break;
                case "UltralightC_Auth":
                    m_objISO14443A_UltralightC_Auth.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_UltralightC_Auth);
                    m_objISO14443A_UltralightC_Auth.Show();
                    break;
                case "UltralightC_Read":
                    m_objISO14443A_UltralightC_Read.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_UltralightC_Read);
                    m_objISO14443A_UltralightC_Read.Show();
                    break;
                case "UltralightC_Write":
                    m_objISO14443A_UltralightC_Write.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objISO14443A_UltralightC_Write);
                    m_objISO14443A_UltralightC_Write.Show();
                    break;
                // From here the DESFire forms are embedded the same way, each case pairing one
                // node name with the m_objDesfire_ field that the command button reads.
                case "DS_PICC_GetVersion":
                    m_objDesfire_GetVersion.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_GetVersion);
                    m_objDesfire_GetVersion.Show();
                    break;
                case "DS_PICC_SelectApplication":
                    m_objDesfire_SelectApplication.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_SelectApplication);
                    m_objDesfire_SelectApplication.Show();
                    break;
                case "DS_Security_GetKeyVersion":
                    m_objDesfire_GetKeyVersion.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_GetKeyVersion);
                    m_objDesfire_GetKeyVersion.Show();
                    break;
                case "DS_PICC_GetKeySettings":
                    m_objDesfire_GetKeySetting.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_GetKeySetting);
                    m_objDesfire_GetKeySetting.Show();
                    break;
                case "DS_Security_Authenticate":
                    m_objDesfire_Authenticate.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_Authenticate);
                    m_objDesfire_Authenticate.Show();
                    break;
                case "DS_PICC_GetApplicationIDS":
                    m_objDesfire_GetApplicationIDS.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_GetApplicationIDS);
                    m_objDesfire_GetApplicationIDS.Show();
                    break;
                case "DS_PICC_DeleteApplication":
                    m_objDesfire_DeleteApplication.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_DeleteApplication);
                    m_objDesfire_DeleteApplication.Show();
                    break;
                case "DS_PICC_CreateApplication":
                    m_objDesfire_CreateApplication.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_CreateApplication);
                    m_objDesfire_CreateApplication.Show();
                    break;
                case "DS_PICC_FreeMemory":
                    m_objDesfire_FreeMemory.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_FreeMemory);
                    m_objDesfire_FreeMemory.Show();
                    break;
                case "DS_PICC_FormatPICC":
                    m_objDesfire_FormatPICC.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_FormatPICC);
                    m_objDesfire_FormatPICC.Show();
                    break;
                case "DS_Security_ChangeKeySettings":
                    m_objDesfire_ChangeKeySettings.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_ChangeKeySettings);
                    m_objDesfire_ChangeKeySettings.Show();
                    break;
                case "DS_Security_ChangeKey":
                    m_objDesfire_ChangeKey.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_ChangeKey);
                    m_objDesfire_ChangeKey.Show();
                    break;
                case "DS_APP_GetFileIDS":
                    m_objDesfire_GetFileIDs.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_GetFileIDs);
                    m_objDesfire_GetFileIDs.Show();
                    break;
                case "DS_APP_CreateStdDataFile":
                    m_objDesfire_CreateStdDataFile.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_CreateStdDataFile);
                    m_objDesfire_CreateStdDataFile.Show();
                    break;
                case "DS_APP_DeleteFile":
                    m_objDesfire_DeleteFile.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_DeleteFile);
                    m_objDesfire_DeleteFile.Show();
                    break;
                case "DS_APP_CreateBackupDataFile":
                    m_objDesfire_CreateBackupDataFile.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_CreateBackupDataFile);
                    m_objDesfire_CreateBackupDataFile.Show();
                    break;
                case "DS_APP_CreateValueFile":
                    m_objDesfire_CreateValueFile.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_CreateValueFile);
                    m_objDesfire_CreateValueFile.Show();
                    break;
                case "DS_APP_CreateLinearRecordFile":
                    m_objDesfire_CreateLinearRecordFile.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_CreateLinearRecordFile);
                    m_objDesfire_CreateLinearRecordFile.Show();
                    break;
                case "DS_APP_CreateCyclicRecordFile":
                    m_objDesfire_CreateCyclicRecordFile.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_CreateCyclicRecordFile);
                    m_objDesfire_CreateCyclicRecordFile.Show();
                    break;
                case "DS_APP_GetFileSettings":
                    m_objDesfire_GetFileSetting.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_GetFileSetting);
                    m_objDesfire_GetFileSetting.Show();
                    break;
                case "DS_APP_ChangeFileSettings":
                    m_objDesfire_ChangeFileSetting.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_ChangeFileSetting);
                    m_objDesfire_ChangeFileSetting.Show();
                    break;
                // This label must match the command switch's label and the tree node's name
                // exactly, including its spelling.
                case "DS_Data_Commit_Transation":
                    m_objDesfire_CommitTransaction.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_CommitTransaction);
                    m_objDesfire_CommitTransaction.Show();
                    break;
                case "DS_Data_AbortTransaction":
                    m_objDesfire_AbortTransaction.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_AbortTransaction);
                    m_objDesfire_AbortTransaction.Show();
                    break;
                case "DS_Data_GetValue":
                    m_objDesfire_GetValue.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_GetValue);
                    m_objDesfire_GetValue.Show();
                    break;
                case "DS_Data_Credit":
                    m_objDesfire_Credit.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_Credit);
                    m_objDesfire_Credit.Show();
                    break;
                case "DS_Data_Debit":
                    m_objDesfire_Debit.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_Debit);
                    m_objDesfire_Debit.Show();
                    break;
                case "DS_Data_LimitedCredit":
                    m_objDesfire_LimitedCredit.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_LimitedCredit);
                    m_objDesfire_LimitedCredit.Show();
                    break;
                case "DS_Data_ReadRecords":
                    m_objDesfire_ReadRecords.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_ReadRecords);
                    m_objDesfire_ReadRecords.Show();
                    break;
                case "DS_Data_WriteRecord":
                    m_objDesfire_WriteRecords.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_WriteRecords);
                    m_objDesfire_WriteRecords.Show();
                    break;
                case "DS_Data_ClearRecordFile":
                    m_objDesfire_ClearRecordFile.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_ClearRecordFile);
                    m_objDesfire_ClearRecordFile.Show();
                    break;
                case "DS_Data_WriteData":
                    m_objDesfire_WriteData.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_WriteData);
                    m_objDesfire_WriteData.Show();
                    break;
                case "DS_Data_ReadData":
                    m_objDesfire_ReadData.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objDesfire_ReadData);
                    m_objDesfire_ReadData.Show();
                    break;
                // The Topaz and PayWave forms follow the same embed pattern as the ISO14443A and
                // DESFire forms above.
                case "Topaz_GetUID":
                    m_objTopaz_GetUID.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objTopaz_GetUID);
                    m_objTopaz_GetUID.Show();
                    break;
                case "Topaz_ReadData":
                    m_objTopaz_ReadBlock.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objTopaz_ReadBlock);
                    m_objTopaz_ReadBlock.Show();
                    break;
                case "Topaz_WriteData":
                    m_objTopaz_WriteBlock.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objTopaz_WriteBlock);
                    m_objTopaz_WriteBlock.Show();
                    break;
                case "PayWave_GetUID":
                    m_objPayWave_GetUID.TopLevel = false;
                    pnlISO14443A.Controls.Add(m_objPayWave_GetUID);
                    m_objPayWave_GetUID.Show();
                    break;
            }
        }

        /// <summary>
        /// Sets the communication protocol for the ISO15693 and updates the display accordingly.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnISO15693_SetProtocol_Click(object sender, EventArgs e)
        {
            // Every tab gets image 0 except the one whose text is exactly ISO7816; the match is on
            // the visible tab text, so renaming that tab changes which tab is skipped.
            for (int i = 0; i < tabMain.TabCount; i++) if (tabMain.TabPages[i].Text != "ISO7816") tabMain.TabPages[i].ImageIndex = 0;

            // The flag stays true until one of the command buttons sets it back to false, so
            // result handling in between treats replies as protocol-select replies.
            m_bSettingProtocol = true;

            // The protocol is selected through the general SDK call, and the reply is then read
            // from RxData below.
            g_objSDK.General_SelectProtocol(cls_MP_SDK.CommunicationProtocol.ISO15693);

            try
            {
                // Only the tab at position 2 is marked with image 1, and only when byte index 5 of
                // the reply is 0x01. If RxData is null or too short, the exception is discarded
                // and every tab keeps image 0.
                if (g_objSDK.RxData[5] == 0x01) tabMain.TabPages[2].ImageIndex = 1;
            }
            catch { }
        }

        /// <summary>
        /// Executes the selected ISO 15693 command based on the selected item in the treeview.
        /// </summary>
        /// <param name="sender">The object that triggered the event.</param>
        /// <param name="e">The event data.</param>
        private void btnISO15693_Command_Click(object sender, EventArgs e)
        {
            // Same as the ISO14443A button: the flag is cleared so the result handlers below treat
            // the reply as a command result.
            m_bSettingProtocol = false;
            trvISO15693.Focus();

            try
            {
                // These node names repeat ones in the ISO14443A tree, such as Standard_GetUID, but
                // each handler only reads its own tree, so the same string leads to different SDK
                // calls. A name with no case does nothing.
                switch (trvISO15693.SelectedNode.Name)
                {
                    case "Standard_GetUID":
                        g_objSDK.ISO15693_GetUID();
                        m_vResult_ISO15693_GetUID();
                        break;
                    case "Standard_Read":
                        // The block number comes from the ISO15693 read form; the write case reads
                        // the block and data from a separate write form.
                        g_objSDK.ISO15693_Read(m_objISO15693_ReadBlock.GetBlock());
                        m_vResult_ISO15693_Read();
                        break;
                    case "Standard_Write":
                        // Both getters run before the SDK call, so a getter exception skips the
                        // write and its result method and shows the message box instead.
                        g_objSDK.ISO15693_Write(m_objISO15693_WriteBlock.GetBlock(), m_objISO15693_WriteBlock.GetData());
                        m_vResult_ISO15693_Write();
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
