/*
 * Exercises the DS_ operations of tab 0 against the reader shared by the Reader collection and
 * checks each reply text. Most tests begin with NewApplication, which formats the card, creates
 * one application with an AID unique to that test and selects it, so no test depends on files or
 * keys left by another. CreateFile fills in the file number and four fixed access values before
 * the file-kind inputs, and the file-settings checks rely on those values. Card-side failures come
 * back as a DF response error followed by the card's own code and name.
 */
using System;
using Xunit;

namespace MPSDK.Tests
{
    /// <summary>The DESFire commands of the ISO14443A tab: PICC, security, files and data.</summary>
    [Collection("Reader")]
    public class DesfireTests
    {
        private static readonly string NL = Environment.NewLine;
        private const string OK = "Response OK";
        private const string ZeroKey = "00000000000000000000000000000000";
        private readonly ReaderFixture m_objR;
        public DesfireTests(ReaderFixture objR) { m_objR = objR; }

        /// <summary>
        /// Every command in this class runs on tab 0, so the tab index is fixed here.
        /// </summary>
        private string Run(string strNode, params string[] strInputs) { return m_objR.Run(0, strNode, strInputs); }

        /// <summary>A formatted card with one application, selected.</summary>
        private void NewApplication(string strAid)
        {
            // The SetProtocol result is not checked here, so a failure shows up in the asserts
            // that follow.
            m_objR.SetProtocol(0);
            // Formatting first removes applications left by earlier tests, so the AID can be
            // created again without the duplicate error that an existing AID gives.
            Assert.Equal(OK + NL, Run("DS_PICC_FormatPICC"));
            // The application gets two keys, crypto type 0, change-key access 0 and all four
            // conditions ticked.
            Assert.Equal(OK + NL, Run("DS_PICC_CreateApplication", "txtAID", strAid, "txtMaxKeys", "2", "cboCryptoType", "0", "txtChangeKeyAccess", "0",
                                      "chkCondition1", "1", "chkCondition2", "1", "chkCondition3", "1", "chkCondition4", "1"));
            // Later file and key commands act on this selected application.
            Assert.Equal(OK + NL, Run("DS_PICC_SelectApplication", "txtAID", strAid));
        }

        private string CreateFile(string strNode, string strFileNo, params string[] strInputs)
        {
            // The array holds five fixed name/value pairs (ten strings) plus the caller's pairs,
            // so two extra strings make twelve.
            string[] strAll = new string[10 + strInputs.Length];
            // Access values 1, 2, 3 and 4 go to read, write, read/write and change, and
            // GetFileSettings is expected to echo them.
            new[] { "txtFileNo", strFileNo, "txtReadAccess", "1", "txtWriteAccess", "2", "txtReadWriteAccess", "3", "txtChangeAccess", "4" }.CopyTo(strAll, 0);
            // The caller's pairs start at index 10, right after the fixed ones.
            strInputs.CopyTo(strAll, 10);
            return Run(strNode, strAll);
        }

