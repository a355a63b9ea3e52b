using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections;

namespace libMpSDK
{
    public class cls_MP_SDK
    {
        #region Enumeration
        /// <summary>
        /// These values are cast to bytes and sent, so renumbering them changes what the reader
        /// receives.
        /// </summary>
        public enum MiafreKeyType
        { 
            KeyA = 0,
            KeyB = 1,
        };

        public enum CommunicationProtocol
        { 
            ISO14443A = 0,
            ISO14443B = 1,
            ISO15693 = 2,
            PicoTag_ISO14443B = 3,
            PicoTag_ISO15693 = 4,
            Felica = 5,
        }

        public enum DesfireAuthType
        {
            DES = 0,
            DES3K = 1,
            AES = 2,
        }

        public enum Condition
        {
            Disable = 0,
            Enable = 1,
        }

        public enum LimitedCredit
        {
            Disable = 0,
            Enable = 1,
        }

        public enum LED_State
        {
            /// <summary>
            /// 0 turns the LED on and 1 turns it off, matching the byte sent by
            /// General_LED_Control.
            /// </summary>
            TrunOn = 0,
            TurnOff = 1,
        }

        /// <summary>
        /// Enable is 0 and Disable is 1, the reverse of Condition. The byte sent is the enum value.
        /// </summary>
        public enum AutoPolling
        {
            Enable = 0,
            Disable,
        }

        public enum P2P_Mode
        {
            Initiator = 0,
            Target,
        }
        #endregion

        #region Private Parameters
        private SerialPort m_objPort;
        /// <summary>
        /// True only while no command is waiting for its reply. RS232_DataReceived ignores input
        /// while it is false.
        /// </summary>
        private bool m_bPolling = true;
        /// <summary>
        /// One frame builder is shared by all commands. Each command sets category and command and
        /// then builds at once, so two threads sending at the same time can mix these fields.
        /// </summary>
        private cls_Frame m_objFrame = new cls_Frame();
        /// <summary>
        /// Newest entries are put at the front, so the string reads from newest to oldest.
        /// </summary>
        private string m_strCommunicationLogs = "";
        /// <summary>
        /// Sequence number shown in the TX_/RX_ log prefixes, formatted with four digits.
        /// </summary>
        private int m_i32FrameInx = 0;
        private bool m_bEnableCommunicationLog = false;
        #endregion

        #region Public Parameters
        /// <summary>
        /// Get The RS232 Received Data.
        /// </summary>
        private byte[] m_byRxDatas;
        /// <summary>
        /// Returns the stored array itself, not a copy. It is replaced, not changed in place, on
        /// each new reply, and it is null after a send that got no reply.
        /// </summary>
        public byte[] RxData
        {
            get
            {
                return m_byRxDatas;
            }
        }

        /// <summary>
        /// Enable SDK to record the Communication Log.
        /// </summary>
        public bool RecordCommunicationLog
        {
            // Logging only adds to the string. Turning it off does not clear what is already
            // there.
            set
            {
                m_bEnableCommunicationLog = value;
            }
        }

        /// <summary>
        /// Get UART log.
        /// </summary>
        public string CommunicationLogs
        {
            get
            {
                return m_strCommunicationLogs;
            }
            // The assigned value is ignored. Any assignment clears the log and restarts frame
            // numbering at 0.
            set
            {
                m_strCommunicationLogs = "";
                m_i32FrameInx = 0;
            }
        }

