/*
 * Drives every card operation of the main window through the shared ReaderFixture and checks the
 * text each one shows. Each test calls SetProtocol with a tab index, then Run with that tab index,
 * a tree node name and alternating control names and values for the node's parameter form. The
 * returned text is compared whole. Some tests read the communication log instead, which lists the
 * newest exchange first and numbers frames from TX_0000 after a clear. The fixture is shared
 * across the Reader collection, so protocol, radio-button and log state left by one test is seen
 * by the next, and each test sets what it relies on.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MPSDK.Tests
{
    /// <summary>The card commands of every tab, run through the tree, the parameter form and Command.</summary>
    [Collection("Reader")]
    public class CardTests
    {
        /// <summary>
        /// Response lines are joined with the platform newline, so expected strings are built from
        /// it rather than from a literal line break.
        /// </summary>
        private static readonly string NL = Environment.NewLine;
        private const string OK = "Response OK";
        private readonly ReaderFixture m_objR;
        /// <summary>
        /// xUnit passes in the fixture of the Reader collection, and tests in that collection run
        /// one after another, never in parallel.
        /// </summary>
        public CardTests(ReaderFixture objR) { m_objR = objR; }

        [Fact]
        public void ISO14443A_GetUidRatsApduDeselect()
        {
            // SetProtocol reports whether the reader accepted the protocol, and the commands below
            // only answer while this tab's protocol is the one last set.
            Assert.True(m_objR.SetProtocol(0));
            // Each successful command starts with the OK line, and commands that return a value
            // add one name:hex line ending in a newline.
            Assert.Equal(OK + NL + "UID:045A3C219B6E80" + NL, m_objR.Run(0, "Standard_GetUID"));
            Assert.Equal(OK + NL, m_objR.Run(0, "Standard_RATS"));
            // The APDU goes in as hex text in txtCommand, and the reply data comes back as one hex
            // string.
            Assert.Equal(OK + NL + "Data:1F2E3D4C5B6A79889000" + NL, m_objR.Run(0, "Standard_APDU", "txtCommand", "0084000008"));
            Assert.Equal(OK + NL, m_objR.Run(0, "Standard_Deselect"));
        }

        [Fact]
        public void Mifare_WritesAndReadsBackWithKeyAAndKeyB()
        {
            m_objR.SetProtocol(0);
            // Block 5 is written under key type 0 and block 6 under key type 1. Each is then read
            // back with the other key type, so the reads show that both key types reach data
            // written with either.
            Assert.Equal(OK + NL, m_objR.Run(0, "Mifare_Write", "txtBlock", "5", "cboKeyType", "0", "txtKey", "FFFFFFFFFFFF", "txtData", "000102030405060708090A0B0C0D0E0F"));
            Assert.Equal(OK + NL, m_objR.Run(0, "Mifare_Write", "txtBlock", "6", "cboKeyType", "1", "txtKey", "FFFFFFFFFFFF", "txtData", "F0E0D0C0B0A090807060504030201000"));
            Assert.Equal(OK + NL + "Data:000102030405060708090A0B0C0D0E0F" + NL, m_objR.Run(0, "Mifare_Read", "txtBlock", "5", "cboKeyType", "1", "txtKey", "FFFFFFFFFFFF"));
            Assert.Equal(OK + NL + "Data:F0E0D0C0B0A090807060504030201000" + NL, m_objR.Run(0, "Mifare_Read", "txtBlock", "6", "cboKeyType", "0", "txtKey", "FFFFFFFFFFFF"));
        }

        [Fact]
        public void Mifare_WrongKeyShowsReaderErrorAndShortKeySendsNothing()
        {
            m_objR.SetProtocol(0);
            // A rejected key gives the reader's error code and its text, with no trailing newline.
            Assert.Equal("Response Error:A1" + NL + "(MIFARE Authentication Error)", m_objR.Run(0, "Mifare_Read", "txtBlock", "4", "cboKeyType", "0", "txtKey", "A0A1A2A3A4A5"));
            // The log is kept to show that the next command sends nothing.
            string strLog = m_objR.Log;
            // The key has ten hex digits instead of twelve, so it is refused before any frame goes
            // out and the log stays exactly as it was.
            m_objR.Run(0, "Mifare_Read", "txtBlock", "4", "cboKeyType", "0", "txtKey", "FFFFFFFFFF");
            Assert.Equal(strLog, m_objR.Log);
        }

        [Fact]
        public void Ultralight_AndUltralightC_WriteAuthenticateRead()
        {
            m_objR.SetProtocol(0);
            // Pages 4 and 5 take four bytes each and are read back one page at a time.
            Assert.Equal(OK + NL, m_objR.Run(0, "Ultralight_Write", "txtPage", "4", "txtData", "11223344"));
            Assert.Equal(OK + NL, m_objR.Run(0, "Ultralight_Write", "txtPage", "5", "txtData", "55667788"));
            Assert.Equal(OK + NL + "Data:11223344" + NL, m_objR.Run(0, "Ultralight_Read", "txtPage", "4"));
            Assert.Equal(OK + NL + "Data:55667788" + NL, m_objR.Run(0, "Ultralight_Read", "txtPage", "5"));
            // UltralightC_Auth must answer OK before the UltralightC write and read of page 8 are
            // checked.
            Assert.Equal(OK + NL, m_objR.Run(0, "UltralightC_Auth", "txtKey", "00000000000000000000000000000000"));
            Assert.Equal(OK + NL, m_objR.Run(0, "UltralightC_Write", "txtPage", "8", "txtData", "CAFEBABE"));
            Assert.Equal(OK + NL + "Data:CAFEBABE" + NL, m_objR.Run(0, "UltralightC_Read", "txtPage", "8"));
        }

        [Fact]
        public void Topaz_GetUidWriteRead()
        {
            m_objR.SetProtocol(0);
            // Topaz_GetUID returns a four-byte UID, and the eight-byte block 3 is then written and
            // read back.
            Assert.Equal(OK + NL + "UID:3A4B5C6D" + NL, m_objR.Run(0, "Topaz_GetUID"));
            Assert.Equal(OK + NL, m_objR.Run(0, "Topaz_WriteData", "txtBlock", "3", "txtData", "0011223344556677"));
            Assert.Equal(OK + NL + "Data:0011223344556677" + NL, m_objR.Run(0, "Topaz_ReadData", "txtBlock", "3"));
        }

        [Fact]
        public void PayWave_GetUidOnTheAAndTheBTab()
        {
            m_objR.SetProtocol(0);
            // The same node name gives a different UID on each tab, and each call follows
            // SetProtocol for its own tab.
            Assert.Equal(OK + NL + "UID:1122334455667788" + NL, m_objR.Run(0, "PayWave_GetUID"));
            m_objR.SetProtocol(1);
            Assert.Equal(OK + NL + "UID:8877665544332211" + NL, m_objR.Run(1, "PayWave_GetUID"));
        }

        [Fact]
        public void ISO14443B_StandardCepasAndSri()
        {
            Assert.True(m_objR.SetProtocol(1));
            // Tab 1 reuses the Standard_ node names of tab 0 and adds ATTRIB, and its APDU reply
            // matches tab 0's for the same command.
            Assert.Equal(OK + NL + "UID:3F8A12C7" + NL, m_objR.Run(1, "Standard_GetUID"));
            Assert.Equal(OK + NL, m_objR.Run(1, "Standard_ATTRIB"));
            Assert.Equal(OK + NL + "Data:1F2E3D4C5B6A79889000" + NL, m_objR.Run(1, "Standard_APDU", "txtCommand", "0084000008"));
            Assert.Equal(OK + NL, m_objR.Run(1, "Standard_Deselect"));
            // Cepas_GetUID and SRI_GetUID each return an eight-byte UID, and SRI block 9 then
            // takes four bytes.
            Assert.Equal(OK + NL + "UID:1000123456789012" + NL, m_objR.Run(1, "Cepas_GetUID"));
            Assert.Equal(OK + NL + "UID:D0021A2B3C4D5E6F" + NL, m_objR.Run(1, "SRI_GetUID"));
            Assert.Equal(OK + NL, m_objR.Run(1, "SRI_Write", "txtBlock", "9", "txtData", "A1B2C3D4"));
            Assert.Equal(OK + NL + "Data:A1B2C3D4" + NL, m_objR.Run(1, "SRI_Read", "txtBlock", "9"));
        }

        [Fact]
        public void ISO15693_GetUidWriteRead()
        {
            Assert.True(m_objR.SetProtocol(2));
            Assert.Equal(OK + NL + "UID:E004015012345678" + NL, m_objR.Run(2, "Standard_GetUID"));
            // Block 7 takes four bytes, written and then read back on tab 2.
            Assert.Equal(OK + NL, m_objR.Run(2, "Standard_Write", "txtBlock", "7", "txtData", "DEADBEEF"));
            Assert.Equal(OK + NL + "Data:DEADBEEF" + NL, m_objR.Run(2, "Standard_Read", "txtBlock", "7"));
        }

        [Fact]
        public void PicoTag_GetUidAndReadOverBothRadios()
        {
            // Each radio sends its own protocol byte: ISO15693 (2) or PicoTag_ISO14443B (3).
            foreach (string[] strCase in new[] { new[] { "rdoISO15693", "02 01" }, new[] { "rdoISO14443B", "03 00" } })
            {
                // Clearing the log restarts the numbering, so the Set Protocol frame sent next is
                // TX_0000, and the checked radio decides that frame's last two bytes.
                m_objR.Ui(() => { m_objR.F<Button>("btnClearLog").PerformClick(); m_objR.F<RadioButton>(strCase[0]).Checked = true; });
                Assert.True(m_objR.SetProtocol(3));
                // The last byte is the XOR of the bytes after AE: 00^03^00^00^02 gives 01, and
                // 00^03^00^00^03 gives 00.
                Assert.Contains("TX_0000> AE 00 03 00 00 " + strCase[1] + " ", m_objR.Log);
                // The same UID and block 0 data are expected in both passes.
                Assert.Equal(OK + NL + "UID:517B2C00F7FF12E0" + NL, m_objR.Run(3, "Standard_GetUID"));
                Assert.Equal(OK + NL + "Data:517B2C00" + NL, m_objR.Run(3, "Standard_Read", "txtBlock", "0"));
            }
        }

        [Fact]
        public void Felica_GetUidWithSystemCode()
        {
            Assert.True(m_objR.SetProtocol(4));
            // Only the UID line is checked, so any other lines of the reply are not compared.
            Assert.Contains("UID:012E4CD1A2B3C4D5", m_objR.Run(4, "Standard_GetUID", "txtSystemCode", "88B4", "txtReserved", "0"));
            // With this system code the reply is No Response rather than an error line.
            Assert.Equal("No Response", m_objR.Run(4, "Standard_GetUID", "txtSystemCode", "1234", "txtReserved", "0"));
        }

        [Fact]
        public void ISO7816_GetAtsApduAndHealthCard()
        {
            // Tab 5 is used without SetProtocol, and its reply line is ATR rather than UID.
            Assert.Equal(OK + NL + "ATR:3B8880015354414E44494E3173" + NL, m_objR.Run(5, "Standard_RATS"));
            // The APDU reply here is only two bytes, returned as the Data line.
            Assert.Equal(OK + NL + "Data:6A82" + NL, m_objR.Run(5, "Standard_APDU", "txtCommand", "00B0000010"));
            // The Taiwan_HealthIC reply is five name:value lines with no newline after the last
            // one, and the name line holds non-ASCII text.
            Assert.Equal(OK + NL + "Card ID:000012345678" + NL + "Personal ID:B123456780" + NL + "Birthday:079/03/15" + NL + "Sex:Male" + NL + "Name:王小明",
                         m_objR.Run(5, "Taiwan_HealthIC"));
        }

        [Fact]
        public void P2P_SetsModesSendsDataAndSendsToAudio()
        {
            // Set Mode (08 00) sends 01 for Target and 00 for Initiator.
            foreach (string[] strCase in new[] { new[] { "radTarget", "01 0A" }, new[] { "radInitiator", "00 0B" } })
            {
                // Clearing the log makes the Set Mode frame sent by SetProtocol(6) TX_0000, and
                // the checked radio picks its mode byte.
                m_objR.Ui(() => { m_objR.F<Button>("btnClearLog").PerformClick(); m_objR.F<RadioButton>(strCase[0]).Checked = true; });
                Assert.True(m_objR.SetProtocol(6));
                // The checksums trace as 00^03^08^00^01 = 0A for Target and 00^03^08^00^00 = 0B
                // for Initiator.
                Assert.Contains("TX_0000> AE 00 03 08 00 " + strCase[1] + " ", m_objR.Log);
            }
            // The loop ends with Initiator checked, so the data is sent in that mode.
            Assert.Equal(OK + NL, m_objR.Run(6, "Standard_SendData", "txtCommand", "01020304"));
            m_objR.Ui(() => m_objR.F<Button>("btnSendDataToAudio").PerformClick());
            // The audio button sends category 00 and command FE with no data, and 00^02^00^FE
            // gives the FC checksum.
            Assert.Contains("> AE 00 02 00 FE FC ", m_objR.Log);
        }

        [Fact]
        public void NoResponse_WhenTheTabsProtocolIsNotSet()
        {
            m_objR.SetProtocol(0);
            // With tab 0's protocol set, commands on tabs 2 and 1 get No Response. After switching
            // to protocol 2, tab 0 gets No Response too, so the reader answers only the protocol
            // last set.
            Assert.Equal("No Response", m_objR.Run(2, "Standard_GetUID"));
            Assert.Equal("No Response", m_objR.Run(1, "Standard_GetUID"));
            m_objR.SetProtocol(2);
            Assert.Equal("No Response", m_objR.Run(0, "Standard_GetUID"));
        }
    }
}