        [Fact]
        public void Picc_VersionApplicationsKeySettingsMemoryFormat()
        {
            m_objR.SetProtocol(0);
            Assert.Equal(OK + NL, Run("DS_PICC_FormatPICC"));
            // A freshly formatted card reports 8192 bytes free, which matches the memory size in
            // the version reply.
            Assert.Equal(OK + NL + "Size:8192 Bytes" + NL, Run("DS_PICC_FreeMemory"));
            string strVersion = Run("DS_PICC_GetVersion");
            // Contains is used, so only these four lines of the version reply are compared.
            Assert.Contains("Memory Size:8192" + NL + "Hardware Version:1.0" + NL + "Software Version:1.4" + NL + "Manufacture Year:2024", strVersion);
            // Crypto type 2 is shown as AES below. Conditions 1, 0, 1, 1 give three Yes lines and
            // a No for free create/delete.
            Assert.Equal(OK + NL, Run("DS_PICC_CreateApplication", "txtAID", "000001", "txtMaxKeys", "2", "cboCryptoType", "2", "txtChangeKeyAccess", "1",
                                      "chkCondition1", "1", "chkCondition2", "0", "chkCondition3", "1", "chkCondition4", "1"));
            // Only the AID input is set for the second application.
            Assert.Equal(OK + NL, Run("DS_PICC_CreateApplication", "txtAID", "0000A2"));
            // Both AIDs are listed, one per line, with 000001 before 0000A2.
            Assert.Equal(OK + NL + "AIDs:" + NL + "000001" + NL + "0000A2" + NL, Run("DS_PICC_GetApplicationIDS"));
            Assert.Equal(OK + NL, Run("DS_PICC_SelectApplication", "txtAID", "000001"));
            // The key settings are read after selecting 000001, so they describe that application.
            string strSettings = Run("DS_PICC_GetKeySettings");
            // The expected lines copy the reply text exactly as it is spelled.
            foreach (string strLine in new[] { "Max Number Of Keys:2", "Authenicate:AES", "ChangeKey Access:1", "Configration Changable:Yes",
                                               "Free Create/Delete Without Master Key:No", "Free Direct List Access Without Master Key:Yes", "Allow Change Master Key:Yes" })
                Assert.Contains(strLine + NL, strSettings);
            // Deleting 000001 leaves 0000A2, and formatting afterwards leaves an empty AIDs list.
            Assert.Equal(OK + NL, Run("DS_PICC_DeleteApplication", "txtAID", "000001"));
            Assert.Equal(OK + NL + "AIDs:" + NL + "0000A2" + NL, Run("DS_PICC_GetApplicationIDS"));
            Assert.Equal(OK + NL, Run("DS_PICC_FormatPICC"));
            Assert.Equal(OK + NL + "AIDs:" + NL, Run("DS_PICC_GetApplicationIDS"));
        }

        [Fact]
        public void Security_AuthenticateChangeKeyKeyVersionKeySettings()
        {
            NewApplication("000002");
            // Key 0 of the new application is authenticated with ZeroKey before key 1 is changed.
            Assert.Equal(OK + NL, Run("DS_Security_Authenticate", "txtKey", ZeroKey, "cboCryptoType", "0", "txtKeyNo", "0"));
            // Key 1 gets a new value and version 5, with ZeroKey given as its old value.
            Assert.Equal(OK + NL, Run("DS_Security_ChangeKey", "txtKeyNo", "1", "txtOldKey", ZeroKey, "txtKey", "00112233445566778899AABBCCDDEEFF", "txtKeyVersion", "5"));
            // The version comes back as two hex digits.
            Assert.Equal(OK + NL + "Key Version:05" + NL, Run("DS_Security_GetKeyVersion", "txtKeyNo", "1"));
            // Once key 1 has changed, ZeroKey no longer authenticates it. DF is the reader's error
            // and AE is the card's code.
            Assert.Equal("Response Error:DF" + NL + "Desfire Error:AE(AUTHENTICATION_ERROR)", Run("DS_Security_Authenticate", "txtKey", ZeroKey, "cboCryptoType", "0", "txtKeyNo", "1"));
            // The new value of key 1 does authenticate.
            Assert.Equal(OK + NL, Run("DS_Security_Authenticate", "txtKey", "00112233445566778899AABBCCDDEEFF", "cboCryptoType", "0", "txtKeyNo", "1"));
            // Change-key access 2 and conditions 0, 1, 0, 1 read back as configuration not
            // changeable and free create/delete allowed.
            Assert.Equal(OK + NL, Run("DS_Security_ChangeKeySettings", "txtChangeKeyAccess", "2", "chkCondition1", "0", "chkCondition2", "1", "chkCondition3", "0", "chkCondition4", "1"));
            string strSettings = Run("DS_PICC_GetKeySettings");
            Assert.Contains("ChangeKey Access:2" + NL, strSettings);
            Assert.Contains("Configration Changable:No" + NL, strSettings);
            Assert.Contains("Free Create/Delete Without Master Key:Yes" + NL, strSettings);
        }