        /// <summary>
        /// Get the serial port object.
        /// </summary>
        public SerialPort UartObject
        {
            get
            {
                return m_objPort;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Received event.
        /// </summary>
        public event EventHandler DataReceive;       // Fire when received a response from MP_SDK.

        /// <summary>
        /// Command sent event.
        /// </summary>
        public event EventHandler DataSent;         // Fire when sent a command to MP_SDK.
        #endregion
        
        /// <summary>
        /// Constructor of the MP_SDK Class.
        /// </summary>
        /// <param name="PortName">Uart Port Name.</param>
        public cls_MP_SDK(string PortName)
        {
            // The reader link is fixed at 19200 baud, 8 data bits, no parity, one stop bit. The
            // port is not opened here.
            m_objPort = new SerialPort(PortName, 19200, Parity.None, 8, StopBits.One);
            m_objPort.DataReceived += new SerialDataReceivedEventHandler(RS232_DataReceived);
        }

        /// <summary>
        /// Constructor of the MP_SDK Class.
        /// </summary>
        /// <param name="Port">Uart Port Object.</param>
        public cls_MP_SDK(SerialPort Port)
        {
            m_objPort = Port;
            // The caller owns the port and its settings, including whether it is open.
            m_objPort.DataReceived += new SerialDataReceivedEventHandler(RS232_DataReceived);  
        }

        /// <summary>
        /// Stop Uart Receive Event.
        /// </summary>
        public void StopUartReceiveEvent()
        { 
            // Removing a new delegate instance works because delegates to the same method on the
            // same object compare equal.
            m_objPort.DataReceived -= new SerialDataReceivedEventHandler(RS232_DataReceived);
        }

        /// <summary>
        /// Start Uart Receive Event.
        /// </summary>
        public void StartUartReceiveEvent()
        { 
            // Each call adds one more subscription. Calls must be paired with
            // StopUartReceiveEvent, or one burst is handled once per subscription.
            m_objPort.DataReceived += new SerialDataReceivedEventHandler(RS232_DataReceived);
        }

        private void RS232_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string strMsg = "";
            ArrayList arryAdd = new ArrayList();
            byte byData;
            int i32Length = 0;

            // While m_vSendFrame is waiting for a reply it sets m_bPolling to false, so bytes
            // arriving then are left for m_vGetReceiveData and not consumed here.
            if (m_bPolling == false)
                return;

            // A 50 ms read timeout marks the end of an unsolicited burst. A longer value delays
            // DataReceive, and a shorter one can split one reply across two events.
            m_objPort.ReadTimeout = 50;
            // The loop ends only when ReadByte throws, which here means a 50 ms gap with no new
            // byte, so one event collects everything that arrives without a pause of that length.
            while (m_objPort.ReceivedBytesThreshold > 0)
            {
                try
                {
                    byData = (byte)m_objPort.ReadByte();
                    arryAdd.Add(byData);
                    strMsg += byData.ToString("X2") + " ";
                }
                catch
                {
                    break;
                }
            }

            // Fewer than 4 bytes cannot hold the header, two length bytes and one more byte, so
            // the burst is logged as raw UID or data and RxData keeps its previous value.
            if (arryAdd.Count < 4)
            {
                if (m_bEnableCommunicationLog == true)
                    m_strCommunicationLogs = "RX_UID or Data> " + strMsg + Environment.NewLine + Environment.NewLine + m_strCommunicationLogs;

                // DataReceive runs on the serial port's worker thread. Turning this check off lets
                // handlers touch form controls without Invoke, and it applies to every control in
                // the process.
                Control.CheckForIllegalCrossThreadCalls = false;
                if (DataReceive != null)
                    DataReceive(this, null);                                // Fire when received a UID response.
                return;
            }
            else
            { 
                // Length
                i32Length += (byte)arryAdd[1];  // High Byte
                i32Length <<= 8;                // high 8 bit
                i32Length += (byte)arryAdd[2];  // Low Byte
            }
            
            // Datas
            if (i32Length == (arryAdd.Count - 4) && (byte)arryAdd[0] == 0xAE)
            {
                if (m_bEnableCommunicationLog == true)
                    m_strCommunicationLogs = "RX_" + (m_i32FrameInx - 1).ToString("0000") + "> " + strMsg + Environment.NewLine + m_strCommunicationLogs;

                // Only a well-formed frame replaces RxData. Other bursts leave the previous reply
                // in place.
                m_byRxDatas = new byte[arryAdd.Count];
                for (int i = 0; i < arryAdd.Count; i++) 
                { 
                    m_byRxDatas[i] = (byte)arryAdd[i];
                }
            }
            else
            {
                if (m_bEnableCommunicationLog == true)
                    m_strCommunicationLogs = "RX_UID or Data> " + strMsg + Environment.NewLine + Environment.NewLine + m_strCommunicationLogs;
            }

            Control.CheckForIllegalCrossThreadCalls = false;
            if (DataReceive != null)
                DataReceive(this, null);                                    // Fire when received a UID response.
        }

        /// <summary>
        /// Reads the reply to a frame just sent, logs it, stores it in RxData and raises
        /// DataReceive. It runs on the caller's thread while the receive event is detached.
        /// </summary>
        private void m_vGetReceiveData(int i32WaitingTimeout)
        {
            string strMsg = "";
            byte byRxData;
            ArrayList arryRx = new ArrayList();

            m_objPort.ReadTimeout = i32WaitingTimeout;
            // As in RS232_DataReceived, the loop ends only on a read timeout or error. The
            // threshold is not read here because Mono's SerialPort does not implement it.
            while (true)
            {
                try
                {
                    byRxData = (byte)m_objPort.ReadByte();
                    // The first byte gets the chosen wait; each byte after it gets 500 ms.
                    m_objPort.ReadTimeout = 500;
                    arryRx.Add(byRxData);
                    strMsg += byRxData.ToString("X2") + " ";
                }
                catch
                {
                    break;
                }
            }

            // The index moves on after each exchange, even one with no reply, so the TX and RX log
            // lines of one exchange share a number (TX logs the index before this increment, RX
            // logs it minus one after).
            m_i32FrameInx++;
            // With no bytes, RxData stays null, as m_vSendFrame set it, and DataReceive is not
            // raised. Callers can tell "no reply" from a null RxData.
            if(arryRx.Count == 0)
                return;

            if (m_bEnableCommunicationLog == true)
                m_strCommunicationLogs = "RX_" + (m_i32FrameInx - 1).ToString("0000") + "> " + strMsg + Environment.NewLine + m_strCommunicationLogs;

            m_byRxDatas = new byte[arryRx.Count];
            for (int i = 0; i < arryRx.Count; i++)
            {
                m_byRxDatas[i] = (byte)arryRx[i];
            }

            if (DataReceive != null)
                DataReceive(this, null);                                    // Fire when received a UID response.
        }

        /// <summary>
        /// Sends one frame and waits synchronously for its reply. The order matters: polling is
        /// turned off and the receive event detached before writing, so the event handler cannot
        /// take the reply bytes, and both are restored only after the reply has been read.
        /// </summary>
        private void m_vSendFrame(byte[] byFrame)
        {
            string strData = "";
            int i32Timeout = 100;

            try
            {
                // Clearing RxData first means a missing reply shows as null, not as the previous
                // reply. A closed port sends nothing, logs nothing and raises no event.
                m_byRxDatas = null;
                if (m_objPort.IsOpen == false)
                    return;

                m_bPolling = false;

                StopUartReceiveEvent();
                m_objPort.Write(byFrame, 0, byFrame.Length);

                for (int i = 0; i < byFrame.Length; i++)
                {
                    strData += byFrame[i].ToString("X2") + " ";
                }

                if (m_bEnableCommunicationLog == true)
                    m_strCommunicationLogs = "TX_" + m_i32FrameInx.ToString("0000") + "> " + strData + Environment.NewLine + Environment.NewLine + m_strCommunicationLogs;

                if (DataSent != null)
                    DataSent(this, null);

                // These byte patterns get a 2000 ms wait, and every other frame gets 100 ms.
                if (byFrame[3] == 0x05 || (byFrame[3] == 0x01 && byFrame[4] == 0x02))
                    i32Timeout = 2000;

                m_vGetReceiveData(i32Timeout);

                m_bPolling = true;
                StartUartReceiveEvent();
            }
            catch (Exception ex)
            {
                // Exceptions from writing or reading are shown in a message box and not passed on.
                // The public command methods also swallow everything, so callers get no error from
                // a send. Polling and the receive event come back as after a reply.
                m_bPolling = true;
                StartUartReceiveEvent();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This command has been replaced with General_Test() Command.
        /// </summary>
        public void ISO14443B_PayWave_GetUID()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x08;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// This command has been replaced with General_Test() Command.
        /// </summary>
        public void ISO14443A_PayWave_GetUID()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x0E;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Topaz_WriteBlock() command will writes a block (8 bytes) to a TOPAZ_RTLE tag
        /// </summary>
        /// <param name="Block">Specifies block number ( 0 to 0x7F)</param>
        /// <param name="DataValue">Specifies that 8 bytes data for writing</param>
        public void Topaz_WriteBlock(uint Block, byte[] DataValue)
        { 
            byte[] byData = new byte[9];
            // BitConverter uses machine byte order. On little-endian Windows, index 0 is the low
            // byte, so only Block mod 256 is sent. For example, 0x17F sends 0x7F.
            byData[0] = BitConverter.GetBytes(Block)[0];
            // DataValue must hold at least 8 bytes, or the loop throws before anything is sent.
            // Extra bytes are ignored.
            for (int i = 0; i < 8; i++)
                byData[i + 1] = DataValue[i];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x0D;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Topaz_ReadBlock() command will reads a block (8 bytes) from a TOPAZ_RTLE tag
        /// </summary>
        /// <param name="Block">Specifies block number ( 0 to 0x7F)</param>
        public void Topaz_ReadBlock(uint Block)
        { 
            byte[] byData = new byte[1];
            // Only the low byte of Block is sent.
            byData[0] = BitConverter.GetBytes(Block)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x0C;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Topaz_GetUID() will return the UID of TOPAZ_RTLE tag that is in RF field.
        /// If PN532 is sending Topaz_GetUID() to TOPAZ_RTLE, then device returns GetUID() information to the host.
        /// If PN532 is operating as NFCIP-1 target mode (P2P_Mode(Target)), when it received Topaz_GetUID() command from RF field, it will return current UID information to the host.
        /// </summary>
        public void Topaz_GetUID()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x0B;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Send data to an NFCIP-1 Target device.
        /// </summary>
        /// <param name="Data">Specifies data.</param>
        public void P2P_SendData(byte[] Data)
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x08;
                m_objFrame.byCMD = 0x01;
                // Data goes out as given and may be null.
                byte[] byFrame = m_objFrame.GetFrame(Data);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Set NFCIP-1 working mode.
        /// </summary>
        /// <param name="Mode">Specifies P2P working mode.</param>
        public void P2P_SetMode(P2P_Mode Mode)
        { 
            byte[] byData = new byte[1];
            // The enum value becomes the payload byte: Initiator sends 0 and Target sends 1.
            byData[0] = (byte)Mode;

            try
            {
                m_objFrame.byCMD_Category = 0x08;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Felica_GetUID() will return the UID to host
        /// </summary>
        /// <param name="SystemCode">2 Bytes System Code (byte[2])</param>
        /// <param name="Reserved">If Reserved = 0 (default), there is 1 time slot that Felica tag send back response.</param>
        public void Felica_GetUID(byte[] SystemCode, byte Reserved)
        {
            byte[] byData = new byte[3];
            // SystemCode must hold at least 2 bytes. They are sent in the order given.
            byData[0] = SystemCode[0];
            byData[1] = SystemCode[1];
            byData[2] = Reserved;

            try
            {
                m_objFrame.byCMD_Category = 0x07;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_ReadData() will read the data from a file, only can use on STANDARD or BACKUP file.
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <param name="Offset">Specifies the offset location where begin to read.</param>
        /// <param name="DataSize">Specifies the number of bytes ready to read. If DataSize = 0, indicates read all data from a file.</param>
        public void Desfire_ReadData(int FileNo, int Offset, int DataSize)
        {
            byte[] byData = new byte[7];
            // Only the low byte of FileNo is sent.
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            // Offset and DataSize are each sent as 3 bytes, low byte first. For example, Offset
            // 0x012345 becomes 45 23 01. Values of 0x1000000 or more lose their top byte without
            // warning.
            byData[1] = BitConverter.GetBytes(Offset)[0];
            byData[2] = BitConverter.GetBytes(Offset)[1];
            byData[3] = BitConverter.GetBytes(Offset)[2];
            byData[4] = BitConverter.GetBytes(DataSize)[0];
            byData[5] = BitConverter.GetBytes(DataSize)[1];
            byData[6] = BitConverter.GetBytes(DataSize)[2];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x1F;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_WriteData() will write data into a file , only can use on STANDARD or BACKUP file.
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <param name="Offset">Specifies the position where want to start writing data - start from 0.</param>
        /// <param name="Length">Specifies the data length with byte unit.</param>
        /// <param name="Data">Specifies the data wanting to write.</param>
        public void Desfire_WriteData(int FileNo, int Offset, int Length, byte[] Data)
        {
            // Length is sent as given and is not checked against Data.Length. The payload is 7
            // header bytes plus all of Data.
            byte[] byData = new byte[Data.Length + 7];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(Offset)[0];
            byData[2] = BitConverter.GetBytes(Offset)[1];
            byData[3] = BitConverter.GetBytes(Offset)[2];
            byData[4] = BitConverter.GetBytes(Length)[0];
            byData[5] = BitConverter.GetBytes(Length)[1];
            byData[6] = BitConverter.GetBytes(Length)[2];
            for (int i = 0; i < Data.Length; i++)
                byData[i + 7] = Data[i];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x1E;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_ClearRecordFile() will clear all data in record file (LINEAR_RECORD_FILE and CYCLIC_RECORD_FILE).        
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        public void Desfire_ClearRecordFile(int FileNo)
        {
            byte[] byData = new byte[1];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x1D;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_WriteRecords() will write data into a record file (LINEAR_RECORD_FILE or CYCLIC_RECORD_FILE).
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <param name="Offset">Specifies the position where want to start writing data - start from 0.</param>
        /// <param name="Length">Specifies the data length with byte unit.</param>
        /// <param name="Data">Specifies the data wanting to write.</param>
        public void Desfire_WriteRecords(int FileNo, int Offset, int Length, byte[] Data)
        {
            // Same layout as Desfire_WriteData: file number, 3-byte offset, 3-byte length (each
            // low byte first), then all of Data.
            byte[] byData = new byte[Data.Length + 7];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(Offset)[0];
            byData[2] = BitConverter.GetBytes(Offset)[1];
            byData[3] = BitConverter.GetBytes(Offset)[2];
            byData[4] = BitConverter.GetBytes(Length)[0];
            byData[5] = BitConverter.GetBytes(Length)[1];
            byData[6] = BitConverter.GetBytes(Length)[2];
            for (int i = 0; i < Data.Length; i++)
                byData[i + 7] = Data[i];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x1C;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_ReadRecords() will read the data from a record file (LINEAR_RECORD_FILE or CYCLIC_RECORD_FILE).
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <param name="Offset">Specifies the position in archived record where want to start writing data - start from 0.</param>
        /// <param name="Length">Specifies length of archived record on DESFire card that need to read. If Length = 0, indicates read all records.</param>
        /// <returns>Specifies byte[1..3] is length of return record that icc returned.
        /// byte[1] = Low Byte (LSB), byte[2] = Mid Byte, byte[3] = High Byte (MSB)</returns>
        public void Desfire_ReadRecords(int FileNo, int Offset, int Length)
        { 
            // Same 7-byte layout as Desfire_ReadData: file number, 3-byte offset, 3-byte length.
            byte[] byData = new byte[7];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(Offset)[0];
            byData[2] = BitConverter.GetBytes(Offset)[1];
            byData[3] = BitConverter.GetBytes(Offset)[2];
            byData[4] = BitConverter.GetBytes(Length)[0];
            byData[5] = BitConverter.GetBytes(Length)[1];
            byData[6] = BitConverter.GetBytes(Length)[2];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x1B;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_LimitedCredit() will execute a limited.
        /// The command will perform a credit operation by Acct_CRD (-32,768 to 32,767) that Value = Acct_CRD.
        /// LC is used to limit the maximum allowable credit balance for a new account value. The specified value may not exceed the current value of the file.
        /// This additional protection is valid only for limited credit operation.
        /// If the DESFire card is blank (value = 0), the balance after credit operation may not exceed 32,767 credits.
        /// Only can be used on Value File.
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <param name="Value">Specifies amount (2’s complement then MSB first) which is to be credited to value file(-2147483648 to 2147483647)</param>
        public void Desfire_LimitedCredit(int FileNo, int Value)
        { 
            byte[] byData = new byte[5];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            // All four bytes of Value are sent in BitConverter order, low byte first on
            // little-endian machines. For example, 1000 (0x3E8) becomes E8 03 00 00, and -1
            // becomes FF FF FF FF.
            byData[1] = BitConverter.GetBytes(Value)[0];
            byData[2] = BitConverter.GetBytes(Value)[1];
            byData[3] = BitConverter.GetBytes(Value)[2];
            byData[4] = BitConverter.GetBytes(Value)[3];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x1A;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_Debit() will deducts Value from the file, then stores the resulting value in the volatile memory. The value is written to an Backup File after CommitTransaction was executed.
        /// Only can be used on VALUE_FILE.
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <param name="Value">Specifies amount (2’s complement then MSB first) which is to be debited from the value file.(-2147483648 to 2147483647) </param>
        public void Desfire_Debit(int FileNo, int Value)
        {
            byte[] byData = new byte[5];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            // Same 4-byte encoding as Desfire_LimitedCredit. The sign is passed through as two's
            // complement.
            byData[1] = BitConverter.GetBytes(Value)[0];
            byData[2] = BitConverter.GetBytes(Value)[1];
            byData[3] = BitConverter.GetBytes(Value)[2];
            byData[4] = BitConverter.GetBytes(Value)[3];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x19;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_Credit() will execute a credit operation that increments value by Value.
        /// Only can be used on Value File.
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <param name="Value">Specifies amount credit (2’s complement then MSB first) to be added to a value file.(-2147483648 to 2147483647) </param>
        public void Desfire_Credit(int FileNo, int Value)
        {
            byte[] byData = new byte[5];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            // Same 4-byte encoding as Desfire_LimitedCredit.
            byData[1] = BitConverter.GetBytes(Value)[0];
            byData[2] = BitConverter.GetBytes(Value)[1];
            byData[3] = BitConverter.GetBytes(Value)[2];
            byData[4] = BitConverter.GetBytes(Value)[3];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x18;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_GetValue() will returns the value from a value file.
        /// </summary>
        /// <param name="FileNo">Specifies file number (0 to 0x1F)</param>
        /// <returns>Specifies the balance value is returnd by DESFire card (if command success)</returns>
        public void Desfire_GetValue(int FileNo)
        {
            byte[] byData = new byte[1];
            byData[0] = BitConverter.GetBytes(FileNo)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x17;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_AbortTransaction() will abort a transaction with ICC.
        /// </summary>
        public void Desfire_AbortTransaction()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x16;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_CommitTransaction() will commit a transaction with ICC.
        /// </summary>
        public void Desfire_CommitTransaction()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x15;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_ChangeFileSetting() will change access condition of a file.
        /// </summary>
        /// <param name="FileNo">Specifies the file number(0 to 0x1F).</param>
        /// <param name="ReadAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="WriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ReadWriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ChangeAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        public void Desfire_ChangeFileSetting(int FileNo, int ReadAccess, int WriteAccess, int ReadWriteAccess, int ChangeAccess)
        { 
            byte[] byData = new byte[5];
            // Each access value is sent as one byte. Only its low byte counts, so values above
            // 0xFF wrap around.
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(ReadAccess)[0];
            byData[2] = BitConverter.GetBytes(WriteAccess)[0];
            byData[3] = BitConverter.GetBytes(ReadWriteAccess)[0];
            byData[4] = BitConverter.GetBytes(ChangeAccess)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x14;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_GetFileSetting() will get settings (file type, access rights) of a file.
        /// </summary>
        /// <param name="FileNo">Specifies the file number(0 to 0x1F).</param>
        /// <returns>Specifies
        ///       Bytes 3..1 indicate the status code.
        ///       Byte 3 indicates High Byte.
        ///       Byte 2 indicates Mid Byte.
        ///       Byte 1 indicates Low Byte.
        ///       If command success, Low Byte is 0x00.
        /// 
        ///       Bytes 5..4 indicate the command execute time.
        ///       Byte 5 indicates High Byte.
        ///       Byte 4 indicates Low Byte.
        ///       The measurement is 0.01ms.
        ///       For example, Byte 5 = 0x01, Byte 4 = 0x2C, the execution time is 0x01 * 256 + 0x2C = 300 = 3ms
        /// 
        ///       Byte 6 indicates the File Type
        ///       0x00 : STANDARD_DATA_FILE, 0x01 : BACKUP_DATA_FILE, 0x02 : VALUE_FILE, 0x03 : LINEAR_RECORD_FILE, 0x04 : CYCLIC_RECORD_FILE
        /// 
        ///       Byte 7 indicates the CommSettings
        ///       0x00 : Plain communication
        ///       0x01 : Plain communication secured by MAC
        ///       0x03 : Fully enciphered
        /// 
        ///       Bytes 11..8 indicate AccessRights.
        ///       Byte 8 : 0 to 3 Bits indicate the Read Access, 4 to 7 Bits indicate the Write Access
        ///       Byte 9 : 0 to 3 Bits indicate the Read Write Access, 4 to 7 Bits indicate the Change Access
        ///       
        ///       Bytes 13..12 indicate File Size
        ///       Byte 12 : Low Byte
        ///       Byte 13 : High Byte
        ///       
        ///       Bytes 17..14 indicate the extra data
        ///       if FileType = Value_File, extra data mean Value Limit <Byte 14 : Low Byte, Byte 15 : Mid Byte, Byte 16 : Mid Byte, Byte 17 : High Byte>
        ///       if FileType = Linear_Record_File, Bytes 16..14 indicate Record Size mean each record size with byte unit <Byte 14 : Low Byte, Byte 15 : Mid Byte, Byte 16 : High Byte> and Bytes 19..17 indicate current record number <Byte 17 : Low Byte, Byte 18 : Mid Byte, Byte 19 : High Byte>
        ///       if FileType = Cyclic_Record_File, Bytes 16..14 indicate Record Size mean each record size with byte unit <Byte 14 : Low Byte, Byte 15 : Mid Byte, Byte 16 : High Byte> and Bytes 19..17 indicate the returned record number <Byte 17 : Low Byte, Byte 18 : Mid Byte, Byte 19 : High Byte></returns>
        public void Desfire_GetFileSetting(int FileNo)
        { 
            byte[] byData = new byte[1];
            byData[0] = BitConverter.GetBytes(FileNo)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x13;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_CreateCyclicRecordFile() will create a CYCLIC_RECORD_FILE on the DESFire card.
        /// </summary>
        /// <param name="FileNo">Specifies the file number(0 to 0x1F).</param>
        /// <param name="ReadAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="WriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ReadWriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ChangeAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="RecordSize">Record size of a CYCLIC_RECORD_FILE - Byte 14 (LSB), Byte 15, Byte 16 (MSB).</param>
        /// <param name="MaxRecords">Max record number of a CYCLIC_RECORD_FILE - Byte 17 (LSB), Byte 18, Byte 19 (MSB).</param>
        public void Desfire_CreateCyclicRecordFile(int FileNo, int ReadAccess, int WriteAccess, int ReadWriteAccess, int ChangeAccess, int RecordSize, int MaxRecords)
        { 
            // The payload is 11 bytes: file number, four access bytes, RecordSize in 3 bytes and
            // MaxRecords in 3 bytes, each low byte first.
            byte[] byData = new byte[11];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(ReadAccess)[0];
            byData[2] = BitConverter.GetBytes(WriteAccess)[0];
            byData[3] = BitConverter.GetBytes(ReadWriteAccess)[0];
            byData[4] = BitConverter.GetBytes(ChangeAccess)[0];
            byData[5] = BitConverter.GetBytes(RecordSize)[0];
            byData[6] = BitConverter.GetBytes(RecordSize)[1];
            byData[7] = BitConverter.GetBytes(RecordSize)[2];
            byData[8] = BitConverter.GetBytes(MaxRecords)[0];
            byData[9] = BitConverter.GetBytes(MaxRecords)[1];
            byData[10] = BitConverter.GetBytes(MaxRecords)[2];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x12;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_CreateLinearRecordFile() will create a LINEAR_RECORD_FILE on the DESFire card.
        /// </summary>
        /// <param name="FileNo">Specifies the file number(0 to 0x1F).</param>
        /// <param name="ReadAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="WriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ReadWriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ChangeAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="RecordSize">Record size of a LINEAR_RECORD_FILE - Byte 14 (LSB), Byte 15, Byte 16 (MSB).</param>
        /// <param name="MaxRecords">Max record number of a LINEAR_RECORD_FILE - Byte 17 (LSB), Byte 18, Byte 19 (MSB).</param>
        public void Desfire_CreateLinearRecordFile(int FileNo, int ReadAccess, int WriteAccess, int ReadWriteAccess, int ChangeAccess, int RecordSize, int MaxRecords)
        { 
            // Same 11-byte layout as Desfire_CreateCyclicRecordFile. Only the command byte
            // differs.
            byte[] byData = new byte[11];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(ReadAccess)[0];
            byData[2] = BitConverter.GetBytes(WriteAccess)[0];
            byData[3] = BitConverter.GetBytes(ReadWriteAccess)[0];
            byData[4] = BitConverter.GetBytes(ChangeAccess)[0];
            byData[5] = BitConverter.GetBytes(RecordSize)[0];
            byData[6] = BitConverter.GetBytes(RecordSize)[1];
            byData[7] = BitConverter.GetBytes(RecordSize)[2];
            byData[8] = BitConverter.GetBytes(MaxRecords)[0];
            byData[9] = BitConverter.GetBytes(MaxRecords)[1];
            byData[10] = BitConverter.GetBytes(MaxRecords)[2];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x11;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_CreateValueFile() will create a VALUE_FILE on the DESFire card.
        /// </summary>
        /// <param name="FileNo">Specifies the file number(0 to 0x1F).</param>
        /// <param name="ReadAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="WriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ReadWriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ChangeAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="LowerLimit">Specifies value's lower limit (0x80000000 = -2,147,483,648 to 2,147,483,647(0x7FFFFFFF)).</param>
        /// <param name="UpperLimit">Specifies value's upper limit (0x80000000 = -2,147,483,648 to 2,147,483,647(0x7FFFFFFF)).</param>
        /// <param name="Value">Specifies file's initial value.</param>
        /// <param name="LC">Specifies the value will be reset to initial value after CommitTransaction() is executed or not, after AbortTransaction() is executed, the value will be reset to initial value.</param>
        public void Desfire_CreateValueFile(int FileNo, int ReadAccess, int WriteAccess, int ReadWriteAccess, int ChangeAccess, 
            int LowerLimit, int UpperLimit, int Value, LimitedCredit LC)
        { 
            // The payload is 18 bytes: file number, four access bytes, three 4-byte values (lower
            // limit, upper limit, initial value) each low byte first, then the LC byte (0 or 1).
            byte[] byData = new byte[18];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(ReadAccess)[0];
            byData[2] = BitConverter.GetBytes(WriteAccess)[0];
            byData[3] = BitConverter.GetBytes(ReadWriteAccess)[0];
            byData[4] = BitConverter.GetBytes(ChangeAccess)[0];
            byData[5] = BitConverter.GetBytes(LowerLimit)[0];
            byData[6] = BitConverter.GetBytes(LowerLimit)[1];
            byData[7] = BitConverter.GetBytes(LowerLimit)[2];
            byData[8] = BitConverter.GetBytes(LowerLimit)[3];
            byData[9] = BitConverter.GetBytes(UpperLimit)[0];
            byData[10] = BitConverter.GetBytes(UpperLimit)[1];
            byData[11] = BitConverter.GetBytes(UpperLimit)[2];
            byData[12] = BitConverter.GetBytes(UpperLimit)[3];
            byData[13] = BitConverter.GetBytes(Value)[0];
            byData[14] = BitConverter.GetBytes(Value)[1];
            byData[15] = BitConverter.GetBytes(Value)[2];
            byData[16] = BitConverter.GetBytes(Value)[3];
            byData[17] = (byte)LC;

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x10;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_CreateBackupDataFile() will create a BACKUP_DATA_FILE on the DESFire card.
        /// </summary>
        /// <param name="FileNo">Specifies the file number(0 to 0x1F).</param>
        /// <param name="ReadAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="WriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ReadWriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ChangeAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="FileSize">Specify the file size (0 to 0xFFFFFF).</param>
        public void Desfire_CreateBackupDataFile(int FileNo, int ReadAccess, int WriteAccess, int ReadWriteAccess, int ChangeAccess, int FileSize)
        { 
            // The payload is 8 bytes: file number, four access bytes, FileSize in 3 bytes low
            // first. The 0 to 0xFFFFFF range follows from those 3 bytes.
            byte[] byData = new byte[8];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(ReadAccess)[0];
            byData[2] = BitConverter.GetBytes(WriteAccess)[0];
            byData[3] = BitConverter.GetBytes(ReadWriteAccess)[0];
            byData[4] = BitConverter.GetBytes(ChangeAccess)[0];
            byData[5] = BitConverter.GetBytes(FileSize)[0];
            byData[6] = BitConverter.GetBytes(FileSize)[1];
            byData[7] = BitConverter.GetBytes(FileSize)[2];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x0F;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_DeleteFile() will delete a file.
        /// </summary>
        /// <param name="FileNo">Specifies file number to be deleted.</param>
        public void Desfire_DeleteFile(int FileNo)
        { 
            byte[] byData = new byte[1];
            byData[0] = BitConverter.GetBytes(FileNo)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x0E;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_CreateStdDataFile() will create a STD_DATA_FILE on the DESFire card.
        /// </summary>
        /// <param name="FileNo">Specifies the file number(0 to 0x1F).</param>
        /// <param name="ReadAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="WriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ReadWriteAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="ChangeAccess">The access rights of a file configured when creating the file (0 to 0x0F).
        /// 0x00 - 0x0D KEY_0 to KEY_13.
        /// 0x0E = ACD_FREE (read access without authentication.
        /// 0x0F = ACD_DENIED (except with authentication using the file Change key.</param>
        /// <param name="FileSize">The size of this file space.</param>
        public void Desfire_CreateStdDataFile(int FileNo, int ReadAccess, int WriteAccess, int ReadWriteAccess, int ChangeAccess, int FileSize)
        {
            // Same 8-byte layout as Desfire_CreateBackupDataFile.
            byte[] byData = new byte[8];
            byData[0] = BitConverter.GetBytes(FileNo)[0];
            byData[1] = BitConverter.GetBytes(ReadAccess)[0];
            byData[2] = BitConverter.GetBytes(WriteAccess)[0];
            byData[3] = BitConverter.GetBytes(ReadWriteAccess)[0];
            byData[4] = BitConverter.GetBytes(ChangeAccess)[0];
            byData[5] = BitConverter.GetBytes(FileSize)[0];
            byData[6] = BitConverter.GetBytes(FileSize)[1];
            byData[7] = BitConverter.GetBytes(FileSize)[2];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x0D;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_GetFileIDs() will returns file number array.
        /// </summary>
        /// <returns>Bytes 4..1 indicate the status code, Byte 4 indicates High Byte, Byte 1 indicates Low Byte, if command success, Low Byte is 0x00.
        ///       Bytes 6..5 indicate the command execute time, Byte 6 indicates High Byte, Byte 5 indicates Low Byte, the measurement is 0.01ms. For example, Byte 6 = 0x01
        ///       Bytes x..7 indicate file numbers, x = (FileNumber + 7 - 1)</returns>
        public void Desfire_GetFileIDs()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x0C;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_ChangeKey() will change new Key to the Key No.
        /// </summary>
        /// <param name="KeyNo">Specifies the Key Number(0 to 13). If pbyOldKey not equal to current key, it will return 0x0107</param>
        /// <param name="OldKey">Specifies the old Key</param>
        /// <param name="NewKey">Specifies the new Key</param>
        /// <param name="NewVersion">Specifies the Key Version of new Key entered by user</param>
        public void Desfire_ChangeKey(int KeyNo, byte[] OldKey, byte[] NewKey, int NewVersion)
        { 
            // The layout is fixed: key number, 16 old-key bytes, 16 new-key bytes, version byte.
            // Both keys must hold at least 16 bytes, and shorter keys throw, so nothing is sent.
            byte[] byData = new byte[34];
            byData[0] = BitConverter.GetBytes(KeyNo)[0];
            for (int i = 0; i < 16; i++)
                byData[i + 1] = OldKey[i]; 
            for (int i = 0; i < 16; i++)
                byData[i + 17] = NewKey[i]; 
            byData[33] = BitConverter.GetBytes(NewVersion)[0];
            
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x0B;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_ChangeKeySettings() will change the KeySetting.
        /// </summary>
        /// <param name="ChangeKeyAccess">Specifies which key wish to change. If ChangeKeyAccess = 0x0E, Master key.</param>
        /// <param name="Con1">Specifies if the Master Key’s settings are frozen </param>
        /// <param name="Con2">Specifies if the configuration data of the highest level by the Master Key are frozen</param>
        /// <param name="Con3">Specifies if the Master Key is available for authentication by GetKeyVersion() or ISO7816_ExternalAuthenticate() commands</param>
        /// <param name="Con4">Specifies if the Master Key is changeable (authentication with the old key is required or not(alternative change key required))</param>
        public void Desfire_ChangeKeySettings(int ChangeKeyAccess, Condition Con1, Condition Con2, Condition Con3, Condition Con4)
        { 
            // Every element of the initializer is overwritten below, so it has no effect on what
            // is sent.
            byte[] byData = new byte[5] { 0x00, 0x01, 0x01, 0x01, 0x01 };
            byData[0] = BitConverter.GetBytes(ChangeKeyAccess)[0];
            byData[1] = (byte)Con1;
            byData[2] = (byte)Con2;
            byData[3] = (byte)Con3;
            byData[4] = (byte)Con4;
            
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x0A;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_FormatPICC() will format a PICC.
        /// </summary>
        public void Desfire_FormatPICC()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x09;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_FreeMemory() will returns free memory size of a PICC.
        /// </summary>
        public void Desfire_FreeMemory()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x08;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_CreateApplication() will create a Application.
        /// </summary>
        /// <param name="AID">Specifies the 3-byte AID of the new application to be created.</param>
        /// <param name="MaxKeys">Maximum number of keys to be stored in the application.</param>
        /// <param name="Type">Specifies the DESFire Authentication method.</param>
        /// <param name="ChangeKeyAccess">Specifies which key wish to change. If ChangeKeyAccess = 0x0E, Master key changeable.</param>
        /// <param name="Con1">Specifies if the a Master Key’s settings are frozen</param>
        /// <param name="Con2">Specifies if the configuration data of the highest level by the Master Key are frozen</param>
        /// <param name="Con3">Specifies if the Master Key is available for authentication by GetKeyVersion() or ISO7816_ExternalAuthenticate() commands</param>
        /// <param name="Con4">Specifies if the Master Key is changeable (authentication with the old key is required or not(alternative change key required))</param>
        public void Desfire_CreateApplication(byte[] AID, int MaxKeys, DesfireAuthType Type, int ChangeKeyAccess, Condition Con1, Condition Con2, Condition Con3, Condition Con4)
        {
            // The initializer values are all overwritten below. AID must hold at least 3 bytes,
            // and only the first 3 are sent.
            byte[] byData = new byte[10] { 0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x01, 0x01, 0x01, 0x01 };
            for (int i = 0; i < 3; i++)
                byData[i] = AID[i];
            byData[3] = BitConverter.GetBytes(MaxKeys)[0];
            byData[4] = (byte)Type;
            byData[5] = BitConverter.GetBytes(ChangeKeyAccess)[0];
            byData[6] = (byte)Con1;
            byData[7] = (byte)Con2;
            byData[8] = (byte)Con3;
            byData[9] = (byte)Con4;

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x07;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_DeleteApplication() will delete a Application.
        /// Before deleting an application, please select this application first. If the AID in the PICC is 0, it will select PICC atutomatically.
        /// </summary>
        /// <param name="AID">Specifies the AID wish to be deleted.</param>
        public void Desfire_DeleteApplication(byte[] AID)
        {
            // AID must hold at least 3 bytes. Only the first 3 are sent, in the order given.
            byte[] byData = new byte[3]; 
            for (int i = 0; i < 3; i++)
                byData[i] = AID[i];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x06;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_GetApplicationIDS() will returns AID array.
        /// </summary>
        public void Desfire_GetApplicationIDS()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x05;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_Authenticate() will authenticate a Key.
        /// </summary>
        /// <param name="Key">Specifies a key.</param>
        /// <param name="Type">Specifies the Encryption Type.</param>
        /// <param name="KeyNo">Specifies the Key number for authentication (0 to 0x0E)</param>
        public void Desfire_Authenticate(byte[] Key, DesfireAuthType Type, int KeyNo)
        { 
            // The layout is auth type, key number, then 16 key bytes. Shorter keys throw and
            // nothing is sent, so DES keys must also be passed as 16 bytes.
            byte[] byData = new byte[18];
            byData[0] = (byte)Type;
            byData[1] = BitConverter.GetBytes(KeyNo)[0];
            for (int i = 0; i < 16; i++)
                byData[i + 2] = Key[i];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x02;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_GetKeySetting() will Get Key Settings.
        /// </summary>
        /// <returns>Bytes 4..1 indicate the status code, Byte 4 indicates High Byte, Byte 1 indicates Low Byte, if command success, Low Byte is 0x00.
        ///       Bytes 6..5 indicate the command execute time, Byte 6 indicates High Byte, Byte 5 indicates Low Byte, the measurement is 0.01ms. For example, Byte 6 = 0x01, Byte = 0x2C, the execution time is 0x01 * 256 + 0x2C = 300 = 3ms
        ///       Byte 7 indicates AccessRights, Byte 0..3 Bits : Change Access Rights, Byte 4..7 Bits : Reserved of PICC level (AccessRights = 0 : authentication with Card Master Key required)
        ///       Byte 8 indicates number of Keys in the targeted application, read this value as the maximum key number for authentication
        ///       Byte 9 indicates key type, 0xBH is the most-significant (MSB) BH = 0 : TKTDES key in the targeted application, BH = 1 : AES key in targeted application
        /// </returns>
        public void Desfire_GetKeySetting()
        {
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x04;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_GetKeyVersion() will Get Key Version.
        /// </summary>
        /// <param name="KeyNo">Specifies specific key No.</param>
        /// <returns>Byte[1] single key versions </returns>
        public void Desfire_GetKeyVersion(int KeyNo)
        { 
            byte[] byData = new byte[1];
            // Only the low byte of KeyNo is sent.
            byData[0] = BitConverter.GetBytes(KeyNo)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x03;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Desfire_GetVersion() will returns informaiton of DESFire card PICC level, include HW & SW Version, n = n + 1.
        /// </summary>
        /// <returns>
        /// Bytes 4..1 indicate the status code, Byte 4 indicates High Byte, Byte 1 indicates Low Byte, if command success, Low Byte is 0x00.
        ///       Bytes 6..5 indicate the command execute time, Byte 6 indicates High Byte, Byte 5 indicates Low Byte, the measurement is 0.01ms. For example, Byte 6 = 0x01, Byte 5 = 0x2C, the execution time is 0x01 * 256 + 0x2C = 300 = 3ms
        ///       Byte[7] Hardware vendor ID
        ///       Byte[8] Hardware type
        ///       Byte[9] Hardware subtype
        ///       Byte[10] Hardware major version number
        ///       Byte[11] Hardware minor version number
        ///       Byte[12] Hardware storage size
        ///       Byte[13] Hardware communication protocol type
        ///       Byte[14] Software vendor
        ///       Byte[15] Software type
        ///       Byte[16] Software subtype
        ///       Byte[17] Software major version number
        ///       Byte[18] Software minor version number
        ///       Byte[19] Software storage size
        ///       Byte[20] Software communication protocol type
        ///       Byte[21..27] UID 7-byte
        ///       Byte[28..32] Batch No.
        ///       Byte[33] Cell Construction
        ///       Byte[34] Year of Production
        ///       Byte[35] Week of Production
        /// </returns>
        public void Desfire_GetVersion()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Selects an application on the DESFire card with the specified AID number.
        /// </summary>
        /// <param name="AID">Specifies the 3-byte AID (0x000000 to 0xFFFFFF).</param>
        public void Desfire_SelectApplication(byte[] AID)
        {
            // AID must hold at least 3 bytes. Only the first 3 are sent, in the order given.
            byte[] byData = new byte[3]; 
            for (int i = 0; i < 3; i++)
                byData[i] = AID[i];

            try
            {
                m_objFrame.byCMD_Category = 0x05;
                m_objFrame.byCMD = 0x01;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Select communication protocol between SAC and PICC.
        /// </summary>
        /// <param name="Type">Specifies communication protocol.</param>
        public void General_SelectProtocol(CommunicationProtocol Type)
        { 
            byte[] byData = new byte[1];
            // The enum value is sent as the protocol byte, so the enum order is part of the wire
            // format.
            byData[0] = (byte)Type;

            try
            {
                m_objFrame.byCMD_Category = 0x00;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Enable or Disable contactless polling power. 
        /// </summary>
        /// <param name="Type">Specifies Auto Polling.</param>
        public void General_AutoPolling(AutoPolling Type)
        { 
            byte[] byData = new byte[1];
            byData[0] = (byte)Type;

            try
            {
                m_objFrame.byCMD_Category = 0x00;
                m_objFrame.byCMD = 0x02;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Turn on/off external LED on SAC700.
        /// </summary>
        /// <param name="LED_No">Specifies LED No.</param>
        /// <param name="State">Specifies LED state. 0x00 = turn on, 0x01 = turn off.</param>
        public void General_LED_Control(uint LED_No, LED_State State)
        { 
            byte[] byData = new byte[2];
            byData[0] = BitConverter.GetBytes(LED_No)[0];
            // The mapping is written out in full, so the byte sent does not depend on the enum's
            // numeric values.
            byData[1] = State == LED_State.TrunOn ? (byte)0x00 : (byte)0x01;

            try
            {
                m_objFrame.byCMD_Category = 0x00;
                m_objFrame.byCMD = 0x03;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Turn on external Buzzer on SAC700.
        /// </summary>
        public void General_Buzzer_Control()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x00;
                m_objFrame.byCMD = 0x04;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Reset SAC700.
        /// </summary>
        public void General_Reset()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x00;
                m_objFrame.byCMD = 0x05;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Test command.
        /// </summary>
        public void General_Test(byte[] Data)
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x00;
                m_objFrame.byCMD = 0xFE;
                // Data goes to the frame builder unchanged and may be null.
                byte[] byFrame = m_objFrame.GetFrame(Data);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Gets F/W version from SAC700.
        /// </summary>
        public void General_GetFirmwareVersion()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x00;
                m_objFrame.byCMD = 0x01;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Request PRO card’s ATS(Answer To Select).
        /// </summary>
        public void ISO7816_GetATS()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x06;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Send Command to card.
        /// </summary>
        public void ISO7816_APDU(byte[] Command)
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x06;
                m_objFrame.byCMD = 0x01;
                // The APDU bytes go to the frame builder unchanged, with no check on length or
                // content.
                byte[] byFrame = m_objFrame.GetFrame(Command);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_GetUID() will return the UID of ISO14443A type A tag that is in RF field.
        /// If SAC700 is sending ISO14443A_GetUID() command to ISO14443A type A tag, then device returns UID information to PC.
        /// If SAC700 is operating as NFCIP-1 target mode (P2P_Mode command is called and 01h is as a parameter), when it receives ISO14443A_GetUID command from RF field, it will return current UID information to PC.
        /// </summary>
        public void ISO14443A_GetUID()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_RATS() will request type A PRO card’s ATS(Answer To Select).
        /// </summary>
        public void ISO14443A_RATS()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x01;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_APDU() can transmit T=CL APDU data.
        /// Firstly, call function ISO14443A_GetUID, judge whether exist.ISO14443A tag.
        /// Then, call function RATS to identify whether the tag support T=CL, or not.
        /// If support T=CL protocol, SAC700 can automatically complete the T=CL protocol, include of the blocks of inserted PCB, receives and sends part of the null frame.
        /// </summary>
        /// <param name="Command">Specifies Command</param>
        public void ISO14443A_APDU(byte[] Command)
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x02;
                // The command goes out as given. GetUID and RATS are expected to come first, as
                // the summary says.
                byte[] byFrame = m_objFrame.GetFrame(Command);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_Deselect() will deselect the card.
        /// </summary>
        public void ISO14443A_Deselect()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x03;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_Mifare_Read() will read 16 Bytes data.
        /// </summary>
        /// <param name="Block">Specifies 16-bytes block of reading.</param>
        /// <param name="KeyType">Key type.(KeyA or KeyB)</param>
        /// <param name="Key">6-bytes Key value.</param>
        public void ISO14443A_Mifare_Read(uint Block, MiafreKeyType KeyType, byte[] Key)
        { 
            // Block is cut to its low byte. The key type byte is 0 for KeyA and 1 for any other
            // value.
            byte[] byData = new byte[8];
            byData[0] = BitConverter.GetBytes(Block)[0];
            byData[1] = KeyType == MiafreKeyType.KeyA ? (byte)0 : (byte)1;

            // A key shorter than 6 bytes returns without sending, logging or changing RxData. Only
            // the first 6 bytes are used.
            if (Key.Length < 6)
                return;

            for (int i = 0; i < 6; i++)
                byData[i + 2] = Key[i];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x04;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_Mifare_Write() will write 16-bytes data into specific block.
        /// </summary>
        /// <param name="Block">Specifies 16-bytes block of writting.</param>
        /// <param name="KeyType">Key type.(KeyA or KeyB)</param>
        /// <param name="Key">6-bytes Key value.</param>
        /// <param name="DataValue">16-bytes Data.</param>
        public void ISO14443A_Mifare_Write(uint Block, MiafreKeyType KeyType, byte[] Key, byte[] DataValue)
        { 
            // The payload is 24 bytes: block, key type, 6 key bytes, 16 data bytes.
            byte[] byData = new byte[24];
            byData[0] = BitConverter.GetBytes(Block)[0];
            byData[1] = KeyType == MiafreKeyType.KeyA ? (byte)0 : (byte)1;

            // A short key or short data returns with nothing sent. Only the first 6 key bytes and
            // the first 16 data bytes are used.
            if (Key.Length < 6)
                return;

            if (DataValue.Length < 16)
                return;

            for (int i = 0; i < 6; i++)
                byData[i + 2] = Key[i];

            for (int i = 0; i < 16; i++)
                byData[i + 8] = DataValue[i];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x05;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_Ultralight_ReadPage() will read 4 Bytes data.
        /// </summary>
        /// <param name="Page">Specifies 4-bytes page of reading.</param>
        public void ISO14443A_Ultralight_ReadPage(uint Page)
        { 
            byte[] byData = new byte[1];
            // Only the low byte of Page is sent.
            byData[0] = BitConverter.GetBytes(Page)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x06;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_Ultralight_WritePage() will write 4 Bytes data.
        /// </summary>
        /// <param name="Page">Specifies 4-bytes page of writting.</param>
        /// <param name="PageData">4-bytes Data</param>
        public void ISO14443A_Ultralight_WritePage(uint Page, byte[] PageData)
        { 
            // PageData must hold at least 4 bytes, or this throws outside the try. Only the first
            // 4 bytes are sent.
            byte[] byData = new byte[5];
            byData[0] = BitConverter.GetBytes(Page)[0];
            byData[1] = PageData[0];
            byData[2] = PageData[1];
            byData[3] = PageData[2];
            byData[4] = PageData[3];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x07;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_UltralightC_Authenticate() will authenticate the Ultralight C tag.
        /// </summary>
        /// <param name="Key">16-bytes Key</param>
        public void ISO14443A_UltralightC_Authenticate(byte[] Key)
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x08;
                // The key goes out as given. Its length is not checked against 16.
                byte[] byFrame = m_objFrame.GetFrame(Key);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_UltralightC_ReadPage() will read 4 Bytes data.
        /// </summary>
        /// <param name="Page">Specifies 4-bytes page of reading, start by 0.</param>
        public void ISO14443A_UltralightC_ReadPage(uint Page)
        { 
            byte[] byData = new byte[1];
            // Only the low byte of Page is sent.
            byData[0] = BitConverter.GetBytes(Page)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x09;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443A_UltralightC_WritePage() will write 4 Bytes data.
        /// </summary>
        /// <param name="Page">Specifies 4-bytes page of writting.</param>
        /// <param name="PageData">4-bytes Data.</param>
        public void ISO14443A_UltralightC_WritePage(uint Page, byte[] PageData)
        { 
            // PageData must hold at least 4 bytes, or this throws outside the try. Only the first
            // 4 bytes are sent.
            byte[] byData = new byte[5];
            byData[0] = BitConverter.GetBytes(Page)[0];
            byData[1] = PageData[0];
            byData[2] = PageData[1];
            byData[3] = PageData[2];
            byData[4] = PageData[3];

            try
            {
                m_objFrame.byCMD_Category = 0x01;
                m_objFrame.byCMD = 0x0A;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO15693_GetUID() will return the UID of ISO15693 tag that is in RF field.
        /// If SAC700 is sending ISO15693_GetUID command to ISO15693 tag, then device returns UID information to PC.
        /// If SAC700 is operating as NFCIP-1 target mode (P2P_Mode command is called and 01h is as a parameter), when it received ISO15693_GetUID command from RF field, it will return current UID information to PC.
        /// </summary>
        public void ISO15693_GetUID()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x03;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Read a block (4 Bytes) from ISO15693 tag.
        /// </summary>
        /// <param name="Block">Specifies block number</param>
        public void ISO15693_Read(uint Block)
        { 
            byte[] byData = new byte[1];
            // Only the low byte of Block is sent.
            byData[0] = BitConverter.GetBytes(Block)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x03;
                m_objFrame.byCMD = 0x01;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Write a block (4 Bytes) into ISO15693 tag.
        /// </summary>
        /// <param name="Block">Specifies block number</param>
        /// <param name="DataValue">4-bytes Data.</param>
        public void ISO15693_Write(uint Block, byte[] DataValue)
        { 
            // DataValue must hold at least 4 bytes, or the loop throws before the try and nothing
            // is sent.
            byte[] byData = new byte[5];
            byData[0] = BitConverter.GetBytes(Block)[0];
            for (int i = 0; i < 4; i++)
                byData[i + 1] = DataValue[i];

            try
            {
                m_objFrame.byCMD_Category = 0x03;
                m_objFrame.byCMD = 0x02;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// PicoTag_GetUID() will return the UID of PicoTag tag that is in RF field.
        /// If SAC700 is sending PicoTag_GetUID command to PicoTag tag, then device returns UID information to PC.
        /// If SAC700 is operating as NFCIP-1 target mode (P2P_Mode command is called and 01h is as a parameter), when it received PicoTag_GetUID command from RF field, it will return current UID information to PC.
        /// </summary>
        public void PicoTag_GetUID()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x04;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Read a block (4 Bytes) from PicoTag tag.
        /// </summary>
        /// <param name="Block">Specifies block number</param>
        public void PicoTag_Read(uint Block)
        { 
            byte[] byData = new byte[1];
            // Only the low byte of Block is sent.
            byData[0] = BitConverter.GetBytes(Block)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x04;
                m_objFrame.byCMD = 0x01;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443B_GetUID() will return the UID of ISO14443B tag that is in RF field.
        /// If SAC700 is sending ISO14443B_GetUID command to ISO14443B tag, then device returns UID information to PC.
        /// If SAC700 is operating as NFCIP-1 target mode (P2P_Mode command is called and 01h is as a parameter), when it received ISO14443B_GetUID command from RF field, it will return current UID information to PC.
        /// </summary>
        public void ISO14443B_GetUID()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x00;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443B_ATTRIB() will send Attrib command to ISO14443B tag..
        /// </summary>
        public void ISO14443B_ATTRIB()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x01;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Transmit ISO14443B APDU data.
        /// </summary>
        /// <param name="Command">Specifies Command.</param>
        public void ISO14443B_APDU(byte[] Command)
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x02;
                byte[] byFrame = m_objFrame.GetFrame(Command);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Deselect ISO14443B tag.
        /// </summary>
        public void ISO14443B_Deselect()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x03;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443B_Cepas_GetUID() will return the UID of ISO14443B Cepas tag that is in RF field.
        /// If SAC700 is sending ISO14443B_Cepas_GetUID command to ISO14443B Cepas tag, then device returns UID information to PC.
        /// If SAC700 is operating as NFCIP-1 target mode (P2P_Mode command is called and 01h is as a parameter), when it received ISO14443B_Cepas_GetUID command from RF field, it will return current UID information to PC.
        /// </summary>
        public void ISO14443B_Cepas_GetUID()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x04;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// ISO14443B_SRI_GetUID() will return the UID of ISO14443B tag that is in RF field.
        /// If SAC700 is sending ISO14443B_SRI_GetUID command to ISO14443B tag, then device returns UID information to PC.
        /// If SAC700 is operating as NFCIP-1 target mode (P2P_Mode command is called and 01h is as a parameter), when it received ISO14443B_SRI_GetUID command from RF field, it will return current UID information to PC.
        /// </summary>
        public void ISO14443B_SRI_GetUID()
        { 
            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x05;
                byte[] byFrame = m_objFrame.GetFrame(null);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Read a block (4 Bytes) from ISO14443B SRI tag.
        /// </summary>
        /// <param name="Block">Specifies block number</param>
        public void ISO14443B_SRI_Read(uint Block)
        { 
            byte[] byData = new byte[1];
            // Only the low byte of Block is sent.
            byData[0] = BitConverter.GetBytes(Block)[0];

            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x06;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }

        /// <summary>
        /// Write a block (4 Bytes) into ISO14443B SRI tag.
        /// </summary>
        /// <param name="Block">Specifies block number</param>
        /// <param name="DataValue">4-bytes Data.</param>
        public void ISO14443B_SRI_Write(uint Block, byte[] DataValue)
        { 
            // DataValue must hold at least 4 bytes, or the loop throws before the try and nothing
            // is sent.
            byte[] byData = new byte[5];
            byData[0] = BitConverter.GetBytes(Block)[0];
            for (int i = 0; i < 4; i++)
                byData[i + 1] = DataValue[i];

            try
            {
                m_objFrame.byCMD_Category = 0x02;
                m_objFrame.byCMD = 0x07;
                byte[] byFrame = m_objFrame.GetFrame(byData);
                m_vSendFrame(byFrame);
            }
            catch { }
        }
    }
}
