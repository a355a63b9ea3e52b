namespace MP_SDK_Demo
{
    partial class frmMain
    {
        private frmISO14443A_GetUID m_objISO14443A_GetUID = new frmISO14443A_GetUID();
        private frmISO14443A_RATS m_objISO14443A_RATS = new frmISO14443A_RATS();
        private frmISO14443A_APDU m_objISO14443A_APDU = new frmISO14443A_APDU();
        private frmISO14443A_Deselect m_objISO14443A_Deselect = new frmISO14443A_Deselect();
        private frmISO14443A_ReadMifare m_objISO14443A_ReadMifare = new frmISO14443A_ReadMifare();
        private frmISO14443A_WriteMifare m_objISO14443A_WriteMifare = new frmISO14443A_WriteMifare();
        private frmISO14443A_Ultralight_Read m_objISO14443A_Ultralight_Read = new frmISO14443A_Ultralight_Read();
        private frmISO14443A_Ultralight_Write m_objISO14443A_Ultralight_Write = new frmISO14443A_Ultralight_Write();
        private frmISO14443A_UltralightC_Auth m_objISO14443A_UltralightC_Auth = new frmISO14443A_UltralightC_Auth();
        private frmISO14443A_UltralightC_Read m_objISO14443A_UltralightC_Read = new frmISO14443A_UltralightC_Read();
        private frmISO14443A_UltralightC_Write m_objISO14443A_UltralightC_Write = new frmISO14443A_UltralightC_Write();
        private frmTopaz_GetUID m_objTopaz_GetUID = new frmTopaz_GetUID();
        private frmTopaz_ReadBlock m_objTopaz_ReadBlock = new frmTopaz_ReadBlock();
        private frmTopaz_WriteBlock m_objTopaz_WriteBlock = new frmTopaz_WriteBlock();
        private frmPayWave_GetUID m_objPayWave_GetUID = new frmPayWave_GetUID();

        private frmISO14443B_GetUID m_objISO14443B_GetUID = new frmISO14443B_GetUID();
        private frmISO14443B_ATTRIB m_objISO14443B_ATTRIB = new frmISO14443B_ATTRIB();
        private frmISO14443B_APDU m_objISO14443B_APDU = new frmISO14443B_APDU();
        private frmISO14443B_Deselect m_objISO14443B_Deselect = new frmISO14443B_Deselect();
        private frmISO14443B_GetUID_Cepas m_objISO14443B_Cepas_GetUID = new frmISO14443B_GetUID_Cepas();
        private frmISO14443B_SRI_GetUID m_objISO14443B_SRI_GetUID = new frmISO14443B_SRI_GetUID();
        private frmISO14443B_SRI_ReadBlock m_objISO14443B_SRI_ReadBlock = new frmISO14443B_SRI_ReadBlock();
        private frmISO14443B_SRI_WriteBlock m_objISO14443B_SRI_WriteBlock = new frmISO14443B_SRI_WriteBlock();
        private frmISO14443B_PayWave_GetUID m_objISO14443B_PayWave_GetUID = new frmISO14443B_PayWave_GetUID();

        private frmISO15693_GetUID m_objISO15693_GetUID = new frmISO15693_GetUID();
        private frmISO15693_ReadBlock m_objISO15693_ReadBlock = new frmISO15693_ReadBlock();
        private frmISO15693_WriteBlock m_objISO15693_WriteBlock = new frmISO15693_WriteBlock();

        private frmPicoTag_GetUID m_objPicoTag_GetUID = new frmPicoTag_GetUID();
        private frmPicoTag_ReadBlock m_objPicotag_Read = new frmPicoTag_ReadBlock();

        private frmISO7816_GetATS m_objISO7816_GetATS = new frmISO7816_GetATS();
        private frmISO7816_APDU m_objISO7816_APDU = new frmISO7816_APDU();
        private frmISO7816_Special_HealthIC_Taiwan m_objISO7816_Special_TaiwanHealthIC = new frmISO7816_Special_HealthIC_Taiwan();

        private frmFelica_GetUID m_objFelica_GetUID = new frmFelica_GetUID();

        private frmDesfire_GetVersion m_objDesfire_GetVersion = new frmDesfire_GetVersion();
        private frmDesfire_SelectApplication m_objDesfire_SelectApplication = new frmDesfire_SelectApplication();
        private frmDesfire_GetKeyVersion m_objDesfire_GetKeyVersion = new frmDesfire_GetKeyVersion();
        private frmDesfire_GetKeySetting m_objDesfire_GetKeySetting = new frmDesfire_GetKeySetting();
        private frmDesfire_Authenticate m_objDesfire_Authenticate = new frmDesfire_Authenticate();
        private frmDesfire_GetApplicationIDS m_objDesfire_GetApplicationIDS = new frmDesfire_GetApplicationIDS();
        private frmDesfire_DeleteApplication m_objDesfire_DeleteApplication = new frmDesfire_DeleteApplication();
        private frmDesfire_CreateApplication m_objDesfire_CreateApplication = new frmDesfire_CreateApplication();
        private frmDesfire_FreeMemory m_objDesfire_FreeMemory = new frmDesfire_FreeMemory();
        private frmDesfire_FormatPICC m_objDesfire_FormatPICC = new frmDesfire_FormatPICC();
        private frmDesfire_ChangeKeySettings m_objDesfire_ChangeKeySettings = new frmDesfire_ChangeKeySettings();
        private frmDesfire_ChangeKey m_objDesfire_ChangeKey = new frmDesfire_ChangeKey();
        private frmDesfire_GetFileIDS m_objDesfire_GetFileIDs = new frmDesfire_GetFileIDS();
        private frmDesfire_CreateStdDataFile m_objDesfire_CreateStdDataFile = new frmDesfire_CreateStdDataFile();
        private frmDesfire_DeleteFile m_objDesfire_DeleteFile = new frmDesfire_DeleteFile();
        private frmDesfire_CreateBackupDataFile m_objDesfire_CreateBackupDataFile = new frmDesfire_CreateBackupDataFile();
        private frmDesfire_CreateValueFile m_objDesfire_CreateValueFile = new frmDesfire_CreateValueFile();
        private frmDesfire_CreateLinearRecordFile m_objDesfire_CreateLinearRecordFile = new frmDesfire_CreateLinearRecordFile();
        private frmDesfire_CreateCyclicRecordFile m_objDesfire_CreateCyclicRecordFile = new frmDesfire_CreateCyclicRecordFile();
        private frmDesfire_GetFileSetting m_objDesfire_GetFileSetting = new frmDesfire_GetFileSetting();
        private frmDesfire_ChangeFileSetting m_objDesfire_ChangeFileSetting = new frmDesfire_ChangeFileSetting();
        private frmDesfire_CommitTransaction m_objDesfire_CommitTransaction = new frmDesfire_CommitTransaction();
        private frmDesfire_AbortTransaction m_objDesfire_AbortTransaction = new frmDesfire_AbortTransaction();
        private frmDesfire_GetValue m_objDesfire_GetValue = new frmDesfire_GetValue();
        private frmDesfire_Credit m_objDesfire_Credit = new frmDesfire_Credit();
        private frmDesfire_Debit m_objDesfire_Debit = new frmDesfire_Debit();
        private frmDesfire_LimitedCredit m_objDesfire_LimitedCredit = new frmDesfire_LimitedCredit();
        private frmDesfire_ReadRecords m_objDesfire_ReadRecords = new frmDesfire_ReadRecords();
        private frmDesfire_WriteRecords m_objDesfire_WriteRecords = new frmDesfire_WriteRecords();
        private frmDesfire_ClearRecordFile m_objDesfire_ClearRecordFile = new frmDesfire_ClearRecordFile();
        private frmDesfire_WriteData m_objDesfire_WriteData = new frmDesfire_WriteData();
        private frmDesfire_ReadData m_objDesfire_ReadData = new frmDesfire_ReadData();

        private frmP2P_SendData m_objP2P_SendData = new frmP2P_SendData();
        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode1.Name = "Standard_GetUID";
            treeNode1.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("RATS");
            treeNode2.Name = "Standard_RATS";
            treeNode2.Text = "RATS";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("APDU");
            treeNode3.Name = "Standard_APDU";
            treeNode3.Text = "APDU";
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Deselect");
            treeNode4.Name = "Standard_Deselect";
            treeNode4.Text = "Deselect";
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Standard", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            treeNode5.Name = "Standard";
            treeNode5.Text = "Standard";
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Read");
            treeNode6.Name = "Mifare_Read";
            treeNode6.Text = "Read";
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Write");
            treeNode7.Name = "Mifare_Write";
            treeNode7.Text = "Write";
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Mifare", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            treeNode8.Name = "Mifare";
            treeNode8.Text = "Mifare";
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Read");
            treeNode9.Name = "Ultralight_Read";
            treeNode9.Text = "Read";
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Write");
            treeNode10.Name = "Ultralight_Write";
            treeNode10.Text = "Write";
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Ultralight", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10});
            treeNode11.Name = "Ultralight";
            treeNode11.Text = "Ultralight";
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Authenticate");
            treeNode12.Name = "UltralightC_Auth";
            treeNode12.Text = "Authenticate";
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Read");
            treeNode13.Name = "UltralightC_Read";
            treeNode13.Text = "Read";
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Write");
            treeNode14.Name = "UltralightC_Write";
            treeNode14.Text = "Write";
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Ultralight C", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13,
            treeNode14});
            treeNode15.Name = "UltralightC";
            treeNode15.Text = "Ultralight C";
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("GetVersion");
            treeNode16.Name = "DS_PICC_GetVersion";
            treeNode16.Text = "GetVersion";
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("SelectApplication");
            treeNode17.Name = "DS_PICC_SelectApplication";
            treeNode17.Text = "SelectApplication";
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("GetKeySettings");
            treeNode18.Name = "DS_PICC_GetKeySettings";
            treeNode18.Text = "GetKeySettings";
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("GetApplicationIDs");
            treeNode19.Name = "DS_PICC_GetApplicationIDS";
            treeNode19.Text = "GetApplicationIDs";
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("DeleteApplication");
            treeNode20.Name = "DS_PICC_DeleteApplication";
            treeNode20.Text = "DeleteApplication";
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("CreateApplication");
            treeNode21.Name = "DS_PICC_CreateApplication";
            treeNode21.Text = "CreateApplication";
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("FreeMemory");
            treeNode22.Name = "DS_PICC_FreeMemory";
            treeNode22.Text = "FreeMemory";
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("FormatPICC");
            treeNode23.Name = "DS_PICC_FormatPICC";
            treeNode23.Text = "FormatPICC";
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("PICC", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            treeNode24.Name = "DS_PICC";
            treeNode24.Text = "PICC";
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("GetKeyVersion");
            treeNode25.Name = "DS_Security_GetKeyVersion";
            treeNode25.Text = "GetKeyVersion";
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Authenticate");
            treeNode26.Name = "DS_Security_Authenticate";
            treeNode26.Text = "Authenticate";
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("ChangeKeySettings");
            treeNode27.Name = "DS_Security_ChangeKeySettings";
            treeNode27.Text = "ChangeKeySettings";
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("ChangeKey");
            treeNode28.Name = "DS_Security_ChangeKey";
            treeNode28.Text = "ChangeKey";
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Security", new System.Windows.Forms.TreeNode[] {
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28});
            treeNode29.Name = "DS_Security";
            treeNode29.Text = "Security";
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("GetFileIDs");
            treeNode30.Name = "DS_APP_GetFileIDS";
            treeNode30.Text = "GetFileIDs";
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("CreateStdDataFile");
            treeNode31.Name = "DS_APP_CreateStdDataFile";
            treeNode31.Text = "CreateStdDataFile";
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("DeleteFile");
            treeNode32.Name = "DS_APP_DeleteFile";
            treeNode32.Text = "DeleteFile";
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("CreateBackupDataFile");
            treeNode33.Name = "DS_APP_CreateBackupDataFile";
            treeNode33.Text = "CreateBackupDataFile";
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("CreateValueFile");
            treeNode34.Name = "DS_APP_CreateValueFile";
            treeNode34.Text = "CreateValueFile";
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("CreateLinearRecordFile");
            treeNode35.Name = "DS_APP_CreateLinearRecordFile";
            treeNode35.Text = "CreateLinearRecordFile";
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("CreateCyclicRecordFile");
            treeNode36.Name = "DS_APP_CreateCyclicRecordFile";
            treeNode36.Text = "CreateCyclicRecordFile";
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("GetFileSettings");
            treeNode37.Name = "DS_APP_GetFileSettings";
            treeNode37.Text = "GetFileSettings";
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("ChangeFileSettings");
            treeNode38.Name = "DS_APP_ChangeFileSettings";
            treeNode38.Text = "ChangeFileSettings";
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Application", new System.Windows.Forms.TreeNode[] {
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38});
            treeNode39.Name = "DS_APP";
            treeNode39.Text = "Application";
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("CommitTransaction");
            treeNode40.Name = "DS_Data_Commit_Transation";
            treeNode40.Text = "CommitTransaction";
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("AbortTransaction");
            treeNode41.Name = "DS_Data_AbortTransaction";
            treeNode41.Text = "AbortTransaction";
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("GetValue");
            treeNode42.Name = "DS_Data_GetValue";
            treeNode42.Text = "GetValue";
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Credit");
            treeNode43.Name = "DS_Data_Credit";
            treeNode43.Text = "Credit";
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Debit");
            treeNode44.Name = "DS_Data_Debit";
            treeNode44.Text = "Debit";
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("LimitedCredit");
            treeNode45.Name = "DS_Data_LimitedCredit";
            treeNode45.Text = "LimitedCredit";
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("ReadRecords");
            treeNode46.Name = "DS_Data_ReadRecords";
            treeNode46.Text = "ReadRecords";
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("WriteRecord");
            treeNode47.Name = "DS_Data_WriteRecord";
            treeNode47.Text = "WriteRecord";
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("ClearRecordFile");
            treeNode48.Name = "DS_Data_ClearRecordFile";
            treeNode48.Text = "ClearRecordFile";
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("WriteData");
            treeNode49.Name = "DS_Data_WriteData";
            treeNode49.Text = "WriteData";
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("ReadData");
            treeNode50.Name = "DS_Data_ReadData";
            treeNode50.Text = "ReadData";
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Data", new System.Windows.Forms.TreeNode[] {
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50});
            treeNode51.Name = "DS_Data";
            treeNode51.Text = "Data";
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("DESFire", new System.Windows.Forms.TreeNode[] {
            treeNode24,
            treeNode29,
            treeNode39,
            treeNode51});
            treeNode52.Name = "Desfire";
            treeNode52.Text = "DESFire";
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode53.Name = "Topaz_GetUID";
            treeNode53.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("ReadBlock");
            treeNode54.Name = "Topaz_ReadData";
            treeNode54.Text = "ReadBlock";
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("WriteBlock");
            treeNode55.Name = "Topaz_WriteData";
            treeNode55.Text = "WriteBlock";
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Topaz", new System.Windows.Forms.TreeNode[] {
            treeNode53,
            treeNode54,
            treeNode55});
            treeNode56.Name = "Topaz";
            treeNode56.Text = "Topaz";
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode57.Name = "PayWave_GetUID";
            treeNode57.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("PayWave", new System.Windows.Forms.TreeNode[] {
            treeNode57});
            treeNode58.Name = "PayWave";
            treeNode58.Text = "PayWave";
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode59.Name = "Standard_GetUID";
            treeNode59.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("ATTRIB");
            treeNode60.Name = "Standard_ATTRIB";
            treeNode60.Text = "ATTRIB";
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("APDU");
            treeNode61.Name = "Standard_APDU";
            treeNode61.Text = "APDU";
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Deselect");
            treeNode62.Name = "Standard_Deselect";
            treeNode62.Text = "Deselect";
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("Standard", new System.Windows.Forms.TreeNode[] {
            treeNode59,
            treeNode60,
            treeNode61,
            treeNode62});
            treeNode63.Name = "Standard";
            treeNode63.Text = "Standard";
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode64.Name = "Cepas_GetUID";
            treeNode64.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("Cepas", new System.Windows.Forms.TreeNode[] {
            treeNode64});
            treeNode65.Name = "Cepas";
            treeNode65.Text = "Cepas";
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode66.Name = "SRI_GetUID";
            treeNode66.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("ReadBlock");
            treeNode67.Name = "SRI_Read";
            treeNode67.Text = "ReadBlock";
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("WriteBlock");
            treeNode68.Name = "SRI_Write";
            treeNode68.Text = "WriteBlock";
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("SRI", new System.Windows.Forms.TreeNode[] {
            treeNode66,
            treeNode67,
            treeNode68});
            treeNode69.Name = "SRI";
            treeNode69.Text = "SRI";
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode70.Name = "PayWave_GetUID";
            treeNode70.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("PayWave", new System.Windows.Forms.TreeNode[] {
            treeNode70});
            treeNode71.Name = "PayWave";
            treeNode71.Text = "PayWave";
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode72.Name = "Standard_GetUID";
            treeNode72.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("ReadBlock");
            treeNode73.Name = "Standard_Read";
            treeNode73.Text = "ReadBlock";
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("WriteBlock");
            treeNode74.Name = "Standard_Write";
            treeNode74.Text = "WriteBlock";
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("Standard", new System.Windows.Forms.TreeNode[] {
            treeNode72,
            treeNode73,
            treeNode74});
            treeNode75.Name = "Standard";
            treeNode75.Text = "Standard";
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode76.Name = "Standard_GetUID";
            treeNode76.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("ReadBlock");
            treeNode77.Name = "Standard_Read";
            treeNode77.Text = "ReadBlock";
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("Standard", new System.Windows.Forms.TreeNode[] {
            treeNode76,
            treeNode77});
            treeNode78.Name = "Standard";
            treeNode78.Text = "Standard";
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("GetUID");
            treeNode79.Name = "Standard_GetUID";
            treeNode79.Text = "GetUID";
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("Standard", new System.Windows.Forms.TreeNode[] {
            treeNode79});
            treeNode80.Name = "Standard";
            treeNode80.Text = "Standard";
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("GetATS");
            treeNode81.Name = "Standard_RATS";
            treeNode81.Text = "GetATS";
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("APDU");
            treeNode82.Name = "Standard_APDU";
            treeNode82.Text = "APDU";
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("Standard", new System.Windows.Forms.TreeNode[] {
            treeNode81,
            treeNode82});
            treeNode83.Name = "Standard";
            treeNode83.Text = "Standard";
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("Health IC (Taiwan)");
            treeNode84.Name = "Taiwan_HealthIC";
            treeNode84.Text = "Health IC (Taiwan)";
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("Special", new System.Windows.Forms.TreeNode[] {
            treeNode84});
            treeNode85.Name = "Special";
            treeNode85.Text = "Special";
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("SendData");
            treeNode86.Name = "Standard_SendData";
            treeNode86.Text = "SendData";
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("GetData");
            treeNode87.Name = "Standard_GetData";
            treeNode87.Text = "GetData";
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("Standard", new System.Windows.Forms.TreeNode[] {
            treeNode86,
            treeNode87});
            treeNode88.Name = "Standard";
            treeNode88.Text = "Standard";
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.trvISO14443A = new System.Windows.Forms.TreeView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.trvISO14443B = new System.Windows.Forms.TreeView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.trvISO15693 = new System.Windows.Forms.TreeView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.trvPicoTag = new System.Windows.Forms.TreeView();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.trvFelica = new System.Windows.Forms.TreeView();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.trvP2P = new System.Windows.Forms.TreeView();
            this.txtCommunicationLogs = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.spMain = new System.IO.Ports.SerialPort(this.components);
            this.imgLights = new System.Windows.Forms.ImageList(this.components);
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuPorts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenPort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClosePort = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_Port_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGetFirmwareVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUpdateFirmware = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpdateBootloader = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMifareAC = new System.Windows.Forms.ToolStripMenuItem();
            this.autoPollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoPolling_Enable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoPolling_Disable = new System.Windows.Forms.ToolStripMenuItem();
            this.lEDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lED1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLED1On = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLED1Off = new System.Windows.Forms.ToolStripMenuItem();
            this.lED2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLED2On = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLED2Off = new System.Windows.Forms.ToolStripMenuItem();
            this.buzzerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBuzzerTrigger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlISO14443A = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnISO14443A_SetProtocol = new System.Windows.Forms.Button();
            this.btnISO14443A_Command = new System.Windows.Forms.Button();
            this.pnlISO14443B = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnISO14443B_SetProtocol = new System.Windows.Forms.Button();
            this.btnISO14443B_Command = new System.Windows.Forms.Button();
            this.pnlISO15693 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnISO15693_SetProtocol = new System.Windows.Forms.Button();
            this.btnISO15693_Command = new System.Windows.Forms.Button();
            this.pnlPicoTag = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnPicoTag_SetProtocol = new System.Windows.Forms.Button();
            this.btnPicoTag_Command = new System.Windows.Forms.Button();
            this.rdoISO15693 = new System.Windows.Forms.RadioButton();
            this.rdoISO14443B = new System.Windows.Forms.RadioButton();
            this.pnlFelica = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnFelica_SetProtocol = new System.Windows.Forms.Button();
            this.btnFelica_Command = new System.Windows.Forms.Button();
            this.ISO7816 = new System.Windows.Forms.TabPage();
            this.trvISO7816 = new System.Windows.Forms.TreeView();
            this.pnlISO7816 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnISO7816_Command = new System.Windows.Forms.Button();
            this.pnlP2P = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnP2P_SetProtocol = new System.Windows.Forms.Button();
            this.btnP2P_Command = new System.Windows.Forms.Button();
            this.radInitiator = new System.Windows.Forms.RadioButton();
            this.radTarget = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAudioData = new System.Windows.Forms.TextBox();
            this.btnSendDataToAudio = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.tabMain.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.ISO7816.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage6);
            this.tabMain.Controls.Add(this.tabPage8);
            this.tabMain.Controls.Add(this.ISO7816);
            this.tabMain.Controls.Add(this.tabPage9);
            this.tabMain.ImageList = this.imgLights;
            this.tabMain.Location = new System.Drawing.Point(12, 27);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(643, 354);
            this.tabMain.TabIndex = 0;
            this.tabMain.Tag = "-select";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.trvISO14443A);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.pnlISO14443A);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(635, 325);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ISO14443A";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // trvISO14443A
            // 
            this.trvISO14443A.Location = new System.Drawing.Point(6, 6);
            this.trvISO14443A.Name = "trvISO14443A";
            this.trvISO14443A.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode8,
            treeNode11,
            treeNode15,
            treeNode52,
            treeNode56,
            treeNode58});
            this.trvISO14443A.Size = new System.Drawing.Size(265, 313);
            this.trvISO14443A.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvISO14443A_AfterSelect);
            this.trvISO14443A.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.trvISO14443B);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.pnlISO14443B);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.ImageIndex = 0;
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(635, 325);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ISO14443B";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // trvISO14443B
            // 
            this.trvISO14443B.Location = new System.Drawing.Point(6, 6);
            this.trvISO14443B.Name = "trvISO14443B";
            this.trvISO14443B.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode63,
            treeNode65,
            treeNode69,
            treeNode71});
            this.trvISO14443B.Size = new System.Drawing.Size(265, 313);
            this.trvISO14443B.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvISO14443B_AfterSelect);
            this.trvISO14443B.TabIndex = 9;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.trvISO15693);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.pnlISO15693);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.ImageIndex = 0;
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(635, 325);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ISO15693";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // trvISO15693
            // 
            this.trvISO15693.Location = new System.Drawing.Point(6, 6);
            this.trvISO15693.Name = "trvISO15693";
            this.trvISO15693.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode75});
            this.trvISO15693.Size = new System.Drawing.Size(265, 313);
            this.trvISO15693.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvISO15693_AfterSelect);
            this.trvISO15693.TabIndex = 12;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.trvPicoTag);
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Controls.Add(this.pnlPicoTag);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.ImageIndex = 0;
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(635, 325);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "PicoTag";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // trvPicoTag
            // 
            this.trvPicoTag.Location = new System.Drawing.Point(7, 7);
            this.trvPicoTag.Name = "trvPicoTag";
            this.trvPicoTag.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode78});
            this.trvPicoTag.Size = new System.Drawing.Size(265, 313);
            this.trvPicoTag.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvPicoTag_AfterSelect);
            this.trvPicoTag.TabIndex = 12;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.trvFelica);
            this.tabPage8.Controls.Add(this.groupBox5);
            this.tabPage8.Controls.Add(this.pnlFelica);
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.ImageIndex = 0;
            this.tabPage8.Size = new System.Drawing.Size(635, 325);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Felica";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // trvFelica
            // 
            this.trvFelica.Location = new System.Drawing.Point(7, 7);
            this.trvFelica.Name = "trvFelica";
            this.trvFelica.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode80});
            this.trvFelica.Size = new System.Drawing.Size(265, 313);
            this.trvFelica.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvFelica_AfterSelect);
            this.trvFelica.TabIndex = 12;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.trvP2P);
            this.tabPage9.Controls.Add(this.groupBox7);
            this.tabPage9.Controls.Add(this.pnlP2P);
            this.tabPage9.Controls.Add(this.groupBox8);
            this.tabPage9.Location = new System.Drawing.Point(4, 25);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.ImageIndex = 0;
            this.tabPage9.Size = new System.Drawing.Size(635, 325);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "NFC-P2P";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // trvP2P
            // 
            this.trvP2P.Location = new System.Drawing.Point(7, 7);
            this.trvP2P.Name = "trvP2P";
            this.trvP2P.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode88});
            this.trvP2P.Size = new System.Drawing.Size(265, 313);
            this.trvP2P.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvP2P_AfterSelect);
            this.trvP2P.TabIndex = 13;
            // 
            // txtCommunicationLogs
            // 
            this.txtCommunicationLogs.Font = new System.Drawing.Font("新細明體", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCommunicationLogs.Location = new System.Drawing.Point(13, 412);
            this.txtCommunicationLogs.Multiline = true;
            this.txtCommunicationLogs.Name = "txtCommunicationLogs";
            this.txtCommunicationLogs.ReadOnly = true;
            this.txtCommunicationLogs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCommunicationLogs.Size = new System.Drawing.Size(643, 78);
            this.txtCommunicationLogs.TabIndex = 6;
            this.txtCommunicationLogs.WordWrap = false;
            this.txtCommunicationLogs.DoubleClick += new System.EventHandler(this.txtCommunicationLogs_DoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.labStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 479);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(667, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(61, 17);
            this.toolStripStatusLabel1.Text = "Port Status";
            // 
            // labStatus
            // 
            this.labStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.labStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(95, 17);
            this.labStatus.Text = "toolStripStatusLabel2";
            // 
            // spMain
            // 
            this.spMain.BaudRate = 38400;
            // 
            // imgLights
            // 
            this.imgLights.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imgLights.ImageSize = new System.Drawing.Size(16, 16);
            this.imgLights.Images.Add(((System.Drawing.Image)(resources.GetObject("imgLights.Off"))));
            this.imgLights.Images.Add(((System.Drawing.Image)(resources.GetObject("imgLights.On"))));
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPorts,
            this.firmwareVersionToolStripMenuItem,
            this.mnuMifareAC,
            this.autoPollingToolStripMenuItem,
            this.lEDToolStripMenuItem,
            this.buzzerToolStripMenuItem,
            this.mnuReset,
            this.helpToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(667, 24);
            this.mnuMain.TabIndex = 7;
            this.mnuMain.Text = "mnuMain";
            // 
            // mnuPorts
            // 
            this.mnuPorts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenPort,
            this.toolStripSeparator1,
            this.mnuClosePort,
            this.toolStripSeparator3,
            this.mnu_Port_Config});
            this.mnuPorts.Name = "mnuPorts";
            this.mnuPorts.Text = "Ports";
            this.mnuPorts.Click += new System.EventHandler(this.mnuPorts_Click);
            // 
            // mnuOpenPort
            // 
            this.mnuOpenPort.Name = "mnuOpenPort";
            this.mnuOpenPort.Text = "Open";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mnuClosePort
            // 
            this.mnuClosePort.Name = "mnuClosePort";
            this.mnuClosePort.Text = "Close";
            this.mnuClosePort.Click += new System.EventHandler(this.mnuClosePort_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // mnu_Port_Config
            // 
            this.mnu_Port_Config.Name = "mnu_Port_Config";
            this.mnu_Port_Config.Text = "Config";
            this.mnu_Port_Config.Click += new System.EventHandler(this.mnu_Port_Config_Click);
            // 
            // firmwareVersionToolStripMenuItem
            // 
            this.firmwareVersionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGetFirmwareVersion,
            this.toolStripSeparator2,
            this.mnuUpdateFirmware,
            this.mnuUpdateBootloader});
            this.firmwareVersionToolStripMenuItem.Name = "firmwareVersionToolStripMenuItem";
            this.firmwareVersionToolStripMenuItem.Text = "Firmware";
            // 
            // mnuGetFirmwareVersion
            // 
            this.mnuGetFirmwareVersion.Name = "mnuGetFirmwareVersion";
            this.mnuGetFirmwareVersion.Text = "Get Firmware Version";
            this.mnuGetFirmwareVersion.Click += new System.EventHandler(this.mnuGetFirmwareVersion_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mnuUpdateFirmware
            // 
            this.mnuUpdateFirmware.Name = "mnuUpdateFirmware";
            this.mnuUpdateFirmware.Text = "Update Firmware";
            this.mnuUpdateFirmware.Click += new System.EventHandler(this.mnuUpdateFirmware_Click);
            // 
            // mnuUpdateBootloader
            // 
            this.mnuUpdateBootloader.Name = "mnuUpdateBootloader";
            this.mnuUpdateBootloader.Text = "Update Bootloader";
            this.mnuUpdateBootloader.Click += new System.EventHandler(this.mnuUpdateBootloader_Click);
            // 
            // mnuMifareAC
            // 
            this.mnuMifareAC.Name = "mnuMifareAC";
            this.mnuMifareAC.Text = "Mifare Access Condition";
            this.mnuMifareAC.Click += new System.EventHandler(this.mnuMifareAC_Click);
            // 
            // autoPollingToolStripMenuItem
            // 
            this.autoPollingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAutoPolling_Enable,
            this.mnuAutoPolling_Disable});
            this.autoPollingToolStripMenuItem.Name = "autoPollingToolStripMenuItem";
            this.autoPollingToolStripMenuItem.Text = "Auto Polling";
            // 
            // mnuAutoPolling_Enable
            // 
            this.mnuAutoPolling_Enable.Name = "mnuAutoPolling_Enable";
            this.mnuAutoPolling_Enable.Text = "Enable";
            this.mnuAutoPolling_Enable.Click += new System.EventHandler(this.mnuAutoPolling_Enable_Click);
            // 
            // mnuAutoPolling_Disable
            // 
            this.mnuAutoPolling_Disable.Name = "mnuAutoPolling_Disable";
            this.mnuAutoPolling_Disable.Text = "Disable";
            this.mnuAutoPolling_Disable.Click += new System.EventHandler(this.mnuAutoPolling_Disable_Click);
            // 
            // lEDToolStripMenuItem
            // 
            this.lEDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lED1ToolStripMenuItem,
            this.lED2ToolStripMenuItem});
            this.lEDToolStripMenuItem.Name = "lEDToolStripMenuItem";
            this.lEDToolStripMenuItem.Text = "LED";
            // 
            // lED1ToolStripMenuItem
            // 
            this.lED1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLED1On,
            this.mnuLED1Off});
            this.lED1ToolStripMenuItem.Name = "lED1ToolStripMenuItem";
            this.lED1ToolStripMenuItem.Text = "LED1";
            // 
            // mnuLED1On
            // 
            this.mnuLED1On.Name = "mnuLED1On";
            this.mnuLED1On.Text = "On";
            this.mnuLED1On.Click += new System.EventHandler(this.mnuLED1On_Click);
            // 
            // mnuLED1Off
            // 
            this.mnuLED1Off.Name = "mnuLED1Off";
            this.mnuLED1Off.Text = "Off";
            this.mnuLED1Off.Click += new System.EventHandler(this.mnuLED1Off_Click);
            // 
            // lED2ToolStripMenuItem
            // 
            this.lED2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLED2On,
            this.mnuLED2Off});
            this.lED2ToolStripMenuItem.Name = "lED2ToolStripMenuItem";
            this.lED2ToolStripMenuItem.Text = "LED2";
            // 
            // mnuLED2On
            // 
            this.mnuLED2On.Name = "mnuLED2On";
            this.mnuLED2On.Text = "On";
            this.mnuLED2On.Click += new System.EventHandler(this.mnuLED2On_Click);
            // 
            // mnuLED2Off
            // 
            this.mnuLED2Off.Name = "mnuLED2Off";
            this.mnuLED2Off.Text = "Off";
            this.mnuLED2Off.Click += new System.EventHandler(this.mnuLED2Off_Click);
            // 
            // buzzerToolStripMenuItem
            // 
            this.buzzerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBuzzerTrigger});
            this.buzzerToolStripMenuItem.Name = "buzzerToolStripMenuItem";
            this.buzzerToolStripMenuItem.Text = "Buzzer";
            // 
            // mnuBuzzerTrigger
            // 
            this.mnuBuzzerTrigger.Name = "mnuBuzzerTrigger";
            this.mnuBuzzerTrigger.Text = "Trigger";
            this.mnuBuzzerTrigger.Click += new System.EventHandler(this.mnuBuzzerTrigger_Click);
            // 
            // mnuReset
            // 
            this.mnuReset.Name = "mnuReset";
            this.mnuReset.Text = "Reset";
            this.mnuReset.Click += new System.EventHandler(this.mnuReset_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // pnlISO14443A
            // 
            this.pnlISO14443A.Location = new System.Drawing.Point(277, 6);
            this.pnlISO14443A.Name = "pnlISO14443A";
            this.pnlISO14443A.Size = new System.Drawing.Size(352, 262);
            this.pnlISO14443A.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnISO14443A_SetProtocol);
            this.groupBox1.Controls.Add(this.btnISO14443A_Command);
            this.groupBox1.Location = new System.Drawing.Point(277, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 51);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Command";
            // 
            // btnISO14443A_SetProtocol
            // 
            this.btnISO14443A_SetProtocol.Location = new System.Drawing.Point(6, 18);
            this.btnISO14443A_SetProtocol.Name = "btnISO14443A_SetProtocol";
            this.btnISO14443A_SetProtocol.Size = new System.Drawing.Size(90, 25);
            this.btnISO14443A_SetProtocol.TabIndex = 0;
            this.btnISO14443A_SetProtocol.Text = "Set Protocol";
            this.btnISO14443A_SetProtocol.UseVisualStyleBackColor = true;
            this.btnISO14443A_SetProtocol.Click += new System.EventHandler(this.btnISO14443A_SetProtocol_Click);
            // 
            // btnISO14443A_Command
            // 
            this.btnISO14443A_Command.Location = new System.Drawing.Point(256, 18);
            this.btnISO14443A_Command.Name = "btnISO14443A_Command";
            this.btnISO14443A_Command.Size = new System.Drawing.Size(90, 25);
            this.btnISO14443A_Command.TabIndex = 3;
            this.btnISO14443A_Command.Text = "Command";
            this.btnISO14443A_Command.UseVisualStyleBackColor = true;
            this.btnISO14443A_Command.Click += new System.EventHandler(this.btnISO14443A_Command_Click);
            // 
            // pnlISO14443B
            // 
            this.pnlISO14443B.Location = new System.Drawing.Point(277, 6);
            this.pnlISO14443B.Name = "pnlISO14443B";
            this.pnlISO14443B.Size = new System.Drawing.Size(352, 262);
            this.pnlISO14443B.TabIndex = 22;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnISO14443B_SetProtocol);
            this.groupBox3.Controls.Add(this.btnISO14443B_Command);
            this.groupBox3.Location = new System.Drawing.Point(277, 268);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(352, 51);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Command";
            // 
            // btnISO14443B_SetProtocol
            // 
            this.btnISO14443B_SetProtocol.Location = new System.Drawing.Point(6, 18);
            this.btnISO14443B_SetProtocol.Name = "btnISO14443B_SetProtocol";
            this.btnISO14443B_SetProtocol.Size = new System.Drawing.Size(90, 25);
            this.btnISO14443B_SetProtocol.TabIndex = 0;
            this.btnISO14443B_SetProtocol.Text = "Set Protocol";
            this.btnISO14443B_SetProtocol.UseVisualStyleBackColor = true;
            this.btnISO14443B_SetProtocol.Click += new System.EventHandler(this.btnISO14443B_SetProtocol_Click);
            // 
            // btnISO14443B_Command
            // 
            this.btnISO14443B_Command.Location = new System.Drawing.Point(256, 18);
            this.btnISO14443B_Command.Name = "btnISO14443B_Command";
            this.btnISO14443B_Command.Size = new System.Drawing.Size(90, 25);
            this.btnISO14443B_Command.TabIndex = 3;
            this.btnISO14443B_Command.Text = "Command";
            this.btnISO14443B_Command.UseVisualStyleBackColor = true;
            this.btnISO14443B_Command.Click += new System.EventHandler(this.btnISO14443B_Command_Click);
            // 
            // pnlISO15693
            // 
            this.pnlISO15693.Location = new System.Drawing.Point(277, 6);
            this.pnlISO15693.Name = "pnlISO15693";
            this.pnlISO15693.Size = new System.Drawing.Size(352, 262);
            this.pnlISO15693.TabIndex = 24;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnISO15693_SetProtocol);
            this.groupBox2.Controls.Add(this.btnISO15693_Command);
            this.groupBox2.Location = new System.Drawing.Point(277, 268);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 51);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Command";
            // 
            // btnISO15693_SetProtocol
            // 
            this.btnISO15693_SetProtocol.Location = new System.Drawing.Point(6, 18);
            this.btnISO15693_SetProtocol.Name = "btnISO15693_SetProtocol";
            this.btnISO15693_SetProtocol.Size = new System.Drawing.Size(90, 25);
            this.btnISO15693_SetProtocol.TabIndex = 0;
            this.btnISO15693_SetProtocol.Text = "Set Protocol";
            this.btnISO15693_SetProtocol.UseVisualStyleBackColor = true;
            this.btnISO15693_SetProtocol.Click += new System.EventHandler(this.btnISO15693_SetProtocol_Click);
            // 
            // btnISO15693_Command
            // 
            this.btnISO15693_Command.Location = new System.Drawing.Point(256, 18);
            this.btnISO15693_Command.Name = "btnISO15693_Command";
            this.btnISO15693_Command.Size = new System.Drawing.Size(90, 25);
            this.btnISO15693_Command.TabIndex = 3;
            this.btnISO15693_Command.Text = "Command";
            this.btnISO15693_Command.UseVisualStyleBackColor = true;
            this.btnISO15693_Command.Click += new System.EventHandler(this.btnISO15693_Command_Click);
            // 
            // pnlPicoTag
            // 
            this.pnlPicoTag.Location = new System.Drawing.Point(277, 6);
            this.pnlPicoTag.Name = "pnlPicoTag";
            this.pnlPicoTag.Size = new System.Drawing.Size(352, 262);
            this.pnlPicoTag.TabIndex = 26;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnPicoTag_SetProtocol);
            this.groupBox4.Controls.Add(this.btnPicoTag_Command);
            this.groupBox4.Controls.Add(this.rdoISO15693);
            this.groupBox4.Controls.Add(this.rdoISO14443B);
            this.groupBox4.Location = new System.Drawing.Point(277, 268);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(352, 51);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Command";
            // 
            // btnPicoTag_SetProtocol
            // 
            this.btnPicoTag_SetProtocol.Location = new System.Drawing.Point(6, 18);
            this.btnPicoTag_SetProtocol.Name = "btnPicoTag_SetProtocol";
            this.btnPicoTag_SetProtocol.Size = new System.Drawing.Size(90, 25);
            this.btnPicoTag_SetProtocol.TabIndex = 0;
            this.btnPicoTag_SetProtocol.Text = "Set Protocol";
            this.btnPicoTag_SetProtocol.UseVisualStyleBackColor = true;
            this.btnPicoTag_SetProtocol.Click += new System.EventHandler(this.btnPicoTag_SetProtocol_Click);
            // 
            // btnPicoTag_Command
            // 
            this.btnPicoTag_Command.Location = new System.Drawing.Point(256, 18);
            this.btnPicoTag_Command.Name = "btnPicoTag_Command";
            this.btnPicoTag_Command.Size = new System.Drawing.Size(90, 25);
            this.btnPicoTag_Command.TabIndex = 3;
            this.btnPicoTag_Command.Text = "Command";
            this.btnPicoTag_Command.UseVisualStyleBackColor = true;
            this.btnPicoTag_Command.Click += new System.EventHandler(this.btnPicoTag_Command_Click);
            // 
            // rdoISO15693
            // 
            this.rdoISO15693.Checked = true;
            this.rdoISO15693.Location = new System.Drawing.Point(102, 22);
            this.rdoISO15693.Name = "rdoISO15693";
            this.rdoISO15693.Size = new System.Drawing.Size(74, 18);
            this.rdoISO15693.TabIndex = 1;
            this.rdoISO15693.TabStop = true;
            this.rdoISO15693.Text = "ISO15693";
            this.rdoISO15693.UseVisualStyleBackColor = true;
            // 
            // rdoISO14443B
            // 
            this.rdoISO14443B.Location = new System.Drawing.Point(178, 22);
            this.rdoISO14443B.Name = "rdoISO14443B";
            this.rdoISO14443B.Size = new System.Drawing.Size(74, 18);
            this.rdoISO14443B.TabIndex = 2;
            this.rdoISO14443B.Text = "ISO14443B";
            this.rdoISO14443B.UseVisualStyleBackColor = true;
            // 
            // pnlFelica
            // 
            this.pnlFelica.Location = new System.Drawing.Point(277, 6);
            this.pnlFelica.Name = "pnlFelica";
            this.pnlFelica.Size = new System.Drawing.Size(352, 262);
            this.pnlFelica.TabIndex = 28;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnFelica_SetProtocol);
            this.groupBox5.Controls.Add(this.btnFelica_Command);
            this.groupBox5.Location = new System.Drawing.Point(277, 268);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(352, 51);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Command";
            // 
            // btnFelica_SetProtocol
            // 
            this.btnFelica_SetProtocol.Location = new System.Drawing.Point(6, 18);
            this.btnFelica_SetProtocol.Name = "btnFelica_SetProtocol";
            this.btnFelica_SetProtocol.Size = new System.Drawing.Size(90, 25);
            this.btnFelica_SetProtocol.TabIndex = 0;
            this.btnFelica_SetProtocol.Text = "Set Protocol";
            this.btnFelica_SetProtocol.UseVisualStyleBackColor = true;
            this.btnFelica_SetProtocol.Click += new System.EventHandler(this.btnFelica_SetProtocol_Click);
            // 
            // btnFelica_Command
            // 
            this.btnFelica_Command.Location = new System.Drawing.Point(256, 18);
            this.btnFelica_Command.Name = "btnFelica_Command";
            this.btnFelica_Command.Size = new System.Drawing.Size(90, 25);
            this.btnFelica_Command.TabIndex = 3;
            this.btnFelica_Command.Text = "Command";
            this.btnFelica_Command.UseVisualStyleBackColor = true;
            this.btnFelica_Command.Click += new System.EventHandler(this.btnFelica_Command_Click);
            // 
            // ISO7816
            // 
            this.ISO7816.Controls.Add(this.groupBox6);
            this.ISO7816.Controls.Add(this.pnlISO7816);
            this.ISO7816.Controls.Add(this.trvISO7816);
            this.ISO7816.Location = new System.Drawing.Point(4, 25);
            this.ISO7816.Name = "ISO7816";
            this.ISO7816.Size = new System.Drawing.Size(635, 325);
            this.ISO7816.TabIndex = 9;
            this.ISO7816.Text = "ISO7816";
            this.ISO7816.UseVisualStyleBackColor = true;
            // 
            // trvISO7816
            // 
            this.trvISO7816.Location = new System.Drawing.Point(7, 7);
            this.trvISO7816.Name = "trvISO7816";
            this.trvISO7816.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode83,
            treeNode85});
            this.trvISO7816.Size = new System.Drawing.Size(265, 313);
            this.trvISO7816.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvISO7816_AfterSelect);
            this.trvISO7816.TabIndex = 12;
            // 
            // pnlISO7816
            // 
            this.pnlISO7816.Location = new System.Drawing.Point(277, 6);
            this.pnlISO7816.Name = "pnlISO7816";
            this.pnlISO7816.Size = new System.Drawing.Size(352, 262);
            this.pnlISO7816.TabIndex = 30;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnISO7816_Command);
            this.groupBox6.Location = new System.Drawing.Point(277, 268);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(352, 51);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Command";
            // 
            // btnISO7816_Command
            // 
            this.btnISO7816_Command.Location = new System.Drawing.Point(256, 18);
            this.btnISO7816_Command.Name = "btnISO7816_Command";
            this.btnISO7816_Command.Size = new System.Drawing.Size(90, 25);
            this.btnISO7816_Command.TabIndex = 3;
            this.btnISO7816_Command.Text = "Command";
            this.btnISO7816_Command.UseVisualStyleBackColor = true;
            this.btnISO7816_Command.Click += new System.EventHandler(this.btnISO7816_Command_Click);
            // 
            // pnlP2P
            // 
            this.pnlP2P.AutoScroll = true;
            this.pnlP2P.Location = new System.Drawing.Point(277, 6);
            this.pnlP2P.Name = "pnlP2P";
            this.pnlP2P.Size = new System.Drawing.Size(352, 205);
            this.pnlP2P.TabIndex = 32;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnP2P_SetProtocol);
            this.groupBox7.Controls.Add(this.btnP2P_Command);
            this.groupBox7.Controls.Add(this.radInitiator);
            this.groupBox7.Controls.Add(this.radTarget);
            this.groupBox7.Location = new System.Drawing.Point(277, 268);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(352, 51);
            this.groupBox7.TabIndex = 33;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Command";
            // 
            // btnP2P_SetProtocol
            // 
            this.btnP2P_SetProtocol.Location = new System.Drawing.Point(6, 18);
            this.btnP2P_SetProtocol.Name = "btnP2P_SetProtocol";
            this.btnP2P_SetProtocol.Size = new System.Drawing.Size(90, 25);
            this.btnP2P_SetProtocol.TabIndex = 0;
            this.btnP2P_SetProtocol.Text = "Set Protocol";
            this.btnP2P_SetProtocol.UseVisualStyleBackColor = true;
            this.btnP2P_SetProtocol.Click += new System.EventHandler(this.btnP2P_SetProtocol_Click);
            // 
            // btnP2P_Command
            // 
            this.btnP2P_Command.Location = new System.Drawing.Point(256, 18);
            this.btnP2P_Command.Name = "btnP2P_Command";
            this.btnP2P_Command.Size = new System.Drawing.Size(90, 25);
            this.btnP2P_Command.TabIndex = 3;
            this.btnP2P_Command.Text = "Command";
            this.btnP2P_Command.UseVisualStyleBackColor = true;
            this.btnP2P_Command.Click += new System.EventHandler(this.btnP2P_Command_Click);
            // 
            // radInitiator
            // 
            this.radInitiator.Checked = true;
            this.radInitiator.Location = new System.Drawing.Point(102, 22);
            this.radInitiator.Name = "radInitiator";
            this.radInitiator.Size = new System.Drawing.Size(74, 18);
            this.radInitiator.TabIndex = 1;
            this.radInitiator.TabStop = true;
            this.radInitiator.Text = "Initiator";
            this.radInitiator.UseVisualStyleBackColor = true;
            // 
            // radTarget
            // 
            this.radTarget.Location = new System.Drawing.Point(178, 22);
            this.radTarget.Name = "radTarget";
            this.radTarget.Size = new System.Drawing.Size(74, 18);
            this.radTarget.TabIndex = 2;
            this.radTarget.Text = "Target";
            this.radTarget.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.txtAudioData);
            this.groupBox8.Controls.Add(this.btnSendDataToAudio);
            this.groupBox8.Location = new System.Drawing.Point(277, 213);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(352, 51);
            this.groupBox8.TabIndex = 40;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Audio";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Text = "Data";
            // 
            // txtAudioData
            // 
            this.txtAudioData.Location = new System.Drawing.Point(44, 20);
            this.txtAudioData.Name = "txtAudioData";
            this.txtAudioData.Size = new System.Drawing.Size(150, 22);
            this.txtAudioData.TabIndex = 0;
            // 
            // btnSendDataToAudio
            // 
            this.btnSendDataToAudio.Location = new System.Drawing.Point(200, 18);
            this.btnSendDataToAudio.Name = "btnSendDataToAudio";
            this.btnSendDataToAudio.Size = new System.Drawing.Size(146, 25);
            this.btnSendDataToAudio.TabIndex = 1;
            this.btnSendDataToAudio.Text = "Send Data To Audio";
            this.btnSendDataToAudio.UseVisualStyleBackColor = true;
            this.btnSendDataToAudio.Click += new System.EventHandler(this.btnSendDataToAudio_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 390);
            this.label1.Name = "label1";
            this.label1.Text = "Communication Logs";
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(580, 384);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 8;
            this.btnClearLog.Text = "Clear";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 530);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtCommunicationLogs);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClearLog);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.Text = "DorviTo SDK Demo (V2.00-0047) for.Net";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.ISO7816.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.PerformLayout();
            this.groupBox7.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
    }
}
