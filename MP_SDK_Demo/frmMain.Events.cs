/*
 * Event handlers of the main form that drive the reader through the shared g_objSDK object, one
 * tab per card protocol. On the protocol tabs, a tree view's AfterSelect handler embeds a
 * matching, already created child form into that tab's panel. Where the tab has a Command button,
 * its handler switches on the same node name, makes the SDK call and then calls a m_vResult_
 * method. SetProtocol buttons select the protocol on the reader and give the tab image 1 when the
 * reply has status byte 0x01 at index 5. Menu handlers cover LED, buzzer, auto polling, reset,
 * baud rate and firmware update over the spMain serial port.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using libMpSDK;
using System.IO;

namespace MP_SDK_Demo
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Clears the panel, which removes the form shown for the previous node, then embeds the
        /// form for the chosen node. TopLevel must be false before Add, because WinForms rejects a
        /// top-level form as a child control. The forms are fields, so the same instance is reused
        /// and keeps its entered values across selections. A node name matching no case leaves the
        /// panel empty.
        /// </summary>
        private void trvISO15693_AfterSelect(object sender, TreeViewEventArgs e)
        {
            pnlISO15693.Controls.Clear();

            switch(e.Node.Name)
            {
                case "Standard_GetUID":
                    m_objISO15693_GetUID.TopLevel = false;
                    pnlISO15693.Controls.Add(m_objISO15693_GetUID);
                    m_objISO15693_GetUID.Show();
                    break;
                case "Standard_Read":
                    m_objISO15693_ReadBlock.TopLevel = false;
                    pnlISO15693.Controls.Add(m_objISO15693_ReadBlock);
                    m_objISO15693_ReadBlock.Show();
                    break;
                case "Standard_Write":
                    m_objISO15693_WriteBlock.TopLevel = false;
                    pnlISO15693.Controls.Add(m_objISO15693_WriteBlock);
                    m_objISO15693_WriteBlock.Show();
                    break;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the icon of every tab except the one titled ISO7816 to image 0. It then selects
        /// ISO15693 or the PicoTag ISO14443B protocol from the radio buttons and marks tab 3 with
        /// image 1 if the reply reports success.
        /// </summary>
        private void btnPicoTag_SetProtocol_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tabMain.TabCount; i++)
                if (tabMain.TabPages[i].Text != "ISO7816")
                    tabMain.TabPages[i].ImageIndex = 0;

            // Set before the SDK call, as in the other SetProtocol, LED and buzzer handlers; the
            // Command handlers clear it.
            m_bSettingProtocol = true;
            if (rdoISO15693.Checked)
            {
                    g_objSDK.General_SelectProtocol(cls_MP_SDK.CommunicationProtocol.ISO15693);
            }
            else
            {
                    g_objSDK.General_SelectProtocol(cls_MP_SDK.CommunicationProtocol.PicoTag_ISO14443B);
            }

            // The empty catch covers a reply that is null or shorter than six bytes, and the icons
            // then stay at 0. For example, a reply with 0x01 at index 5 sets tab 3 to image 1; any
            // other status leaves every tab at 0.
            try
            {
                if (g_objSDK.RxData[5] == 0x01)
                    tabMain.TabPages[3].ImageIndex = 1;
            }
            catch
            { }
        }

        /// <summary>
        /// Same embedding pattern as the ISO15693 tree for the two PicoTag pages. The node names
        /// must match the cases in btnPicoTag_Command_Click, which picks the SDK call by the same
        /// names.
        /// </summary>
        private void trvPicoTag_AfterSelect(object sender, TreeViewEventArgs e)
        {
            pnlPicoTag.Controls.Clear();

            switch (e.Node.Name)
            {
                case "Standard_GetUID":
                    m_objPicoTag_GetUID.TopLevel = false;
                    pnlPicoTag.Controls.Add(m_objPicoTag_GetUID);
                    m_objPicoTag_GetUID.Show();
                    break;
                case "Standard_Read":
                    m_objPicotag_Read.TopLevel = false;
                    pnlPicoTag.Controls.Add(m_objPicotag_Read);
                    m_objPicotag_Read.Show();
                    break;

            }
        }

        private void btnPicoTag_Command_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = false;

            trvPicoTag.Focus();

            // With no node selected, SelectedNode is null and the error is shown in a message box.
            // Any failure inside the SDK call or the result display is shown the same way.
            try
            {
                switch (trvPicoTag.SelectedNode.Name)
                {
                    case "Standard_GetUID":
                        g_objSDK.PicoTag_GetUID();
                        m_vResult_PicoTag_GetUID();
                        break;
                    case "Standard_Read":
                        // The block number is read from the embedded read form at click time and
                        // passed straight to the SDK call.
                        g_objSDK.PicoTag_Read(m_objPicotag_Read.GetBlock());
                        m_vResult_PicoTag_Read();
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Nine node names map to nine forms. The names must match the cases in
        /// btnISO14443B_Command_Click, where the same strings pick the SDK call.
        /// </summary>
        private void trvISO14443B_AfterSelect(object sender, TreeViewEventArgs e)
        {
            pnlISO14443B.Controls.Clear();

            switch (e.Node.Name)
            {
                case "Standard_GetUID":
                    m_objISO14443B_GetUID.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_GetUID);
                    m_objISO14443B_GetUID.Show();
                    break;
                case "Standard_ATTRIB":
                    m_objISO14443B_ATTRIB.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_ATTRIB);
                    m_objISO14443B_ATTRIB.Show();
                    break;
                case "Standard_APDU":
                    m_objISO14443B_APDU.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_APDU);
                    m_objISO14443B_APDU.Show();
                    break;
                case "Standard_Deselect":
                    m_objISO14443B_Deselect.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_Deselect);
                    m_objISO14443B_Deselect.Show();
                    break;
                case "Cepas_GetUID":
                    m_objISO14443B_Cepas_GetUID.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_Cepas_GetUID);
                    m_objISO14443B_Cepas_GetUID.Show();
                    break;
                case "SRI_GetUID":
                    m_objISO14443B_SRI_GetUID.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_SRI_GetUID);
                    m_objISO14443B_SRI_GetUID.Show();
                    break;
                case "SRI_Read":
                    m_objISO14443B_SRI_ReadBlock.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_SRI_ReadBlock);
                    m_objISO14443B_SRI_ReadBlock.Show();
                    break;
                case "SRI_Write":
                    m_objISO14443B_SRI_WriteBlock.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_SRI_WriteBlock);
                    m_objISO14443B_SRI_WriteBlock.Show();
                    break;
                case "PayWave_GetUID":
                    m_objISO14443B_PayWave_GetUID.TopLevel = false;
                    pnlISO14443B.Controls.Add(m_objISO14443B_PayWave_GetUID);
                    m_objISO14443B_PayWave_GetUID.Show();
                    break;
            }
        }

        /// <summary>
        /// Same icon reset and success check as the other SetProtocol handlers. There is no radio
        /// choice here: it always selects ISO14443B and marks tab 1.
        /// </summary>
        private void btnISO14443B_SetProtocol_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tabMain.TabCount; i++)
                if (tabMain.TabPages[i].Text != "ISO7816")
                   tabMain.TabPages[i].ImageIndex = 0;

            m_bSettingProtocol = true;
                g_objSDK.General_SelectProtocol(cls_MP_SDK.CommunicationProtocol.ISO14443B);

            try
            {
                if (g_objSDK.RxData[5] == 0x01)
                    tabMain.TabPages[1].ImageIndex = 1;
            }
            catch
            { }
        }

        /// <summary>
        /// Dispatches the nine ISO14443B node names to their SDK calls, each followed by its result
        /// method. APDU, SRI read and SRI write take their parameters from the matching embedded
        /// forms. A null SelectedNode, or any exception from the SDK or the result methods, ends in
        /// a message box.
        /// </summary>
        private void btnISO14443B_Command_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = false;
            trvISO14443B.Focus();

            try
            {
                switch (trvISO14443B.SelectedNode.Name)
                {
                    case "Standard_GetUID":
                        g_objSDK.ISO14443B_GetUID();
                        m_vResult_ISO14443B_GetUID();
                        break;

                    case "Standard_ATTRIB":
                        g_objSDK.ISO14443B_ATTRIB();
                        m_vResult_ISO14443B_ATTRIB();
                        break;

                    case "Standard_APDU":
                        g_objSDK.ISO14443B_APDU(m_objISO14443B_APDU.GetCommand());
                        m_vResult_ISO14443B_APDU();
                        break;

                    case "Standard_Deselect":
                        g_objSDK.ISO14443B_Deselect();
                        m_vResult_ISO14443B_Deselect();
                        break;
                    
                    case "Cepas_GetUID":
                        g_objSDK.ISO14443B_Cepas_GetUID();
                        m_vResult_ISO14443B_Cepas_GetUID();
                        break;

                    case "SRI_GetUID":
                        g_objSDK.ISO14443B_SRI_GetUID();
                        m_vResult_ISO14443B_SRI_GetUID();
                        break;

                    case "SRI_Read":
                        g_objSDK.ISO14443B_SRI_Read(m_objISO14443B_SRI_ReadBlock.GetBlock());
                        m_vResult_ISO14443B_SRI_Read();
                        break;

                    case "SRI_Write":
                        // Block and data are both read from the write form before the call. If
                        // either getter throws, nothing is sent and the message box shows the
                        // error.
                        g_objSDK.ISO14443B_SRI_Write(m_objISO14443B_SRI_WriteBlock.GetBlock(), m_objISO14443B_SRI_WriteBlock.GetData());
                        m_vResult_ISO14443B_SRI_Write();
                        break;

                     case "PayWave_GetUID":
                        g_objSDK.ISO14443B_PayWave_GetUID();
                        m_vResult_ISO14443B_PayWave_GetUID();
                        break;

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Opens a new access condition form modally on each click, blocking the main form until it
        /// closes.
        /// </summary>
        private void mnuMifareAC_Click(object sender, EventArgs e)
        {
            frmMifareAccessCondition frmAC = new frmMifareAccessCondition();
            frmAC.ShowDialog();
        }

        /// <summary>
        /// Turns the reader's auto polling on; the Disable handler below is its counterpart.
        /// Neither handler touches m_bSettingProtocol.
        /// </summary>
        private void mnuAutoPolling_Enable_Click(object sender, EventArgs e)
        {
            g_objSDK.General_AutoPolling(cls_MP_SDK.AutoPolling.Enable);
        }

        private void mnuAutoPolling_Disable_Click(object sender, EventArgs e)
        {
            g_objSDK.General_AutoPolling(cls_MP_SDK.AutoPolling.Disable);
        }

        /// <summary>
        /// Same embedding pattern for the three ISO7816 pages. ISO7816 has no SetProtocol handler
        /// here, and the other SetProtocol handlers skip its tab icon.
        /// </summary>
        private void trvISO7816_AfterSelect(object sender, TreeViewEventArgs e)
        {
            pnlISO7816.Controls.Clear();

            switch (e.Node.Name)
            {
                case "Standard_RATS":
                    m_objISO7816_GetATS.TopLevel = false;
                    pnlISO7816.Controls.Add(m_objISO7816_GetATS);
                    m_objISO7816_GetATS.Show();
                    break;

                case "Standard_APDU":
                    m_objISO7816_APDU.TopLevel = false;
                    pnlISO7816.Controls.Add(m_objISO7816_APDU);
                    m_objISO7816_APDU.Show();
                    break;
                case "Taiwan_HealthIC":
                    m_objISO7816_Special_TaiwanHealthIC.TopLevel = false;
                    pnlISO7816.Controls.Add(m_objISO7816_Special_TaiwanHealthIC);
                    m_objISO7816_Special_TaiwanHealthIC.Show();
                    break;
            }
        }

        /// <summary>
        /// Standard_RATS and Standard_APDU make one SDK call each. Taiwan_HealthIC runs a
        /// three-step sequence and stops at the first failed check.
        /// </summary>
        private void btnISO7816_Command_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = false;
            // byResponse and txtControl are used only by the Taiwan_HealthIC case.
            byte[] byResponse = null;
            TextBox txtControl;

            //遞卡驗證
            byte[] bxHealthIC_GetInfo = { 0x00, 0xA4, 0x04, 0x00, 0x10, 0xD1, 0x58, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x11, 0x00 };
            // These two fixed APDUs are sent in order by the Taiwan_HealthIC case: GetInfo second
            // and ResetCounter third, both after a GetATS call.
            byte[] bxHealthIC_ResetCounter = { 0x00, 0xCA, 0x11, 0x00, 0x02, 0x00, 0x00 };
            
            trvISO7816.Focus();

            try
            {
                switch (trvISO7816.SelectedNode.Name)
                {
                    case "Standard_RATS":
                        g_objSDK.ISO7816_GetATS();
                        m_vResult_ISO7816_GetATR();
                        break;

                    case "Standard_APDU":
                        g_objSDK.ISO7816_APDU(m_objISO7816_APDU.GetCommand());
                        m_vResult_ISO7816_APDU();
                        break;

                    case "Taiwan_HealthIC":
                        //第一次遞卡，確保卡片可相應，如果沒回應或是回應不正確會直接離開
                        g_objSDK.ISO7816_GetATS();
                        // A null reply ends the sequence silently and leaves the response box
                        // unchanged.
                        if (g_objSDK.RxData == null)
                            return;

                        // The reply is checked in order: empty, then status 0xE0 at index 5, then
                        // any status other than 0x01. A reply of one to five bytes passes the
                        // length check but throws on byResponse[5], and the catch shows that in a
                        // message box.
                        byResponse = g_objSDK.RxData;
                        txtControl = m_objISO7816_Special_TaiwanHealthIC.txtResponse;
                        txtControl.Text = "";

                        //無讀到卡
                        if (byResponse.Length <= 0)
                        {
                            txtControl.Text = "";
                            return;
                        }

                        //Reader回應Time out 沒偵測到卡
                        if (byResponse[5] == 0xE0)
                        {
                            txtControl.Text = "No Response";
                            return;
                        }

                        //回傳代碼有錯誤
                        if (byResponse[5] != 0x01)
                        {
                            txtControl.Text = "Response Error:" + byResponse[5].ToString("X2");
                            // GetReaderErrorName adds the status byte's name on a second line. For
                            // example, status 0x05 shows Response Error:05 and then that name
                            // below it.
                            txtControl.Text += Environment.NewLine + GetReaderErrorName(byResponse[5]);
                            return;
                        }

                        //第二張遞Taiwan HealthIC GetInfo APDU
                        g_objSDK.ISO7816_APDU(bxHealthIC_GetInfo);
                        // The GetInfo reply goes through the same three checks as the GetATS
                        // reply, overwriting the response box each time.
                        if (g_objSDK.RxData == null)
                            return;

                        byResponse = g_objSDK.RxData;
                        txtControl = m_objISO7816_Special_TaiwanHealthIC.txtResponse;
                        txtControl.Text = "";

                        //無讀到卡
                        if (byResponse.Length <= 0)
                        {
                            txtControl.Text = "";
                            return;
                        }

                        //Reader回應Time out 沒偵測到卡
                        if (byResponse[5] == 0xE0)
                        {
                            txtControl.Text = "No Response";
                            return;
                        }

                        //回傳代碼有錯誤
                        if (byResponse[5] != 0x01)
                        {
                            txtControl.Text = "Response Error:" + byResponse[5].ToString("X2");
                            txtControl.Text += Environment.NewLine + GetReaderErrorName(byResponse[5]);
                            return;
                        }

                        //第三張遞HealthIC_ResetCounter APDU

                        if ((byResponse[5] == 0x01) && (byResponse[6] == 0x90) && (byResponse[7] == 0x00))
                        {
                            // Reaching here already means index 5 is 0x01, so the condition turns
                            // on bytes 6 and 7 being 90 00, the ISO 7816 success status word. Any
                            // other status word returns without sending the reset or showing a
                            // result. A reply shorter than eight bytes throws into the message box
                            // instead.
                            g_objSDK.ISO7816_APDU(bxHealthIC_ResetCounter);
                        }
                        else
                        {
                            return;
                        }
                        // Called only after the third APDU has been sent; the reset APDU's own
                        // reply is not checked first.
                        m_vResult_ISO7816_Special_HealthIC_Taiwan();
                        break;

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Same as the other SetProtocol handlers, but it selects Felica and marks tab 4.
        /// </summary>
        private void btnFelica_SetProtocol_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tabMain.TabCount; i++)
                if (tabMain.TabPages[i].Text != "ISO7816")
                    tabMain.TabPages[i].ImageIndex = 0;

            m_bSettingProtocol = true;
            g_objSDK.General_SelectProtocol(cls_MP_SDK.CommunicationProtocol.Felica);

            try
            {
                if (g_objSDK.RxData[5] == 0x01)
                    tabMain.TabPages[4].ImageIndex = 1;
            }
            catch
            { }
        }

        /// <summary>
        /// Only Standard_GetUID is handled. The system code and reserved value come from the
        /// embedded GetUID form at click time.
        /// </summary>
        private void btnFelica_Command_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = false;
            trvFelica.Focus();

            try
            {
                switch (trvFelica.SelectedNode.Name)
                {
                    case "Standard_GetUID":
                        g_objSDK.Felica_GetUID(m_objFelica_GetUID.GetSystemCode(), m_objFelica_GetUID.GetReserved());
                        m_vResult_Felica_GetUID();
                        break;

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void trvFelica_AfterSelect(object sender, TreeViewEventArgs e)
        {
            pnlFelica.Controls.Clear();

            switch (e.Node.Name)
            {
                case "Standard_GetUID":
                    m_objFelica_GetUID.TopLevel = false;
                    pnlFelica.Controls.Add(m_objFelica_GetUID);
                    m_objFelica_GetUID.Show();
                    break;
            }
        }

        /// <summary>
        /// Sets the P2P initiator or target mode from the radio button instead of calling
        /// General_SelectProtocol. It then marks tab 6 on status 0x01 as the other handlers do.
        /// </summary>
        private void btnP2P_SetProtocol_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tabMain.TabCount; i++)
                if (tabMain.TabPages[i].Text != "ISO7816")
                    tabMain.TabPages[i].ImageIndex = 0;

            m_bSettingProtocol = true;
            if (radInitiator.Checked)
                g_objSDK.P2P_SetMode(cls_MP_SDK.P2P_Mode.Initiator);
            else
                g_objSDK.P2P_SetMode(cls_MP_SDK.P2P_Mode.Target);


            try
            {
                if (g_objSDK.RxData[5] == 0x01)
                    tabMain.TabPages[6].ImageIndex = 1;
            }
            catch
            { }

        }

        /// <summary>
        /// Standard_GetData has a case but sends nothing, so clicking Command with that node
        /// selected only clears m_bSettingProtocol.
        /// </summary>
        private void btnP2P_Command_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = false;
            trvP2P.Focus();

            try
            {
                switch (trvP2P.SelectedNode.Name)
                {
                    case "Standard_SendData":
                        g_objSDK.P2P_SendData(m_objP2P_SendData.GetCommand());
                        m_vResult_P2P_SendData();
                        break;

                    case "Standard_GetData":
                        break;

                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }

        /// <summary>
        /// Selecting Standard_GetData clears the panel and shows no form.
        /// </summary>
        private void trvP2P_AfterSelect(object sender, TreeViewEventArgs e)
        {
            pnlP2P.Controls.Clear();

            switch (e.Node.Name)
            {
                case "Standard_SendData":
                    m_objP2P_SendData.TopLevel = false;
                    pnlP2P.Controls.Add(m_objP2P_SendData);
                    m_objP2P_SendData.Show();
                    break;

                case "Standard_GetData":
                    break;

            }
        }

        private void btnSendDataToAudio_Click(object sender, EventArgs e)
        {
            // Calls General_Test with a null argument.
            g_objSDK.General_Test(null);
        }

        /// <summary>
        /// Copies the port's current baud rate into the dialog and writes the dialog's value back
        /// after it closes, whichever button closed it. If the dialog leaves the value as it was
        /// given, the rate stays unchanged.
        /// </summary>
        private void mnu_Port_Config_Click(object sender, EventArgs e)
        {
            frmPortConfig objPortConfig = new frmPortConfig();
            objPortConfig.g_i32Baudrate = spMain.BaudRate;
            objPortConfig.ShowDialog();
            spMain.BaudRate = objPortConfig.g_i32Baudrate;

        }

        /// <summary>
        /// In these four handlers, LED index 0 drives LED1 and index 1 drives LED2. Each sets
        /// m_bSettingProtocol the way the SetProtocol handlers do.
        /// </summary>
        private void mnuLED1On_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = true;
            g_objSDK.General_LED_Control(0, cls_MP_SDK.LED_State.TrunOn);
        }

        private void mnuLED1Off_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = true;
            g_objSDK.General_LED_Control(0, cls_MP_SDK.LED_State.TurnOff);
        }

        private void mnuLED2On_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = true;
            g_objSDK.General_LED_Control(1, cls_MP_SDK.LED_State.TrunOn);
        }

        private void mnuLED2Off_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = true;
            g_objSDK.General_LED_Control(1, cls_MP_SDK.LED_State.TurnOff);
        }

        /// <summary>
        /// Triggers the buzzer, setting m_bSettingProtocol first like the LED handlers.
        /// </summary>
        private void mnuBuzzerTrigger_Click(object sender, EventArgs e)
        {
            m_bSettingProtocol = true;
            g_objSDK.General_Buzzer_Control();
        }

        /// <summary>
        /// Resets the reader. Unlike the LED and buzzer handlers, it leaves m_bSettingProtocol as
        /// it was.
        /// </summary>
        private void mnuReset_Click(object sender, EventArgs e)
        {
            g_objSDK.General_Reset();
        }

        /// <summary>
        /// Does nothing unless spMain is open. It then asks for a .bin file and hands the port and
        /// file name to the update form, which runs modally.
        /// </summary>
        private void mnuUpdateBootloader_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            
            if (spMain.IsOpen == false)
                return;

            fileDialog.Filter = "Firmware File" + "|" + "*.bin";
            
            if (fileDialog.ShowDialog() != DialogResult.OK)
                return;

            frmUpdateFirmware_Hardware frmUpdateFW = new frmUpdateFirmware_Hardware();
            frmUpdateFW.spModem = spMain;
            frmUpdateFW.g_strFileName = fileDialog.FileName;

            // The baud rate is saved before the update form runs and restored after it closes,
            // along with no parity. The demo then keeps its configured speed whatever the update
            // form leaves on the shared port.
            int iBaud;
            iBaud = spMain.BaudRate;
            
            frmUpdateFW.ShowDialog();
            frmUpdateFW.Dispose();
            fileDialog.Dispose();
            // Clears the SDK log string and the log box together, so both start empty after the
            // update.
            g_objSDK.CommunicationLogs = "";
            txtCommunicationLogs.Text = "";
            spMain.BaudRate = iBaud;
            spMain.Parity = Parity.None;
        }
        
    }
}
