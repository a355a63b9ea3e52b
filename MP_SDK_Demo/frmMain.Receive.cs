/*
 * Routes each reply from the card reader to the sub-form for the operation the user picked, and
 * mirrors the SDK's communication log into the main window. The constructor builds the SDK object
 * on the serial port and hooks UART_RX and UART_TX to its receive and send events. UART_RX picks a
 * Show_*_Result method by the selected tab. That method picks an m_vResult_* handler by the Name
 * of the selected tree node. The handler decodes g_objSDK.RxData into the txtResponse box of the
 * sub-form instance held in a field. All handlers read the same frame layout: a length in bytes 1
 * and 2, a status byte at index 5, and data from index 6.
 */
using System;
using System.Windows.Forms;

namespace MP_SDK_Demo
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Builds the form, binds the SDK to the serial port and its two events, and leaves the
        /// form in the protocol-setting state.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            labStatus.Text = "Port Closed";
            // The SDK is bound to spMain, the serial port that InitializeComponent sets to 38400
            // baud; RxData, CommunicationLogs and both events below come from this one object,
            // which every handler in this class reads.
            g_objSDK = new libMpSDK.cls_MP_SDK(spMain);
            // UART_RX refreshes the log and then decodes the reply, while UART_TX only refreshes
            // the log.
            g_objSDK.DataReceive += new EventHandler(UART_RX);
            g_objSDK.DataSent += new EventHandler(UART_TX);
            g_objSDK.RecordCommunicationLog = true;

            // Starting true means UART_RX shows replies only in the log and skips result decoding
            // until this flag is set to false.
            m_bSettingProtocol = true;
        }
       
        /// <summary>
        /// Runs for each reply the SDK reports; the log is refreshed before the flag check, so
        /// traffic still shows while result decoding is suppressed.
        /// </summary>
        private void UART_RX(object sender, EventArgs e)
        {
            txtCommunicationLogs.Text = g_objSDK.CommunicationLogs;

            if (m_bSettingProtocol == true)
                return;

            // Any exception raised while decoding is caught and dropped here, such as one from a
            // null SelectedNode or from an index past the end of RxData; the reply still appears
            // in the log, and the result box keeps whatever the handler wrote before the throw.
            try
            {
                // The case numbers follow the order in which the designer adds the tab pages:
                // ISO14443A, ISO14443B, ISO15693, PicoTag, Felica, ISO7816, NFC-P2P. Reordering the
                // tabs changes which handler gets the reply. Index 5 (ISO7816) has no case, so
                // replies there reach only the log.
                switch (tabMain.SelectedIndex)
                {
                    case 0:
                        Show_ISO14443A_Result();
                        break;
                    case 1:
                        Show_ISO14443B_Result();
                        break;
                    case 2:
                        Show_ISO15693_Result();
                        break;
                    case 3:
                        Show_PicoTag_Result();
                        break;
                    case 4:
                        Show_Felica_Result();
                        break;
                    case 6:
                        Show_P2P_Result();
                        break;
                }

            }
            catch
            { }

        }

        /// <summary>
        /// Refreshes the log after each send by replacing the whole text with
        /// g_objSDK.CommunicationLogs rather than appending, so the box always mirrors the SDK's
        /// log.
        /// </summary>
        private void UART_TX(object sender, EventArgs e)
        {
            txtCommunicationLogs.Text = g_objSDK.CommunicationLogs;
        }

        /// <summary>
        /// Maps the selected node of the ISO14443A tree to its decoder; unlike the other Show_*
        /// methods it has no try of its own, so a null SelectedNode or a decoder exception is
        /// absorbed by the catch in UART_RX.
        /// </summary>
        private void Show_ISO14443A_Result()
        {
            // The case labels must equal the Name strings set on the tree nodes in
            // InitializeComponent, spelling included, as in DS_Data_Commit_Transation; a group
            // node such as Mifare, PICC or DESFire matches no case and nothing is decoded.
            switch (trvISO14443A.SelectedNode.Name)
            {
                case "Standard_GetUID": m_vResult_ISO14443A_GetUID(); break;
                case "Standard_RATS": m_vResult_ISO14443A_RATS(); break;
                case "Standard_APDU": m_vResult_ISO14443A_APDU(); break;
                case "Standard_Deselect": m_vResult_ISO14443A_Deselect(); break;
                case "Mifare_Read": m_vResult_ISO14443A_ReadMifare(); break;
                case "Mifare_Write": m_vResult_ISO14443A_WriteMifare(); break;
                case "Ultralight_Read": m_vResult_ISO14443A_Ultralight_ReadPage(); break;
                case "Ultralight_Write": m_vResult_ISO14443A_Ultralight_WritePage(); break;
                case "UltralightC_Auth": m_vResult_ISO14443A_UltralightC_Auth(); break;
                case "UltralightC_Read": m_vResult_ISO14443A_UltralightC_ReadPage(); break;
                case "UltralightC_Write": m_vResult_ISO14443A_UltralightC_WritePage(); break;
                case "DS_PICC_GetVersion": m_vResult_Desfire_GetVersion(); break;
                case "DS_PICC_SelectApplication": m_vResult_Desfire_SelectApplication(); break;
                case "DS_Security_GetKeyVersion": m_vResult_Desfire_GetKeyVersion(); break;
                case "DS_PICC_GetKeySettings": m_vResult_Desfire_GetKeySetting(); break;
                case "DS_Security_Authenticate": m_vResult_Desfire_Authenticate(); break;
                case "DS_PICC_GetApplicationIDS": m_vResult_Desfire_GetApplicationIDS(); break;
                case "DS_PICC_DeleteApplication": m_vResult_Desfire_DeleteApplication(); break;
                case "DS_PICC_CreateApplication": m_vResult_Desfire_CreateApplication(); break;
                case "DS_PICC_FreeMemory": m_vResult_Desfire_FreeMemory(); break;
                case "DS_PICC_FormatPICC": m_vResult_Desfire_FormatPICC(); break;
                case "DS_Security_ChangeKeySettings": m_vResult_Desfire_ChangeKeySettings(); break;
                case "DS_Security_ChangeKey": m_vResult_Desfire_ChangeKey(); break;
                case "DS_APP_GetFileIDS": m_vResult_Desfire_GetFileIDs(); break;
                case "DS_APP_CreateStdDataFile": m_vResult_Desfire_CreateStdDataFile(); break;
                case "DS_APP_DeleteFile": m_vResult_Desfire_DeleteFile(); break;
                case "DS_APP_CreateBackupDataFile": m_vResult_Desfire_CreateBackupDataFile(); break;
                case "DS_APP_CreateValueFile": m_vResult_Desfire_CreateValueFile(); break;
                case "DS_APP_CreateLinearRecordFile": m_vResult_Desfire_CreateLinearRecordFile(); break;
                case "DS_APP_CreateCyclicRecordFile": m_vResult_Desfire_CreateCyclicRecordFile(); break;
                case "DS_APP_GetFileSettings": m_vResult_Desfire_GetFileSetting(); break;
                case "DS_APP_ChangeFileSettings": m_vResult_Desfire_ChangeFileSetting(); break;
                case "DS_Data_Commit_Transation": m_vResult_Desfire_CommitTransaction(); break;
                case "DS_Data_AbortTransaction": m_vResult_Desfire_AbortTransaction(); break;
                case "DS_Data_GetValue": m_vResult_Desfire_GetValue(); break;
                case "DS_Data_Credit": m_vResult_Desfire_Credit(); break;
                case "DS_Data_Debit": m_vResult_Desfire_Debit(); break;
                case "DS_Data_LimitedCredit": m_vResult_Desfire_LimitedCredit(); break;
                case "DS_Data_ReadRecords": m_vResult_Desfire_ReadRecords(); break;
                case "DS_Data_WriteRecord": m_vResult_Desfire_WriteRecords(); break;
                case "DS_Data_ClearRecordFile": m_vResult_Desfire_ClearRecordFile(); break;
                case "DS_Data_WriteData": m_vResult_Desfire_WriteData(); break;
                case "DS_Data_ReadData": m_vResult_Desfire_ReadData(); break;
                // The Topaz nodes are named Topaz_ReadData and Topaz_WriteData although their text
                // reads ReadBlock and WriteBlock; only the Name is matched here.
                case "Topaz_GetUID": m_vResult_Topaz_GetUID(); break;
                case "Topaz_ReadData": m_vResult_Topaz_ReadBlock(); break;
                case "Topaz_WriteData": m_vResult_Topaz_WriteBlock(); break;
                case "PayWave_GetUID": m_vResult_PayWave_GetUID(); break;
                    
            }
        }

        /// <summary>
        /// The ISO14443B tree reuses node names such as Standard_GetUID and Standard_APDU from the
        /// ISO14443A tree; they stay apart because UART_RX has already chosen the tab, and each
        /// tree is switched on separately.
        /// </summary>
        private void Show_ISO14443B_Result()
        {
            try
            {
                switch (trvISO14443B.SelectedNode.Name)
                {
                    case "Standard_GetUID": m_vResult_ISO14443B_GetUID(); break;
                    case "Standard_ATTRIB": m_vResult_ISO14443B_ATTRIB(); break;
                    case "Standard_APDU": m_vResult_ISO14443B_APDU(); break;
                    case "Standard_Deselect": m_vResult_ISO14443B_Deselect(); break;
                    case "Cepas_GetUID": m_vResult_ISO14443B_Cepas_GetUID(); break;
                    case "SRI_GetUID": m_vResult_ISO14443B_SRI_GetUID(); break;
                    case "SRI_Read": m_vResult_ISO14443B_SRI_Read(); break;
                    case "SRI_Write": m_vResult_ISO14443B_SRI_Write(); break;
                    // This PayWave node has the same Name as the one on the ISO14443A tab but goes
                    // to the ISO14443B decoder, so its result lands in a different sub-form.
                    case "PayWave_GetUID": m_vResult_ISO14443B_PayWave_GetUID(); break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Decodes replies for the ISO15693 tab; selecting the parent node Standard matches no
        /// case, so the reply reaches only the log.
        /// </summary>
        private void Show_ISO15693_Result()
        {
            try
            {
                switch (trvISO15693.SelectedNode.Name)
                {
                    case "Standard_GetUID": m_vResult_ISO15693_GetUID(); break;
                    case "Standard_Read": m_vResult_ISO15693_Read(); break;
                    case "Standard_Write": m_vResult_ISO15693_Write(); break;
                }

            }
            catch
            { }
        }

        /// <summary>
        /// The PicoTag tree offers only GetUID and ReadBlock. The ISO15693 and ISO14443B radio
        /// buttons beside it are not read here, so replies under either choice decode through the
        /// same two handlers.
        /// </summary>
        private void Show_PicoTag_Result()
        {
            try
            {
                switch (trvPicoTag.SelectedNode.Name)
                {
                    case "Standard_GetUID": m_vResult_PicoTag_GetUID(); break;
                    case "Standard_Read": m_vResult_PicoTag_Read(); break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Felica has a single decoded operation, so any other node, including the Standard group
        /// node, produces no decoded result.
        /// </summary>
        private void Show_Felica_Result()
        {
            try
            {
                switch (trvFelica.SelectedNode.Name)
                {
                    case "Standard_GetUID": m_vResult_Felica_GetUID(); break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// UART_RX calls this for replies that arrive while the NFC-P2P tab is selected.
        /// </summary>
        private void Show_P2P_Result()
        {
            try
            {
                // Only SendData has a decoder; the GetData node on the NFC-P2P tree matches no
                // case, so its replies reach only the log.
                switch (trvP2P.SelectedNode.Name)
                {
                    case "Standard_SendData": m_vResult_P2P_SendData(); break;
                }
            }
            catch
            { }
        }
    
        /// <summary>
        /// Decodes a GetUID reply for the PayWave node on the ISO14443B tab and writes into that
        /// tab's sub-form; its body matches m_vResult_PayWave_GetUID, which writes to the ISO14443A
        /// one.
        /// </summary>
        private void m_vResult_ISO14443B_PayWave_GetUID()
        {
            byte[] baTemp;
            string strResult = "";
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objISO14443B_PayWave_GetUID.txtResponse;
            // Clearing first means that if decoding throws partway, the box does not keep the
            // previous reply's result.
            txtReaderResponse.Text = "";

            // An empty reply clears the box and returns before any byte is read; from here on the
            // code indexes byte 5 and later directly.
            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            // Status 0x01 means success, and 0xE0 has already been handled as no response; any
            // other status is shown in hex together with the name GetReaderErrorName gives for it.
            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + GetReaderErrorName(baTemp[5]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;

                // The UID is a fixed 8 bytes from index 6, whatever the length field says, so
                // bytes 6 to 13 print as 16 hex digits.
                for (int i = 0; i < 8; i++)
                    strResult += baTemp[i + 6].ToString("X2");

                txtReaderResponse.Text = txtReaderResponse.Text + "UID:" + strResult + Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes a PayWave GetUID reply from the ISO14443A tab, with the same status checks and
        /// fixed 8-byte UID read as m_vResult_ISO14443B_PayWave_GetUID.
        /// </summary>
        private void m_vResult_PayWave_GetUID()
        {
            byte[] baTemp;
            string strResult = "";
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objPayWave_GetUID.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + GetReaderErrorName(baTemp[5]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;

                for (int i = 0; i < 8; i++)
                    strResult += baTemp[i + 6].ToString("X2");

                txtReaderResponse.Text = txtReaderResponse.Text + "UID:" + strResult + Environment.NewLine;
            }
        }

        /// <summary>
        /// A Topaz write reply carries only a status, so success prints Response OK with no data.
        /// </summary>
        private void m_vResult_Topaz_WriteBlock()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objTopaz_WriteBlock.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + GetReaderErrorName(baTemp[5]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes a Topaz block read, taking the number of data bytes from the low length byte
        /// only.
        /// </summary>
        private void m_vResult_Topaz_ReadBlock()
        {
            byte[] baTemp;
            string strResult = "";
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objTopaz_ReadBlock.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + GetReaderErrorName(baTemp[5]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;

                // The count is baTemp[2] minus 3 and byte 1 is ignored; for example, baTemp[2] =
                // 11 prints the 8 bytes at indices 6 to 13.
                for (int i = 0; i < (baTemp[2] - 3); i++)
                    strResult += baTemp[i + 6].ToString("X2");

                txtReaderResponse.Text = txtReaderResponse.Text + "Data:" + strResult + Environment.NewLine;
            }
        }

        /// <summary>
        /// Unlike the PayWave handlers, this handler takes the UID length from the length byte
        /// instead of fixing it at 8 bytes.
        /// </summary>
        private void m_vResult_Topaz_GetUID()
        {
            byte[] baTemp;
            string strResult = "";
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objTopaz_GetUID.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + GetReaderErrorName(baTemp[5]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;

                // For example, baTemp[2] = 7 gives 7 - 3 = 4, so a 4-byte UID from indices 6 to 9
                // is printed.
                for (int i = 0; i < (baTemp[2] - 3); i++)
                    strResult += baTemp[i + 6].ToString("X2");

                txtReaderResponse.Text = txtReaderResponse.Text + "UID:" + strResult + Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes the status of a P2P SendData reply. Its error path follows the DESFire handlers
        /// rather than the other card handlers: it names an error only when the status is 0xDF,
        /// using the code in byte 6 and GetDesfireErrorName.
        /// </summary>
        private void m_vResult_P2P_SendData()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objP2P_SendData.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes a DESFire ReadData reply and prints every returned data byte as one hex string.
        /// </summary>
        private void m_vResult_Desfire_ReadData()
        {
            byte[] baTemp;
            int iLength = 0;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_ReadData.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                // Only status 0xDF is followed by a DESFire code at index 6, which is shown in hex
                // and named by GetDesfireErrorName; any other error status prints just its hex
                // value.
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else
            {
                // The length is a big-endian 16-bit value in bytes 1 and 2, and subtracting 3
                // leaves the data count; bytes 0x00 0x23 give 35 - 3 = 32 data bytes at indices 6
                // to 37. Because the high byte is included, unlike in the Topaz handlers, replies
                // longer than 255 bytes are sized from both bytes.
                iLength = baTemp[1];
                iLength <<= 8;
                iLength += baTemp[2];
                iLength -= 3;
                if (baTemp[5] == 0x01)
                {
                    txtReaderResponse.Text = "";
                    txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;

                    string strBuf = "";
                    for (int i = 0; i < iLength; i++)
                        strBuf += baTemp[6 + i].ToString("X2");
                    txtReaderResponse.Text = txtReaderResponse.Text + "Data:" + strBuf + Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// WriteData, ClearRecordFile, WriteRecords, LimitedCredit, Debit and Credit replies carry
        /// only a status, so these handlers share one shape and differ only in the sub-form they
        /// write to.
        /// </summary>
        private void m_vResult_Desfire_WriteData()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_WriteData.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        /// <summary>
        /// A status-only reply, decoded the same way as in m_vResult_Desfire_WriteData.
        /// </summary>
        private void m_vResult_Desfire_ClearRecordFile()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_ClearRecordFile.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        private void m_vResult_Desfire_WriteRecords()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_WriteRecords.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes a DESFire ReadRecords reply and splits the data evenly into the number of
        /// records the sub-form reports through GetRecords.
        /// </summary>
        private void m_vResult_Desfire_ReadRecords()
        {
            byte[] baTemp;
            int iLength = 0;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_ReadRecords.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else
            {
                // The same length rule as ReadData applies: bytes 1 and 2 as one 16-bit value,
                // minus 3.
                iLength = baTemp[1];
                iLength <<= 8;
                iLength += baTemp[2];
                iLength -= 3;
                if (baTemp[5] == 0x01)
                {
                    txtReaderResponse.Text = "";
                    txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;

                    // The record count is asked of the sub-form when the reply is decoded, not
                    // stored when the command was sent.
                    int iRecordCount = m_objDesfire_ReadRecords.GetRecords();
                    // A count of zero reads all records, whose size is not known here, so their
                    // data is printed on one line as Record 0.
                    if (iRecordCount == 0)
                        iRecordCount = 1;
                    // For example, 24 data bytes and 3 records give 8 bytes per record, printed as
                    // Record 0 to Record 2.
                    iLength /= iRecordCount;
                    // Integer division drops any remainder: 25 data bytes and 3 records give 8
                    // bytes each, so bytes 6 to 29 are printed and the byte at index 30 is not.
                    for (int i = 0; i < iRecordCount; i++)
                    {
                        string strBuf = "";
                        for (int j = 0; j < iLength; j++)
                        {
                            // Record i starts at index 6 + i * iLength; with 8-byte records,
                            // Record 2 covers indices 22 to 29.
                            strBuf += baTemp[6 + (i * iLength) + j].ToString("X2");
                        }
                        txtReaderResponse.Text = txtReaderResponse.Text + "Record " + i.ToString() + ":" + strBuf + Environment.NewLine;
                    }
                }
            }
        }

        /// <summary>
        /// A status-only reply, decoded the same way as in m_vResult_Desfire_WriteData.
        /// </summary>
        private void m_vResult_Desfire_LimitedCredit()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_LimitedCredit.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        /// <summary>
        /// A status-only reply; success shows just Response OK, with no balance returned.
        /// </summary>
        private void m_vResult_Desfire_Debit()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_Debit.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        /// <summary>
        /// A status-only reply; success shows just Response OK, with no balance returned.
        /// </summary>
        private void m_vResult_Desfire_Credit()
        {
            byte[] baTemp;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_Credit.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Decodes a DESFire GetValue reply into a 32-bit value taken from the four data bytes; the
        /// length field is not read.
        /// </summary>
        private void m_vResult_Desfire_GetValue()
        {
            byte[] baTemp;
            uint uiValue = 0;
            baTemp = g_objSDK.RxData;

            TextBox txtReaderResponse = m_objDesfire_GetValue.txtResponse;
            txtReaderResponse.Text = "";

            if (baTemp.Length <= 0)
            {
                txtReaderResponse.Text = "";
                return;
            }

            //If reader no response
            if (baTemp[5] == 0xE0)
            {
                txtReaderResponse.Text = "No Response";
                return;
            }

            if (baTemp[5] != 0x01)
            {
                txtReaderResponse.Text = "Response Error:" + baTemp[5].ToString("X2");
                if (baTemp[5] == 0xDF)
                    txtReaderResponse.Text = txtReaderResponse.Text + Environment.NewLine + "Desfire Error:" + baTemp[6].ToString("X2") + GetDesfireErrorName(baTemp[6]);
            }
            else if (baTemp[5] == 0x01)
            {
                txtReaderResponse.Text = "";
                txtReaderResponse.Text = txtReaderResponse.Text + "Response OK" + Environment.NewLine;

                // The bytes at indices 6 to 9 are little-endian and are added from the highest
                // byte down, with a shift after each. For example, E8 03 00 00 builds 0, 0, 0x03,
                // then 0x3E8, which is 1000.
                uiValue += baTemp[9];
                uiValue <<= 8;
                uiValue += baTemp[8];
                uiValue <<= 8;
                uiValue += baTemp[7];
                uiValue <<= 8;
                uiValue += baTemp[6];
                // The value is a signed 32-bit number, so a value with the top bit set is shown
                // as a negative one.
                txtReaderResponse.Text = txtReaderResponse.Text + "Value:" + (int)uiValue + Environment.NewLine;
            }
        }
    }

}