        [Fact]
        public void Files_CreateEachKindListSettingsChangeDelete()
        {
            NewApplication("000003");
            // Each file kind takes its own extra inputs. For record files, txtRecords becomes the
            // record size and txtMaxRecords the maximum count, as the settings of file 5 show.
            Assert.Equal(OK + NL, CreateFile("DS_APP_CreateStdDataFile", "1", "txtFileSize", "32"));
            Assert.Equal(OK + NL, CreateFile("DS_APP_CreateBackupDataFile", "2", "txtFileSize", "64"));
            // A negative lower limit is accepted and read back as -5.
            Assert.Equal(OK + NL, CreateFile("DS_APP_CreateValueFile", "3", "txtLowerLimit", "-5", "txtUpperLimit", "1000", "txtValue", "7", "chkLimitCredit", "1"));
            Assert.Equal(OK + NL, CreateFile("DS_APP_CreateLinearRecordFile", "4", "txtRecords", "8", "txtMaxRecords", "3"));
            Assert.Equal(OK + NL, CreateFile("DS_APP_CreateCyclicRecordFile", "5", "txtRecords", "6", "txtMaxRecords", "4"));
            // File IDs are listed one per line, from 1 to 5.
            Assert.Equal(OK + NL + "File IDs:" + NL + "1" + NL + "2" + NL + "3" + NL + "4" + NL + "5" + NL, Run("DS_APP_GetFileIDS"));

            // Standard file settings are compared whole: the type, the four access values from
            // CreateFile, then the size.
            Assert.Equal(OK + NL + "File Type:Standard Data File" + NL + "Read Access:1" + NL + "Write Access:2" + NL + "Read/Write Access:3" + NL + "Change Access:4" + NL + "File Size:32" + NL,
                         Run("DS_APP_GetFileSettings", "txtFileNo", "1"));
            // Value and record settings are checked from the change-access line to the end, so
            // only their kind-specific lines are compared. A new cyclic file shows current record
            // 0.
            Assert.EndsWith("Change Access:4" + NL + "Lower Limit:-5" + NL + "Upper Limit:1000" + NL + "Value:7" + NL + "Limited Credit:Enable" + NL,
                            Run("DS_APP_GetFileSettings", "txtFileNo", "3"));
            Assert.EndsWith("Change Access:4" + NL + "Record Size:6" + NL + "Max Records:4" + NL + "Current Record:0" + NL,
                            Run("DS_APP_GetFileSettings", "txtFileNo", "5"));
            Assert.StartsWith(OK + NL + "File Type:Linear Record File" + NL, Run("DS_APP_GetFileSettings", "txtFileNo", "4"));

            // ChangeFileSettings takes the four access inputs without the file-kind ones, and
            // values such as 14, 0, 15 and 13 are echoed back.
            Assert.Equal(OK + NL, Run("DS_APP_ChangeFileSettings", "txtFileNo", "1", "txtReadAccess", "14", "txtWriteAccess", "0", "txtReadWriteAccess", "15", "txtChangeAccess", "13"));
            Assert.Contains("Read Access:14" + NL + "Write Access:0" + NL + "Read/Write Access:15" + NL + "Change Access:13" + NL, Run("DS_APP_GetFileSettings", "txtFileNo", "1"));
            // Deleting file 2 removes only that file from the list.
            Assert.Equal(OK + NL, Run("DS_APP_DeleteFile", "txtFileNo", "2"));
            Assert.Equal(OK + NL + "File IDs:" + NL + "1" + NL + "3" + NL + "4" + NL + "5" + NL, Run("DS_APP_GetFileIDS"));
        }

