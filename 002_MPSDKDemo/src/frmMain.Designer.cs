namespace MP_SDK_Demo
{
    partial class frmMain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private frmISO14443B_SRI_ReadBlock m_objISO14443_SRI_ReadBlock = new frmISO14443B_SRI_ReadBlock();
        private frmISO14443B_SRI_WriteBlock m_objISO14443_SRI_WriteBlock = new frmISO14443B_SRI_WriteBlock();
        private frmISO14443B_PayWave_GetUID m_objISO14443_PayWave_GetUID = new frmISO14443B_PayWave_GetUID();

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
        private frmDesfire_Dedit m_objDesfire_Debit = new frmDesfire_Dedit();
        private frmDesfire_LimitedCredit m_objDesfire_LimitedCredit = new frmDesfire_LimitedCredit();
        private frmDesfire_ReadRecords m_objDesfire_ReadRecords = new frmDesfire_ReadRecords();
        private frmDesfire_WriteRecords m_objDesfire_WriteRecords = new frmDesfire_WriteRecords();
        private frmDesfire_ClearRecordFile m_objDesfire_ClearRecordFile = new frmDesfire_ClearRecordFile();
        private frmDesfire_WriteData m_objDesfire_WriteData = new frmDesfire_WriteData();
        private frmDesfire_ReadData m_objDesfire_ReadData = new frmDesfire_ReadData();

        private frmP2P_SendData m_objP2P_SendData = new frmP2P_SendData();
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.tabMain.SuspendLayout();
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
            this.tabMain.Controls.Add(this.tabPage9);
            this.tabMain.Location = new System.Drawing.Point(12, 12);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(643, 354);
            this.tabMain.TabIndex = 0;
            this.tabMain.Tag = "-select";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.trvISO14443A);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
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
            this.trvISO14443A.Size = new System.Drawing.Size(265, 313);
            this.trvISO14443A.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.trvISO14443B);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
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
            this.trvISO14443B.Size = new System.Drawing.Size(265, 313);
            this.trvISO14443B.TabIndex = 9;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.trvISO15693);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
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
            this.trvISO15693.Size = new System.Drawing.Size(265, 313);
            this.trvISO15693.TabIndex = 12;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.trvPicoTag);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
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
            this.trvPicoTag.Size = new System.Drawing.Size(265, 313);
            this.trvPicoTag.TabIndex = 12;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.trvFelica);
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(635, 325);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Felica";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // trvFelica
            // 
            this.trvFelica.Location = new System.Drawing.Point(7, 7);
            this.trvFelica.Name = "trvFelica";
            this.trvFelica.Size = new System.Drawing.Size(265, 313);
            this.trvFelica.TabIndex = 12;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.trvP2P);
            this.tabPage9.Location = new System.Drawing.Point(4, 25);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(635, 325);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "NFC-P2P";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // trvP2P
            // 
            this.trvP2P.Location = new System.Drawing.Point(7, 7);
            this.trvP2P.Name = "trvP2P";
            this.trvP2P.Size = new System.Drawing.Size(265, 313);
            this.trvP2P.TabIndex = 13;
            // 
            // txtCommunicationLogs
            // 
            this.txtCommunicationLogs.Font = new System.Drawing.Font("新細明體", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtCommunicationLogs.Location = new System.Drawing.Point(13, 372);
            this.txtCommunicationLogs.Multiline = true;
            this.txtCommunicationLogs.Name = "txtCommunicationLogs";
            this.txtCommunicationLogs.ReadOnly = true;
            this.txtCommunicationLogs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCommunicationLogs.Size = new System.Drawing.Size(643, 78);
            this.txtCommunicationLogs.TabIndex = 6;
            this.txtCommunicationLogs.Visible = false;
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
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 501);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtCommunicationLogs);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMain";
            this.Text = "DorviTo SDK Demo (V2.00-0047) for.Net";
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel labStatus;
        private System.IO.Ports.SerialPort spMain;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TextBox txtCommunicationLogs;
        private System.Windows.Forms.TreeView trvISO14443A;
        private System.Windows.Forms.TreeView trvISO14443B;
        private System.Windows.Forms.TreeView trvISO15693;
        private System.Windows.Forms.TreeView trvPicoTag;
        private System.Windows.Forms.TreeView trvFelica;
        private System.Windows.Forms.TreeView trvP2P;
    }
}
