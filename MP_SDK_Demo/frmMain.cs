/*
 * Declares the fields of the main window of a demo program for the libMpSDK reader library. The
 * menus cover the serial port, firmware, LEDs, buzzer, auto-polling and help. The tab pages hold
 * one panel per card protocol, each with a tree view and command buttons, next to a shared
 * communication log and an audio-data box. The form also holds the SDK object and a
 * protocol-setting flag, and its Dispose override releases the designer's component container
 * before the base form cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using libMpSDK;

namespace MP_SDK_Demo
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuPorts;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenPort;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuClosePort;
        private System.Windows.Forms.ToolStripMenuItem firmwareVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuGetFirmwareVersion;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Serial port component on the form. Because it is a component, it is a candidate for
        /// disposal through the components container rather than the form's control list.
        /// </summary>
        private System.IO.Ports.SerialPort spMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel labStatus;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnISO14443A_Command;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnISO14443A_SetProtocol;
        private System.Windows.Forms.Panel pnlISO14443A;
        private System.Windows.Forms.TextBox txtCommunicationLogs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateFirmware;
        private Panel pnlISO14443B;
        private GroupBox groupBox3;
        private Button btnISO14443B_Command;
        private Button btnISO14443B_SetProtocol;
        private Panel pnlISO15693;
        private GroupBox groupBox2;
        private Button btnISO15693_Command;
        private Button btnISO15693_SetProtocol;
        private Panel pnlPicoTag;
        private GroupBox groupBox4;
        private Button btnPicoTag_Command;
        private Button btnPicoTag_SetProtocol;
        /// <summary>
        /// These two radio buttons are declared beside the ISO 14443B, ISO 15693 and PicoTag
        /// panels, not inside any single protocol's group of fields.
        /// </summary>
        private RadioButton rdoISO14443B;
        private RadioButton rdoISO15693;
        private Panel pnlFelica;
        private GroupBox groupBox5;
        private Button btnFelica_Command;
        private Button btnFelica_SetProtocol;
        private TreeView trvISO14443A;
        private TreeView trvISO14443B;
        private TreeView trvISO15693;
        private TreeView trvPicoTag;
        private TreeView trvFelica;
        /// <summary>
        /// Declared internal rather than private, so other classes in the same assembly can read
        /// this image list directly.
        /// </summary>
        internal System.Windows.Forms.ImageList imgLights;
        private ToolStripMenuItem mnuMifareAC;
        private ToolStripMenuItem autoPollingToolStripMenuItem;
        private ToolStripMenuItem mnuAutoPolling_Enable;
        private ToolStripMenuItem mnuAutoPolling_Disable;
        private TabPage ISO7816;
        private Panel pnlISO7816;
        private GroupBox groupBox6;
        private TreeView trvISO7816;
        private Button btnISO7816_Command;
        private TabPage tabPage6;      
        /// <summary>
        /// Declared with radInitiator for the P2P tab page, so the pair can choose between target
        /// and initiator roles.
        /// </summary>
        private RadioButton radTarget;     
        private GroupBox groupBox7;
        private TreeView trvP2P;
        private Button btnP2P_SetProtocol;
        private RadioButton radInitiator;
        private Panel pnlP2P;
        private Button btnP2P_Command;
        private GroupBox groupBox8;
        private Label label2;
        private TextBox txtAudioData;
        private Button btnSendDataToAudio;        
        private ToolStripMenuItem mnu_Port_Config;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem lEDToolStripMenuItem;
        private ToolStripMenuItem lED1ToolStripMenuItem;
        private ToolStripMenuItem mnuLED1On;
        private ToolStripMenuItem mnuLED1Off;
        private ToolStripMenuItem lED2ToolStripMenuItem;
        private ToolStripMenuItem mnuLED2On;
        private ToolStripMenuItem mnuLED2Off;
        private ToolStripMenuItem buzzerToolStripMenuItem;
        private ToolStripMenuItem mnuBuzzerTrigger;
        private ToolStripMenuItem mnuReset;
        private ToolStripMenuItem mnuUpdateBootloader;
        /// <summary>
        /// Public, so code outside the form can reach the SDK instance the form holds.
        /// </summary>
        public cls_MP_SDK g_objSDK;
        /// <summary>
        /// Defaults to false when the form is created, because this field has no initializer.
        /// </summary>
        private bool m_bSettingProtocol;
        /// <summary>
        /// Container for non-control components. It may be null, which is why Dispose checks it
        /// before use.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Only when disposing is true, meaning an explicit Dispose rather than finalization, are
        /// the managed components released. Calling them from a finalizer could touch objects that
        /// have already been finalized.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always runs, on both the disposing and finalizer paths, so the base Form releases
            // its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