        [Fact]
        public void Data_ReadWriteValueRecordsTransactions()
        {
            NewApplication("000004");
            // The files are a 16-byte standard file, a value file with limits 0 to 100 starting at
            // 0, and a record file with 4-byte records and room for 5.
            CreateFile("DS_APP_CreateStdDataFile", "1", "txtFileSize", "16");
            CreateFile("DS_APP_CreateValueFile", "2", "txtLowerLimit", "0", "txtUpperLimit", "100", "txtValue", "0", "chkLimitCredit", "1");
            CreateFile("DS_APP_CreateLinearRecordFile", "3", "txtRecords", "4", "txtMaxRecords", "5");

            // Four bytes at offset 2 land in bytes 2 to 5. Reading eight bytes from 0 therefore
            // gives two zero bytes, the data, then two more zero bytes.
            Assert.Equal(OK + NL, Run("DS_Data_WriteData", "txtFileNo", "1", "txtOffset", "2", "txtDataSize", "4", "txtData", "11223344"));
            Assert.Equal(OK + NL + "Data:0000112233440000" + NL, Run("DS_Data_ReadData", "txtFileNo", "1", "txtOffset", "0", "txtDataSize", "8"));

            // After the commit the value is 30 - 12 + 5 = 23.
            Assert.Equal(OK + NL, Run("DS_Data_Credit", "txtFileNo", "2", "txtValue", "30"));
            Assert.Equal(OK + NL, Run("DS_Data_Debit", "txtFileNo", "2", "txtValue", "12"));
            Assert.Equal(OK + NL, Run("DS_Data_LimitedCredit", "txtFileNo", "2", "txtValue", "5"));
            Assert.Equal(OK + NL, Run("DS_Data_Commit_Transation"));
            Assert.Equal(OK + NL + "Value:23" + NL, Run("DS_Data_GetValue", "txtFileNo", "2"));

            // Two records are written, each at offset 0 with four bytes, and are committed
            // together.
            Assert.Equal(OK + NL, Run("DS_Data_WriteRecord", "txtFileNo", "3", "txtOffset", "0", "txtDataSize", "4", "txtData", "AABBCCDD"));
            Assert.Equal(OK + NL, Run("DS_Data_WriteRecord", "txtFileNo", "3", "txtOffset", "0", "txtDataSize", "4", "txtData", "01020304"));
            Assert.Equal(OK + NL, Run("DS_Data_Commit_Transation"));
            // Reading two records from offset 0 gives the first record written as Record 0 and the
            // second as Record 1.
            Assert.Equal(OK + NL + "Record 0:AABBCCDD" + NL + "Record 1:01020304" + NL, Run("DS_Data_ReadRecords", "txtFileNo", "3", "txtOffset", "0", "txtRecords", "2"));
            // Zero records reads them all.
            Assert.Equal(OK + NL + "Record 0:AABBCCDD01020304" + NL, Run("DS_Data_ReadRecords", "txtFileNo", "3", "txtOffset", "0", "txtRecords", "0"));
            // Clearing the record file and aborting are only checked to answer OK.
            Assert.Equal(OK + NL, Run("DS_Data_ClearRecordFile", "txtFileNo", "3"));
            Assert.Equal(OK + NL, Run("DS_Data_AbortTransaction"));
        }

        [Fact]
        public void Errors_ShowTheCardsCodeAndName()
        {
            NewApplication("000005");
            // Every card error here shares this prefix, and the card's code and name follow it.
            string strDf = "Response Error:DF" + NL + "Desfire Error:";
            // No file 9 exists in the new application.
            Assert.Equal(strDf + "F0(FILE_NOT_FOUND)", Run("DS_APP_GetFileSettings", "txtFileNo", "9"));
            CreateFile("DS_APP_CreateValueFile", "1", "txtLowerLimit", "0", "txtUpperLimit", "10", "txtValue", "0", "chkLimitCredit", "0");
            // Creating file 1 a second time gives the duplicate error, even though chkLimitCredit
            // is not passed this time.
            Assert.Equal(strDf + "DE(DUPLICATE_ERROR)", CreateFile("DS_APP_CreateValueFile", "1", "txtLowerLimit", "0", "txtUpperLimit", "10", "txtValue", "0"));
            // Debiting 1 from a value of 0 with lower limit 0 would go below the limit, so the
            // card returns the boundary error.
            Assert.Equal(strDf + "BE(BOUNDARY_ERROR)", Run("DS_Data_Debit", "txtFileNo", "1", "txtValue", "1"));
            // The application's own AID cannot be created again.
            Assert.Equal(strDf + "DE(DUPLICATE_ERROR)", Run("DS_PICC_CreateApplication", "txtAID", "000005"));
            // The format in NewApplication leaves no 0000FF application to select.
            Assert.Equal(strDf + "A0(APPLICATION_NOT_FOUND)", Run("DS_PICC_SelectApplication", "txtAID", "0000FF"));
        }
    }
}
