/*
 * Drives the menus, port settings, firmware dialogs and log of the main window through the shared
 * ReaderFixture. Status and Lights read the status label and each tab's image index. An index of 1
 * marks the tab whose protocol was last set and 0 marks the others. Tests that close the port or
 * replace the image file reopen the port or check SetProtocol at the end, because the next test in
 * the Reader collection uses the same window and reader.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MP_SDK_Demo;
using Xunit;

namespace MPSDK.Tests
{
    /// <summary>The menus, the ports and the log.</summary>
    [Collection("Reader")]
    public class GeneralTests
    {
        private readonly ReaderFixture m_objR;
        public GeneralTests(ReaderFixture objR) { m_objR = objR; }

        private string Status { get { return m_objR.Ui(() => m_objR.F<ToolStripStatusLabel>("labStatus").Text); } }

        private int[] Lights()
        {
            // There is one entry per tab in tab order, and the ISO7816 tab is the one that shows
            // -1 after a close.
            return m_objR.Ui(() => m_objR.F<TabControl>("tabMain").TabPages.Cast<TabPage>().Select(p => p.ImageIndex).ToArray());
        }

        [Fact]
        public void Ports_OpenFillsStatusCloseResetsLightsConfigSetsBaudrate()
        {
            m_objR.Menu("mnuClosePort");
            // The baud rate is changed while the port is closed, and opening the port shows it in
            // the status text.
            m_objR.Ui(() => { m_objR.F<SerialPort>("spMain").BaudRate = 38400; });
            m_objR.OpenPort();
            Assert.Equal("Port:" + m_objR.g_strPort + " ,Baudrate:38400 ,Parity:None ,Data bit:8 ,Stop bit:One", Status);
            Assert.True(m_objR.SetProtocol(0));

            m_objR.Menu("mnuClosePort");
            Assert.Equal("Port Closed", Status);
            // Closing turns every protocol light off, while the tab at index 5 keeps -1.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, -1, 0 }, Lights());

            frmPortConfig objDlg = m_objR.Dialog<frmPortConfig>("mnu_Port_Config");
            // The config dialog starts from the port's current baud rate.
            Assert.Equal("38400", m_objR.Ui(() => m_objR.F<ComboBox>("cboBaudrate", objDlg).Text));
            m_objR.Ui(() =>
            {
                m_objR.F<ComboBox>("cboBaudrate", objDlg).SelectedItem = "57600";
                m_objR.F<Button>("btnOK", objDlg).PerformClick();
            });
            // OK hides the dialog, so waiting for it to hide puts the reopen after the new setting
            // is applied.
            ReaderFixture.Until(() => !m_objR.Ui(() => objDlg.Visible));
            m_objR.OpenPort();
            Assert.Contains(",Baudrate:57600 ", Status);
        }

        [Fact]
        public void Log_ShowsEachTxAndRxAndClearRestartsNumbering()
        {
            m_objR.Ui(() => m_objR.F<Button>("btnClearLog").PerformClick());
            Assert.Equal("", m_objR.Log);
            m_objR.SetProtocol(0);
            m_objR.Run(0, "Standard_Deselect");
            // Entries are newest first, with one TX and one RX line per exchange, both numbered
            // from 0000 since the clear.
            string[] strLines = m_objR.Log.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Each checksum is the XOR after AE: 00^03^00^00^00 = 03 for Set Protocol 0, and
            // 00^02^01^03 = 00 for Deselect.
            Assert.Equal(new[] { "RX_0001> AE 00 03 01 03 01 00 ", "TX_0001> AE 00 02 01 03 00 ",
                                 "RX_0000> AE 00 03 00 00 01 02 ", "TX_0000> AE 00 03 00 00 00 03 " }, strLines);

            // A double-click on the log clears it like the Clear button.
            m_objR.Ui(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                            .Invoke(m_objR.F<TextBox>("txtCommunicationLogs"), new object[] { EventArgs.Empty }));
            Assert.Equal("", m_objR.Log);
            // After the double-click clear, the numbering starts again at 0000.
            m_objR.SetProtocol(0);
            Assert.StartsWith("RX_0000> ", m_objR.Log);
        }

        [Fact]
        public void FirmwareVersion_ShowsProductVersionAndFile()
        {
            frmFirmwareVersion objDlg = m_objR.Dialog<frmFirmwareVersion>("mnuGetFirmwareVersion");
            // The labels fill in only when the reply arrives, so the test waits for the product
            // label to change from its bare caption.
            ReaderFixture.Until(() => m_objR.Ui(() => m_objR.F<Label>("labProduct", objDlg).Text) != "Product:");
            Assert.Equal(new[] { "Product:ReaderStandIn", "Version:1.00", "Meaningful FileName:standin.bin" }, m_objR.Ui(() => new[] {
                m_objR.F<Label>("labProduct", objDlg).Text, m_objR.F<Label>("labVersion", objDlg).Text, m_objR.F<Label>("labMeaningfulName", objDlg).Text }));
            m_objR.Ui(() => objDlg.Close());
        }

        private byte[] Image(int i32Size)
        {
            byte[] byImage = new byte[i32Size];
            // Seeding with the size makes the bytes the same on every run for a given size.
            new Random(i32Size).NextBytes(byImage);
            File.WriteAllBytes(m_objR.g_strImage + ".src", byImage);
            // The received file is deleted first, so a copy from an earlier update cannot pass the
            // comparison.
            File.Delete(m_objR.g_strImage);
            m_objR.SetProtocol(0);  // leaves lines in the log for the update to clear
            return byImage;
        }

        [Fact]
        public void UpdateFirmware_SendsTheWholeFileAndCloses()
        {
            byte[] byImage = Image(300);
            Assert.Null(m_objR.ChooseFile("mnuUpdateFirmware", m_objR.g_strImage + ".src"));  // the stand-in NAKs the first EOT
            // The received image must equal the source byte for byte, and the update leaves the
            // log empty.
            Assert.Equal(byImage, File.ReadAllBytes(m_objR.g_strImage));
            Assert.Equal("", m_objR.Log);
            // The update ends with the port closed, so the port is reopened before SetProtocol.
            m_objR.OpenPort();
            Assert.True(m_objR.SetProtocol(0));
        }

        [Fact]
        public void UpdateFirmware_ImageLargerThanTheFlashIsRefusedAndTheReaderStillAnswers()
        {
            // 0x20001 is one byte more than 0x20000 (131072).
            Image(0x20001);
            // ChooseFile returns the refusal's message text, and no image file is written.
            Assert.Equal("Please try again.", m_objR.ChooseFile("mnuUpdateFirmware", m_objR.g_strImage + ".src"));
            Assert.False(File.Exists(m_objR.g_strImage));
            Assert.True(m_objR.SetProtocol(0));
        }

        [Fact]
        public void UpdateBootloader_SendsTheWholeFileAndCloses()
        {
            byte[] byImage = Image(600);
            // The baud rate from before the update is kept to show that the bootloader update
            // restores it, together with no parity.
            int i32Baud = m_objR.Ui(() => m_objR.F<SerialPort>("spMain").BaudRate);
            m_objR.ChooseFile("mnuUpdateBootloader", m_objR.g_strImage + ".src");
            Assert.Equal(byImage, File.ReadAllBytes(m_objR.g_strImage));
            Assert.Equal("", m_objR.Log);
            Assert.Equal(new object[] { i32Baud, Parity.None }, m_objR.Ui(() => new object[] { m_objR.F<SerialPort>("spMain").BaudRate, m_objR.F<SerialPort>("spMain").Parity }));
            Assert.True(m_objR.SetProtocol(0));
        }

        [Fact]
        public void ReaderMenus_SendTheirFramesAndLogTheReplies()
        {
            m_objR.Ui(() => m_objR.F<Button>("btnClearLog").PerformClick());
            string[] strItems = { "mnuAutoPolling_Enable", "mnuAutoPolling_Disable", "mnuLED1On", "mnuLED1Off", "mnuLED2On", "mnuLED2Off", "mnuBuzzerTrigger", "mnuReset" };
            // Each frame ends with the XOR after AE, for example 00^04^00^03^00^01 = 06 for LED1
            // Off and 00^02^00^05 = 07 for Reset.
            string[] strFrames = { "AE 00 03 00 02 00 01", "AE 00 03 00 02 01 00", "AE 00 04 00 03 00 00 07", "AE 00 04 00 03 00 01 06",
                                   "AE 00 04 00 03 01 00 06", "AE 00 04 00 03 01 01 07", "AE 00 02 00 04 06", "AE 00 02 00 05 07" };
            for (int i = 0; i < strItems.Length; i++)
            {
                m_objR.Menu(strItems[i]);
                // The newest entry, on top, is the RX of the i-th exchange since the clear, so the
                // numbering counts menu clicks.
                Assert.StartsWith("RX_" + i.ToString("0000") + "> AE 00 03 00 ", m_objR.Log);
                Assert.Contains("TX_" + i.ToString("0000") + "> " + strFrames[i] + " ", m_objR.Log);
            }
        }

        [Fact]
        public void SetProtocol_LightsOnlyItsOwnTab()
        {
            foreach (int i in new[] { 0, 1, 2, 3, 4, 6 })
            {
                Assert.True(m_objR.SetProtocol(i));
                // After each SetProtocol exactly one tab is lit, and tab 5 is skipped because it
                // has no protocol to set.
                Assert.Equal(1, Lights().Count(l => l == 1));
            }
        }

        [Fact]
        public void ClosedPort_SendsAndLogsNothing()
        {
            m_objR.SetProtocol(0);
            m_objR.Menu("mnuClosePort");
            // The log is read after the close, so any entries the close adds are part of the
            // baseline.
            string strLog = m_objR.Log;
            Assert.Equal("", m_objR.Run(0, "Standard_GetUID"));  // not the decoded Set Protocol reply
            m_objR.Menu("mnuBuzzerTrigger");
            // Neither the card command nor the menu click adds to the log while the port is
            // closed.
            Assert.Equal(strLog, m_objR.Log);
            // The port is reopened for the tests that follow.
            m_objR.OpenPort();
        }
    }
}
