namespace SolsaFen_MBLink {
    public partial class MBLink : global::System.Windows.Forms.Form {
        
        private global::System.ComponentModel.IContainer components;
        
        private global::System.Windows.Forms.GroupBox groupBox4;
        
        private global::System.Windows.Forms.ComboBox cbCommSetSBits;
        
        private global::System.Windows.Forms.ComboBox cbCommSetDBits;
        
        private global::System.Windows.Forms.Label label16;
        
        private global::System.Windows.Forms.Label label15;
        
        private global::System.Windows.Forms.Label label14;
        
        private global::System.Windows.Forms.ComboBox cbCommSetBaud;
        
        private global::System.Windows.Forms.Button BtCloseCommPort;
        
        private global::System.Windows.Forms.Label label13;
        
        private global::System.Windows.Forms.NumericUpDown udComPort;
        
        private global::System.Windows.Forms.Button BtOpenCommPort;
        
        private global::System.Windows.Forms.Button ListCommPorts;
        
        private global::System.Windows.Forms.GroupBox groupBox6;
        
        private global::System.Windows.Forms.Label label43;
        
        private global::System.Windows.Forms.TextBox tbHardware;
        
        private global::System.Windows.Forms.TextBox tbDeviceDescription;
        
        private global::System.Windows.Forms.NumericUpDown udDeviceAdd;
        
        private global::System.Windows.Forms.TextBox tbReleased;
        
        private global::System.Windows.Forms.TextBox tbFirmware;
        
        private global::System.Windows.Forms.TextBox tbDeviceCode;
        
        private global::System.Windows.Forms.Label label20;
        
        private global::System.Windows.Forms.Label label19;
        
        private global::System.Windows.Forms.Label label18;
        
        private global::System.Windows.Forms.Label label17;
        
        private global::System.Windows.Forms.Button btGetSpecs;
        
        private global::System.Windows.Forms.GroupBox groupBox3;
        
        private global::System.Windows.Forms.Label label29;
        
        private global::System.Windows.Forms.Button BtSendNewComm;
        
        private global::System.Windows.Forms.NumericUpDown udNewCommSetAdd;
        
        private global::System.Windows.Forms.Label label23;
        
        private global::System.Windows.Forms.ComboBox cbNewCommSetSBits;
        
        private global::System.Windows.Forms.ComboBox cbNewCommSetDBits;
        
        private global::System.Windows.Forms.Label label4;
        
        private global::System.Windows.Forms.Label label21;
        
        private global::System.Windows.Forms.Label label22;
        
        private global::System.Windows.Forms.ComboBox cbNewCommSetBaud;
        
        private global::System.Windows.Forms.TextBox tbNoticeType;
        
        private global::System.Windows.Forms.Label label27;
        
        private global::System.Windows.Forms.Label label26;
        
        private global::System.Windows.Forms.Label label25;
        
        private global::System.Windows.Forms.TextBox tbNoticeCode;
        
        private global::System.Windows.Forms.Label label24;
        
        private global::System.Windows.Forms.TextBox tbNoticeDescription;
        
        private global::System.Windows.Forms.GroupBox groupBox1;
        
        private global::System.Windows.Forms.GroupBox groupBox7;
        
        private global::System.Windows.Forms.TextBox TBx_TxdToChar;
        
        private global::System.Windows.Forms.TextBox TBx_RcdToChar;
        
        private global::System.Windows.Forms.Label Lab_RcdToChar;
        
        private global::System.Windows.Forms.Label label2;
        
        private global::System.Windows.Forms.Label label3;
        
        private global::System.Windows.Forms.Label label1;
        
        private global::System.Windows.Forms.Label label5;
        
        private global::System.Windows.Forms.ComboBox cbNewCommParity;
        
        private global::System.Windows.Forms.Label label6;
        
        private global::System.IO.Ports.SerialPort serialPort1;
        
        private global::System.Windows.Forms.Timer timer1;
        
        private global::System.Windows.Forms.TabControl tabControl1;
        
        private global::System.Windows.Forms.TabPage MainTab1;
        
        private global::System.Windows.Forms.TabPage MainTab2;
        
        private global::System.Windows.Forms.RichTextBox richTextBox1;
        
        private global::System.Windows.Forms.TabPage MainTab3;
        
        private global::System.Windows.Forms.Button btHiddenNote;
        
        private global::System.Windows.Forms.Label label8;
        
        private global::System.Windows.Forms.Label label9;
        
        private global::System.Windows.Forms.TextBox tbSerialNumber;
        
        private global::System.Windows.Forms.Button btSetSerial;
        
        private global::System.Windows.Forms.NumericUpDown udPICSerialNoYr;
        
        private global::System.Windows.Forms.NumericUpDown udPICSerialNoMd;
        
        private global::System.Windows.Forms.NumericUpDown udPICSerialNoPr;
        
        private global::System.Windows.Forms.GroupBox groupBox2;
        
        private global::System.Windows.Forms.Label label10;
        
        private global::System.Windows.Forms.PictureBox pictureBox3;
        
        private global::System.Windows.Forms.PictureBox pictureBox4;
        
        private global::System.Windows.Forms.Panel panel1;
        
        private global::System.Windows.Forms.PictureBox pictureBox5;
        
        private global::System.Windows.Forms.PictureBox pictureBox6;
        
        private global::System.Windows.Forms.GroupBox groupBox5;
        
        private global::System.Windows.Forms.Panel panel2;
        
        private global::System.Windows.Forms.TabPage MainTab4;
        
        private global::System.Windows.Forms.Button btUpdateOnce;
        
        private global::System.Windows.Forms.Label lbComms;
        
        private global::System.Windows.Forms.NumericUpDown udMonitorAdd;
        
        private global::System.Windows.Forms.Label label7;
        
        private global::System.Windows.Forms.Timer timer2;
        
        private global::System.Windows.Forms.Button btContUpdate;
        
        private global::System.Windows.Forms.Button btStopUpdate;
        
        private global::System.Windows.Forms.Label label11;
        
        private global::System.Windows.Forms.TextBox tbFailedPolls;
        
        private global::System.Windows.Forms.Label label30;
        
        private global::System.Windows.Forms.TextBox tbSuccessPolls;
        
        private global::System.Windows.Forms.Button btResetCounters;
        
        private global::System.Windows.Forms.TextBox tbPS1_Watchdog;
        
        private global::System.Windows.Forms.TextBox tbPS1Vout;
        
        private global::System.Windows.Forms.Label label31;
        
        private global::System.Windows.Forms.Label label41;
        
        private global::System.Windows.Forms.Label label33;
        
        private global::System.Windows.Forms.Label label34;
        
        private global::System.Windows.Forms.TextBox textBox2;
        
        private global::System.Windows.Forms.TextBox textBox3;
        
        private global::System.Windows.Forms.TextBox textBox4;
        
        private global::System.Windows.Forms.Button btBCTStart;
        
        private global::System.Windows.Forms.Label label35;
        
        private global::System.Windows.Forms.TextBox textBox5;
        
        private global::System.Windows.Forms.Label label36;
        
        private global::System.Windows.Forms.TextBox textBox6;
        
        private global::System.Windows.Forms.Label label37;
        
        private global::System.Windows.Forms.Label label38;
        
        private global::System.Windows.Forms.TextBox textBox7;
        
        private global::System.Windows.Forms.TextBox textBox8;
        
        private global::System.Windows.Forms.Button btBCTStop;
        
        private global::System.Windows.Forms.Button btBCTEnable;
        
        private global::System.Windows.Forms.NumericUpDown numericUpDown1;
        
        private global::System.Windows.Forms.Label label39;
        
        private global::System.Windows.Forms.Label label40;
        
        private global::System.Windows.Forms.Button btBCTDisable;
        
        private global::System.Windows.Forms.Label label32;
        
        private global::System.Windows.Forms.Label label42;
        
        private global::System.Windows.Forms.TextBox tbPS1IBat;
        
        private global::System.Windows.Forms.Label label44;
        
        private global::System.Windows.Forms.Label label45;
        
        private global::System.Windows.Forms.TextBox tbPS1IPSU;
        
        private global::System.Windows.Forms.GroupBox groupBox9;
        
        private global::System.Windows.Forms.GroupBox groupBox8;
        
        private global::System.Windows.Forms.Label lbDegC;
        
        private global::System.Windows.Forms.Label label47;
        
        private global::System.Windows.Forms.TextBox tbPS1Temp;
        
        private global::System.Windows.Forms.GroupBox groupBox10;
        
        private global::System.Windows.Forms.Label lbPS1BCT;
        
        private global::System.Windows.Forms.Label lbPS1CC;
        
        private global::System.Windows.Forms.Label label50;
        
        private global::System.Windows.Forms.TabPage MainTab5;
        
        private global::System.Windows.Forms.GroupBox groupBox11;
        
        private global::System.Windows.Forms.Label lbPS1BattCharging;
        
        private global::System.Windows.Forms.Label lbPS1BO;
        
        private global::System.Windows.Forms.Label lbPS1BP;
        
        private global::System.Windows.Forms.Label lbPS1BattDischarging;
        
        private global::System.Windows.Forms.GroupBox groupBox12;
        
        private global::System.Windows.Forms.Label lbPS1MF;
        
        private global::System.Windows.Forms.Label lbPS1BatGood;
        
        private global::System.Windows.Forms.Label lbPS1BL;
        
        private global::System.Windows.Forms.Label lbPS1CommsFail;
        
        private global::System.Windows.Forms.Label lbPS1BM;
        
        private global::System.Windows.Forms.Label lbPS1BatBad;
        
        private global::System.Windows.Forms.Label lbPS1SD;
        
        private global::System.Windows.Forms.Label lbPS1MQ;
        
        private global::System.Windows.Forms.Label lbPS1BQ;
        
        private global::System.Windows.Forms.Label lbPS1OL;
        
        private global::System.Windows.Forms.Label lbPS1Ret;
        
        private global::System.Windows.Forms.Label lbPS1BCond;
        
        private global::System.Windows.Forms.Label lbPS1BCTJDisabled;
        
        private global::System.Windows.Forms.Label lbPS1BCTJEnabled;
        
        private global::System.Windows.Forms.GroupBox gbDiagnostics;
        
        private global::System.Windows.Forms.GroupBox groupBox13;
        
        private global::System.Windows.Forms.TextBox lbPS1TempSign;
        
        private global::System.Windows.Forms.Timer timer3;
        
        private global::System.Windows.Forms.Label lbPS1BCTJStopped;
        
        private global::System.Windows.Forms.Label lbPS1BCTJStarted;
        
        private global::System.Windows.Forms.TextBox tbPS1CCHrs;
        
        private global::System.Windows.Forms.TextBox tbPS1CCMins;
        
        private global::System.Windows.Forms.TextBox tbPS1BCTim;
        
        private global::System.Windows.Forms.TextBox tbPS1BCCL;
        
        private global::System.Windows.Forms.TextBox tbPS1VDisco;
        
        private global::System.Windows.Forms.TextBox tbPS1VBatl;
        
        private global::System.Windows.Forms.TextBox tbPS1VShut;
        
        private global::System.Windows.Forms.TextBox tbPS1VPres;
        
        private global::System.Windows.Forms.Label label60;
        
        private global::System.Windows.Forms.TextBox tbPS1BatDetect;
        
        private global::System.Windows.Forms.Label label57;
        
        private global::System.Windows.Forms.Label label61;
        
        private global::System.Windows.Forms.Label label56;
        
        private global::System.Windows.Forms.Label label55;
        
        private global::System.Windows.Forms.Label label54;
        
        private global::System.Windows.Forms.Label label53;
        
        private global::System.Windows.Forms.Label label52;
        
        private global::System.Windows.Forms.Label label51;
        
        private global::System.Windows.Forms.Label label28;
        
        private global::System.Windows.Forms.Label label12;
        
        private global::System.Windows.Forms.TextBox tbPS1MfiBCT;
        
        private global::System.Windows.Forms.TextBox tbPS1CCDays;
        
        private global::System.Windows.Forms.Label label73;
        
        private global::System.Windows.Forms.Label label72;
        
        private global::System.Windows.Forms.Label label71;
        
        private global::System.Windows.Forms.Label label70;
        
        private global::System.Windows.Forms.Label label69;
        
        private global::System.Windows.Forms.Label label68;
        
        private global::System.Windows.Forms.Label label67;
        
        private global::System.Windows.Forms.Label label66;
        
        private global::System.Windows.Forms.Label label65;
        
        private global::System.Windows.Forms.Label label64;
        
        private global::System.Windows.Forms.Label label63;
        
        private global::System.Windows.Forms.TextBox tbSettingsDesc;
        
        private global::System.Windows.Forms.Label label75;
        
        private global::System.Windows.Forms.Button btHiddenDiag;
        
        private global::System.Windows.Forms.Label label79;
        
        private global::System.Windows.Forms.Label label78;
        
        private global::System.Windows.Forms.Label label77;
        
        private global::System.Windows.Forms.Label label76;
        
        private global::System.Windows.Forms.Label label74;
        
        private global::System.Windows.Forms.TextBox tbDiagRunHrsMSB;
        
        private global::System.Windows.Forms.TextBox tbDiagPakLength;
        
        private global::System.Windows.Forms.TextBox tbDiagMasComF;
        
        private global::System.Windows.Forms.TextBox tbDiagRunTimer;
        
        private global::System.Windows.Forms.TextBox tbDiagRunHrsLSB;
        
        private global::System.Windows.Forms.TextBox tbDiagRstMas;
        
        private global::System.Windows.Forms.TextBox tbDiagRstSlv;
        
        private global::System.Windows.Forms.Label label81;
        
        private global::System.Windows.Forms.Label label80;
        
        private global::System.Windows.Forms.Label label82;
        
        private global::System.Windows.Forms.Label label83;
        
        private global::System.Windows.Forms.Label label84;
        
        private global::System.Windows.Forms.PictureBox pictureBox1;
        
        private global::System.Windows.Forms.CheckBox cbParityCapable;
        
        private global::System.Windows.Forms.Label label107;
        
        private global::System.Windows.Forms.ComboBox cbCommSetParity;
        
        private global::System.Windows.Forms.Button BtSendNewParity;
        
        private global::System.Windows.Forms.GroupBox groupBox14;
        
        private global::System.Windows.Forms.GroupBox groupBox15;
        
        private string ErrorSuccessCode;
        
        private string ErrorSuccessType;
        
        private string ErrorSuccessDescription;
        
        private string ESCPart1;
        
        private string ESCPart2;
        
        private int Int_CharCode;
        
        private int Int_Timer1Counter;
        
        private int Int_RcdDataPointer;
        
        private int ByteIndex;
        
        private string Str_ReceivedChars;
        
        private int TimeoutCounter;
        
        private int TransferStepCount;
        
        private int CRCPacketLength;
        
        private byte CRCLow;
        
        private byte CRCHigh;
        
        private bool BtPressedGetSpecs;
        
        private bool BtPressedSendNewComm;
        
        private bool BtPressedSendNewSerial;
        
        private bool BtPressedSendNewParity;
        
        private bool StartStopButtonDisable;
        
        private int SendStringLen;
        
        private int RcdStringLen;
        
        private bool TransferError;
        
        private bool Comms_StepComplete01;
        
        private bool Comms_StepComplete03;
        
        private bool ContinuousUpdate;
        
        private int SuccessPolls;
        
        private int FailedPolls;
        
        private int ErrorsBefore;
        
        private int PreviousFailedPolls;
        
        private int PS1_Watchdog;
        
        private decimal PS1_VOut;
        
        private decimal PS1_IBat;
        
        private decimal PS1_IPSU;
        
        private decimal PS1_Temp;
        
        private byte PS1_Digitals1;
        
        private byte PS1_Digitals2;
        
        private byte PS1_Digitals3;
        
        private byte PS1_Digitals4;
        
        private bool PS1_CC;
        
        private bool PS1_OL;
        
        private bool PS1_MF;
        
        private bool PS1_BCT;
        
        private bool PS1_BP;
        
        private bool PS1_BM;
        
        private bool PS1_BL;
        
        private bool PS1_BB;
        
        private bool PS1_MQ;
        
        private bool PS1_BQ;
        
        private bool PS1_SD;
        
        private bool PS1_BO;
        
        private bool PS1_BCond;
        
        private bool PS1_Ret;
        
        private bool PS1_TempSign;
        
        private bool PS1_BatSign;
        
        private bool PS1_BCTStarted;
        
        private bool PS1_BCTStopped;
        
        private bool PS1_BCTEnabled;
        
        private bool PS1_BCTDisabled;
        
        private bool PS1_CommsFail;
        
        private bool PS1_sbQ;
        
        private bool PS1_sbM;
        
        private bool PS1_sbO;
        
        private bool PS1_sbL;
        
        private bool PS1_sbP;
        
        private bool ButtonBCTEnable;
        
        private bool ButtonBCTDisable;
        
        private bool ButtonBCTStart;
        
        private bool ButtonBCTStop;
        
        private decimal PS1_BatDetect;
        
        private decimal PS1_VPres;
        
        private decimal PS1_VShut;
        
        private decimal PS1_VBatl;
        
        private decimal PS1_VDisco;
        
        private decimal PS1_BCCL;
        
        private decimal PS1_BCTim;
        
        private decimal PS1_CCMins;
        
        private decimal PS1_CCHrs;
        
        private decimal PS1_CCDays;
        
        private decimal PS1_MfiBCT;
        
        private int Diag_RstMas;
        
        private int Diag_RstSlv;
        
        private int Diag_MasComF;
        
        private int Diag_RunTimer;
        
        private int Diag_RunHrsLSB;
        
        private int Diag_RunHrsMSB;
        
        private int Diag_PakLength;
        
        private string HelpText;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.MainTab1 = new System.Windows.Forms.TabPage();
            this.MainTab3 = new System.Windows.Forms.TabPage();
            this.MainTab4 = new System.Windows.Forms.TabPage();
            this.MainTab5 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.udComPort = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.cbCommSetBaud = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbCommSetDBits = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbCommSetSBits = new System.Windows.Forms.ComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.cbCommSetParity = new System.Windows.Forms.ComboBox();
            this.cbParityCapable = new System.Windows.Forms.CheckBox();
            this.ListCommPorts = new System.Windows.Forms.Button();
            this.BtOpenCommPort = new System.Windows.Forms.Button();
            this.BtCloseCommPort = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.udDeviceAdd = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbDeviceCode = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbDeviceDescription = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbFirmware = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbHardware = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbReleased = new System.Windows.Forms.TextBox();
            this.btGetSpecs = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.udNewCommSetAdd = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.cbNewCommSetBaud = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbNewCommSetDBits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbNewCommSetSBits = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbNewCommParity = new System.Windows.Forms.ComboBox();
            this.BtSendNewComm = new System.Windows.Forms.Button();
            this.BtSendNewParity = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tbNoticeCode = new System.Windows.Forms.TextBox();
            this.tbNoticeType = new System.Windows.Forms.TextBox();
            this.tbNoticeDescription = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TBx_TxdToChar = new System.Windows.Forms.TextBox();
            this.Lab_RcdToChar = new System.Windows.Forms.Label();
            this.TBx_RcdToChar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.udPICSerialNoYr = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.udPICSerialNoMd = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.udPICSerialNoPr = new System.Windows.Forms.NumericUpDown();
            this.btSetSerial = new System.Windows.Forms.Button();
            this.btHiddenNote = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.udMonitorAdd = new System.Windows.Forms.NumericUpDown();
            this.btUpdateOnce = new System.Windows.Forms.Button();
            this.btContUpdate = new System.Windows.Forms.Button();
            this.btStopUpdate = new System.Windows.Forms.Button();
            this.btResetCounters = new System.Windows.Forms.Button();
            this.lbComms = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.tbSuccessPolls = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbFailedPolls = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbPS1_Watchdog = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tbPS1Vout = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbPS1IBat = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbPS1IPSU = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.lbPS1TempSign = new System.Windows.Forms.TextBox();
            this.tbPS1Temp = new System.Windows.Forms.TextBox();
            this.lbDegC = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.tbPS1BatDetect = new System.Windows.Forms.TextBox();
            this.btBCTStart = new System.Windows.Forms.Button();
            this.btBCTStop = new System.Windows.Forms.Button();
            this.btBCTEnable = new System.Windows.Forms.Button();
            this.btBCTDisable = new System.Windows.Forms.Button();
            this.lbPS1CC = new System.Windows.Forms.Label();
            this.lbPS1OL = new System.Windows.Forms.Label();
            this.lbPS1MF = new System.Windows.Forms.Label();
            this.lbPS1BCT = new System.Windows.Forms.Label();
            this.lbPS1BP = new System.Windows.Forms.Label();
            this.lbPS1BM = new System.Windows.Forms.Label();
            this.lbPS1BL = new System.Windows.Forms.Label();
            this.lbPS1BatBad = new System.Windows.Forms.Label();
            this.lbPS1MQ = new System.Windows.Forms.Label();
            this.lbPS1BQ = new System.Windows.Forms.Label();
            this.lbPS1SD = new System.Windows.Forms.Label();
            this.lbPS1BO = new System.Windows.Forms.Label();
            this.lbPS1BCond = new System.Windows.Forms.Label();
            this.lbPS1Ret = new System.Windows.Forms.Label();
            this.lbPS1BattCharging = new System.Windows.Forms.Label();
            this.lbPS1BattDischarging = new System.Windows.Forms.Label();
            this.lbPS1BCTJStarted = new System.Windows.Forms.Label();
            this.lbPS1BCTJStopped = new System.Windows.Forms.Label();
            this.lbPS1BCTJEnabled = new System.Windows.Forms.Label();
            this.lbPS1BCTJDisabled = new System.Windows.Forms.Label();
            this.lbPS1CommsFail = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.tbPS1VPres = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tbPS1VShut = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tbPS1VBatl = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tbPS1VDisco = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tbPS1BCCL = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tbPS1BCTim = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbPS1CCMins = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tbPS1CCHrs = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbPS1CCDays = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbPS1MfiBCT = new System.Windows.Forms.TextBox();
            this.gbDiagnostics = new System.Windows.Forms.GroupBox();
            this.btHiddenDiag = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.tbDiagRstSlv = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.tbDiagRstMas = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.tbDiagMasComF = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tbDiagRunTimer = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.tbDiagRunHrsLSB = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tbDiagRunHrsMSB = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbDiagPakLength = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.MainTab1.SuspendLayout();
            this.MainTab3.SuspendLayout();
            this.MainTab4.SuspendLayout();
            this.MainTab5.SuspendLayout();
            this.gbDiagnostics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDeviceAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewCommSetAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoYr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoPr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorAdd)).BeginInit();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.MainTab1);
            this.tabControl1.Controls.Add(this.MainTab3);
            this.tabControl1.Controls.Add(this.MainTab4);
            this.tabControl1.Controls.Add(this.MainTab5);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 496);
            this.tabControl1.TabIndex = 0;
            //
            // MainTab1
            //
            this.MainTab1.Controls.Add(this.label13);
            this.MainTab1.Controls.Add(this.udComPort);
            this.MainTab1.Controls.Add(this.label14);
            this.MainTab1.Controls.Add(this.cbCommSetBaud);
            this.MainTab1.Controls.Add(this.label15);
            this.MainTab1.Controls.Add(this.cbCommSetDBits);
            this.MainTab1.Controls.Add(this.label16);
            this.MainTab1.Controls.Add(this.cbCommSetSBits);
            this.MainTab1.Controls.Add(this.label107);
            this.MainTab1.Controls.Add(this.cbCommSetParity);
            this.MainTab1.Controls.Add(this.cbParityCapable);
            this.MainTab1.Controls.Add(this.ListCommPorts);
            this.MainTab1.Controls.Add(this.BtOpenCommPort);
            this.MainTab1.Controls.Add(this.BtCloseCommPort);
            this.MainTab1.Controls.Add(this.label17);
            this.MainTab1.Controls.Add(this.udDeviceAdd);
            this.MainTab1.Controls.Add(this.label18);
            this.MainTab1.Controls.Add(this.tbSerialNumber);
            this.MainTab1.Controls.Add(this.label19);
            this.MainTab1.Controls.Add(this.tbDeviceCode);
            this.MainTab1.Controls.Add(this.label20);
            this.MainTab1.Controls.Add(this.tbDeviceDescription);
            this.MainTab1.Controls.Add(this.label43);
            this.MainTab1.Controls.Add(this.tbFirmware);
            this.MainTab1.Controls.Add(this.label6);
            this.MainTab1.Controls.Add(this.tbHardware);
            this.MainTab1.Controls.Add(this.label29);
            this.MainTab1.Controls.Add(this.tbReleased);
            this.MainTab1.Controls.Add(this.btGetSpecs);
            this.MainTab1.Controls.Add(this.label23);
            this.MainTab1.Controls.Add(this.udNewCommSetAdd);
            this.MainTab1.Controls.Add(this.label22);
            this.MainTab1.Controls.Add(this.cbNewCommSetBaud);
            this.MainTab1.Controls.Add(this.label21);
            this.MainTab1.Controls.Add(this.cbNewCommSetDBits);
            this.MainTab1.Controls.Add(this.label4);
            this.MainTab1.Controls.Add(this.cbNewCommSetSBits);
            this.MainTab1.Controls.Add(this.label5);
            this.MainTab1.Controls.Add(this.cbNewCommParity);
            this.MainTab1.Controls.Add(this.BtSendNewComm);
            this.MainTab1.Controls.Add(this.BtSendNewParity);
            this.MainTab1.Controls.Add(this.label24);
            this.MainTab1.Controls.Add(this.label25);
            this.MainTab1.Controls.Add(this.label26);
            this.MainTab1.Controls.Add(this.tbNoticeCode);
            this.MainTab1.Controls.Add(this.tbNoticeType);
            this.MainTab1.Controls.Add(this.tbNoticeDescription);
            this.MainTab1.Controls.Add(this.label2);
            this.MainTab1.Controls.Add(this.TBx_TxdToChar);
            this.MainTab1.Controls.Add(this.Lab_RcdToChar);
            this.MainTab1.Controls.Add(this.TBx_RcdToChar);
            this.MainTab1.Controls.Add(this.label1);
            this.MainTab1.Controls.Add(this.label3);
            this.MainTab1.Location = new System.Drawing.Point(4, 22);
            this.MainTab1.Name = "MainTab1";
            this.MainTab1.Padding = new System.Windows.Forms.Padding(3);
            this.MainTab1.Size = new System.Drawing.Size(768, 470);
            this.MainTab1.TabIndex = 0;
            this.MainTab1.Text = "Connection";
            this.MainTab1.UseVisualStyleBackColor = true;
            this.MainTab1.Enter += new System.EventHandler(this.MainTab1_Entered);
            //
            // MainTab3
            //
            this.MainTab3.Controls.Add(this.label8);
            this.MainTab3.Controls.Add(this.udPICSerialNoYr);
            this.MainTab3.Controls.Add(this.label9);
            this.MainTab3.Controls.Add(this.udPICSerialNoMd);
            this.MainTab3.Controls.Add(this.label10);
            this.MainTab3.Controls.Add(this.udPICSerialNoPr);
            this.MainTab3.Controls.Add(this.btSetSerial);
            this.MainTab3.Controls.Add(this.btHiddenNote);
            this.MainTab3.Location = new System.Drawing.Point(4, 22);
            this.MainTab3.Name = "MainTab3";
            this.MainTab3.Padding = new System.Windows.Forms.Padding(3);
            this.MainTab3.Size = new System.Drawing.Size(768, 470);
            this.MainTab3.TabIndex = 1;
            this.MainTab3.Text = "Serial Number";
            this.MainTab3.UseVisualStyleBackColor = true;
            //
            // MainTab4
            //
            this.MainTab4.Controls.Add(this.label7);
            this.MainTab4.Controls.Add(this.udMonitorAdd);
            this.MainTab4.Controls.Add(this.btUpdateOnce);
            this.MainTab4.Controls.Add(this.btContUpdate);
            this.MainTab4.Controls.Add(this.btStopUpdate);
            this.MainTab4.Controls.Add(this.btResetCounters);
            this.MainTab4.Controls.Add(this.lbComms);
            this.MainTab4.Controls.Add(this.label30);
            this.MainTab4.Controls.Add(this.tbSuccessPolls);
            this.MainTab4.Controls.Add(this.label11);
            this.MainTab4.Controls.Add(this.tbFailedPolls);
            this.MainTab4.Controls.Add(this.label31);
            this.MainTab4.Controls.Add(this.tbPS1_Watchdog);
            this.MainTab4.Controls.Add(this.label41);
            this.MainTab4.Controls.Add(this.tbPS1Vout);
            this.MainTab4.Controls.Add(this.label42);
            this.MainTab4.Controls.Add(this.tbPS1IBat);
            this.MainTab4.Controls.Add(this.label45);
            this.MainTab4.Controls.Add(this.tbPS1IPSU);
            this.MainTab4.Controls.Add(this.label47);
            this.MainTab4.Controls.Add(this.lbPS1TempSign);
            this.MainTab4.Controls.Add(this.tbPS1Temp);
            this.MainTab4.Controls.Add(this.lbDegC);
            this.MainTab4.Controls.Add(this.label60);
            this.MainTab4.Controls.Add(this.tbPS1BatDetect);
            this.MainTab4.Controls.Add(this.btBCTStart);
            this.MainTab4.Controls.Add(this.btBCTStop);
            this.MainTab4.Controls.Add(this.btBCTEnable);
            this.MainTab4.Controls.Add(this.btBCTDisable);
            this.MainTab4.Location = new System.Drawing.Point(4, 22);
            this.MainTab4.Name = "MainTab4";
            this.MainTab4.Padding = new System.Windows.Forms.Padding(3);
            this.MainTab4.Size = new System.Drawing.Size(768, 470);
            this.MainTab4.TabIndex = 2;
            this.MainTab4.Text = "Monitor";
            this.MainTab4.UseVisualStyleBackColor = true;
            //
            // MainTab5
            //
            this.MainTab5.Controls.Add(this.lbPS1CC);
            this.MainTab5.Controls.Add(this.lbPS1OL);
            this.MainTab5.Controls.Add(this.lbPS1MF);
            this.MainTab5.Controls.Add(this.lbPS1BCT);
            this.MainTab5.Controls.Add(this.lbPS1BP);
            this.MainTab5.Controls.Add(this.lbPS1BM);
            this.MainTab5.Controls.Add(this.lbPS1BL);
            this.MainTab5.Controls.Add(this.lbPS1BatBad);
            this.MainTab5.Controls.Add(this.lbPS1MQ);
            this.MainTab5.Controls.Add(this.lbPS1BQ);
            this.MainTab5.Controls.Add(this.lbPS1SD);
            this.MainTab5.Controls.Add(this.lbPS1BO);
            this.MainTab5.Controls.Add(this.lbPS1BCond);
            this.MainTab5.Controls.Add(this.lbPS1Ret);
            this.MainTab5.Controls.Add(this.lbPS1BattCharging);
            this.MainTab5.Controls.Add(this.lbPS1BattDischarging);
            this.MainTab5.Controls.Add(this.lbPS1BCTJStarted);
            this.MainTab5.Controls.Add(this.lbPS1BCTJStopped);
            this.MainTab5.Controls.Add(this.lbPS1BCTJEnabled);
            this.MainTab5.Controls.Add(this.lbPS1BCTJDisabled);
            this.MainTab5.Controls.Add(this.lbPS1CommsFail);
            this.MainTab5.Controls.Add(this.label57);
            this.MainTab5.Controls.Add(this.tbPS1VPres);
            this.MainTab5.Controls.Add(this.label61);
            this.MainTab5.Controls.Add(this.tbPS1VShut);
            this.MainTab5.Controls.Add(this.label56);
            this.MainTab5.Controls.Add(this.tbPS1VBatl);
            this.MainTab5.Controls.Add(this.label55);
            this.MainTab5.Controls.Add(this.tbPS1VDisco);
            this.MainTab5.Controls.Add(this.label54);
            this.MainTab5.Controls.Add(this.tbPS1BCCL);
            this.MainTab5.Controls.Add(this.label53);
            this.MainTab5.Controls.Add(this.tbPS1BCTim);
            this.MainTab5.Controls.Add(this.label52);
            this.MainTab5.Controls.Add(this.tbPS1CCMins);
            this.MainTab5.Controls.Add(this.label51);
            this.MainTab5.Controls.Add(this.tbPS1CCHrs);
            this.MainTab5.Controls.Add(this.label28);
            this.MainTab5.Controls.Add(this.tbPS1CCDays);
            this.MainTab5.Controls.Add(this.label12);
            this.MainTab5.Controls.Add(this.tbPS1MfiBCT);
            this.MainTab5.Controls.Add(this.gbDiagnostics);
            this.MainTab5.Controls.Add(this.btHiddenDiag);
            this.MainTab5.Location = new System.Drawing.Point(4, 22);
            this.MainTab5.Name = "MainTab5";
            this.MainTab5.Padding = new System.Windows.Forms.Padding(3);
            this.MainTab5.Size = new System.Drawing.Size(768, 470);
            this.MainTab5.TabIndex = 3;
            this.MainTab5.Text = "Flags and Settings";
            this.MainTab5.UseVisualStyleBackColor = true;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "COM Port";
            //
            // udComPort
            //
            this.udComPort.Location = new System.Drawing.Point(100, 10);
            this.udComPort.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.udComPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udComPort.Name = "udComPort";
            this.udComPort.Size = new System.Drawing.Size(60, 20);
            this.udComPort.TabIndex = 1;
            this.udComPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Baud";
            //
            // cbCommSetBaud
            //
            this.cbCommSetBaud.FormattingEnabled = true;
            this.cbCommSetBaud.Items.AddRange(new object[] {
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cbCommSetBaud.Location = new System.Drawing.Point(100, 38);
            this.cbCommSetBaud.Name = "cbCommSetBaud";
            this.cbCommSetBaud.Size = new System.Drawing.Size(90, 21);
            this.cbCommSetBaud.TabIndex = 3;
            this.cbCommSetBaud.SelectedIndexChanged += new System.EventHandler(this.cbCommSetBaud_SelectedIndexChanged);
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 69);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Data Bits";
            //
            // cbCommSetDBits
            //
            this.cbCommSetDBits.FormattingEnabled = true;
            this.cbCommSetDBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cbCommSetDBits.Location = new System.Drawing.Point(100, 66);
            this.cbCommSetDBits.Name = "cbCommSetDBits";
            this.cbCommSetDBits.Size = new System.Drawing.Size(90, 21);
            this.cbCommSetDBits.TabIndex = 5;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Stop Bits";
            //
            // cbCommSetSBits
            //
            this.cbCommSetSBits.FormattingEnabled = true;
            this.cbCommSetSBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbCommSetSBits.Location = new System.Drawing.Point(100, 94);
            this.cbCommSetSBits.Name = "cbCommSetSBits";
            this.cbCommSetSBits.Size = new System.Drawing.Size(90, 21);
            this.cbCommSetSBits.TabIndex = 7;
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 125);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(46, 13);
            this.label107.TabIndex = 8;
            this.label107.Text = "Parity";
            //
            // cbCommSetParity
            //
            this.cbCommSetParity.FormattingEnabled = true;
            this.cbCommSetParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cbCommSetParity.Location = new System.Drawing.Point(100, 122);
            this.cbCommSetParity.Name = "cbCommSetParity";
            this.cbCommSetParity.Size = new System.Drawing.Size(90, 21);
            this.cbCommSetParity.TabIndex = 9;
            this.cbCommSetParity.SelectedIndexChanged += new System.EventHandler(this.cbCommSetParity_SelectedIndexChanged);
            //
            // cbParityCapable
            //
            this.cbParityCapable.AutoSize = true;
            this.cbParityCapable.Location = new System.Drawing.Point(9, 150);
            this.cbParityCapable.Name = "cbParityCapable";
            this.cbParityCapable.Size = new System.Drawing.Size(98, 17);
            this.cbParityCapable.TabIndex = 10;
            this.cbParityCapable.Text = "Parity Capable";
            this.cbParityCapable.UseVisualStyleBackColor = true;
            this.cbParityCapable.CheckedChanged += new System.EventHandler(this.cbParityCapable_CheckedChanged);
            //
            // ListCommPorts
            //
            this.ListCommPorts.Location = new System.Drawing.Point(6, 178);
            this.ListCommPorts.Name = "ListCommPorts";
            this.ListCommPorts.Size = new System.Drawing.Size(85, 23);
            this.ListCommPorts.TabIndex = 11;
            this.ListCommPorts.Text = "List Ports";
            this.ListCommPorts.UseVisualStyleBackColor = true;
            this.ListCommPorts.Click += new System.EventHandler(this.ListCommPorts_Click);
            //
            // BtOpenCommPort
            //
            this.BtOpenCommPort.Location = new System.Drawing.Point(97, 178);
            this.BtOpenCommPort.Name = "BtOpenCommPort";
            this.BtOpenCommPort.Size = new System.Drawing.Size(60, 23);
            this.BtOpenCommPort.TabIndex = 12;
            this.BtOpenCommPort.Text = "Open";
            this.BtOpenCommPort.UseVisualStyleBackColor = true;
            this.BtOpenCommPort.Click += new System.EventHandler(this.BtOpenCommPort_Click);
            //
            // BtCloseCommPort
            //
            this.BtCloseCommPort.Location = new System.Drawing.Point(163, 178);
            this.BtCloseCommPort.Name = "BtCloseCommPort";
            this.BtCloseCommPort.Size = new System.Drawing.Size(60, 23);
            this.BtCloseCommPort.TabIndex = 13;
            this.BtCloseCommPort.Text = "Close";
            this.BtCloseCommPort.UseVisualStyleBackColor = true;
            this.BtCloseCommPort.Click += new System.EventHandler(this.BtCloseCommPort_Click);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(250, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Device Address";
            //
            // udDeviceAdd
            //
            this.udDeviceAdd.Location = new System.Drawing.Point(345, 10);
            this.udDeviceAdd.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.udDeviceAdd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udDeviceAdd.Name = "udDeviceAdd";
            this.udDeviceAdd.Size = new System.Drawing.Size(60, 20);
            this.udDeviceAdd.TabIndex = 15;
            this.udDeviceAdd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(250, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 13);
            this.label18.TabIndex = 16;
            this.label18.Text = "Serial Number";
            //
            // tbSerialNumber
            //
            this.tbSerialNumber.Location = new System.Drawing.Point(345, 38);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.Size = new System.Drawing.Size(175, 20);
            this.tbSerialNumber.TabIndex = 17;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(250, 69);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 13);
            this.label19.TabIndex = 18;
            this.label19.Text = "Device Code";
            //
            // tbDeviceCode
            //
            this.tbDeviceCode.Location = new System.Drawing.Point(345, 66);
            this.tbDeviceCode.Name = "tbDeviceCode";
            this.tbDeviceCode.Size = new System.Drawing.Size(175, 20);
            this.tbDeviceCode.TabIndex = 19;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(250, 97);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(81, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "Description";
            //
            // tbDeviceDescription
            //
            this.tbDeviceDescription.Location = new System.Drawing.Point(345, 94);
            this.tbDeviceDescription.Name = "tbDeviceDescription";
            this.tbDeviceDescription.Size = new System.Drawing.Size(175, 20);
            this.tbDeviceDescription.TabIndex = 21;
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(250, 125);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 13);
            this.label43.TabIndex = 22;
            this.label43.Text = "Firmware";
            //
            // tbFirmware
            //
            this.tbFirmware.Location = new System.Drawing.Point(345, 122);
            this.tbFirmware.Name = "tbFirmware";
            this.tbFirmware.Size = new System.Drawing.Size(175, 20);
            this.tbFirmware.TabIndex = 23;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Hardware";
            //
            // tbHardware
            //
            this.tbHardware.Location = new System.Drawing.Point(345, 150);
            this.tbHardware.Name = "tbHardware";
            this.tbHardware.Size = new System.Drawing.Size(175, 20);
            this.tbHardware.TabIndex = 25;
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(250, 181);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(60, 13);
            this.label29.TabIndex = 26;
            this.label29.Text = "Released";
            //
            // tbReleased
            //
            this.tbReleased.Location = new System.Drawing.Point(345, 178);
            this.tbReleased.Name = "tbReleased";
            this.tbReleased.Size = new System.Drawing.Size(175, 20);
            this.tbReleased.TabIndex = 27;
            //
            // btGetSpecs
            //
            this.btGetSpecs.Location = new System.Drawing.Point(345, 206);
            this.btGetSpecs.Name = "btGetSpecs";
            this.btGetSpecs.Size = new System.Drawing.Size(100, 23);
            this.btGetSpecs.TabIndex = 28;
            this.btGetSpecs.Text = "Get Specs";
            this.btGetSpecs.UseVisualStyleBackColor = true;
            this.btGetSpecs.Click += new System.EventHandler(this.btGetSpecs_Click);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(540, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(81, 13);
            this.label23.TabIndex = 29;
            this.label23.Text = "New Address";
            //
            // udNewCommSetAdd
            //
            this.udNewCommSetAdd.Location = new System.Drawing.Point(635, 10);
            this.udNewCommSetAdd.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.udNewCommSetAdd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udNewCommSetAdd.Name = "udNewCommSetAdd";
            this.udNewCommSetAdd.Size = new System.Drawing.Size(60, 20);
            this.udNewCommSetAdd.TabIndex = 30;
            this.udNewCommSetAdd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(540, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "New Baud";
            //
            // cbNewCommSetBaud
            //
            this.cbNewCommSetBaud.FormattingEnabled = true;
            this.cbNewCommSetBaud.Items.AddRange(new object[] {
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cbNewCommSetBaud.Location = new System.Drawing.Point(635, 38);
            this.cbNewCommSetBaud.Name = "cbNewCommSetBaud";
            this.cbNewCommSetBaud.Size = new System.Drawing.Size(90, 21);
            this.cbNewCommSetBaud.TabIndex = 32;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(540, 69);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(95, 13);
            this.label21.TabIndex = 33;
            this.label21.Text = "New Data Bits";
            //
            // cbNewCommSetDBits
            //
            this.cbNewCommSetDBits.FormattingEnabled = true;
            this.cbNewCommSetDBits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cbNewCommSetDBits.Location = new System.Drawing.Point(635, 66);
            this.cbNewCommSetDBits.Name = "cbNewCommSetDBits";
            this.cbNewCommSetDBits.Size = new System.Drawing.Size(90, 21);
            this.cbNewCommSetDBits.TabIndex = 34;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(540, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "New Stop Bits";
            //
            // cbNewCommSetSBits
            //
            this.cbNewCommSetSBits.FormattingEnabled = true;
            this.cbNewCommSetSBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbNewCommSetSBits.Location = new System.Drawing.Point(635, 94);
            this.cbNewCommSetSBits.Name = "cbNewCommSetSBits";
            this.cbNewCommSetSBits.Size = new System.Drawing.Size(90, 21);
            this.cbNewCommSetSBits.TabIndex = 36;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(540, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "New Parity";
            //
            // cbNewCommParity
            //
            this.cbNewCommParity.FormattingEnabled = true;
            this.cbNewCommParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.cbNewCommParity.Location = new System.Drawing.Point(635, 122);
            this.cbNewCommParity.Name = "cbNewCommParity";
            this.cbNewCommParity.Size = new System.Drawing.Size(90, 21);
            this.cbNewCommParity.TabIndex = 38;
            //
            // BtSendNewComm
            //
            this.BtSendNewComm.Location = new System.Drawing.Point(635, 150);
            this.BtSendNewComm.Name = "BtSendNewComm";
            this.BtSendNewComm.Size = new System.Drawing.Size(120, 23);
            this.BtSendNewComm.TabIndex = 39;
            this.BtSendNewComm.Text = "Send New Comm";
            this.BtSendNewComm.UseVisualStyleBackColor = true;
            this.BtSendNewComm.Click += new System.EventHandler(this.BtSendNewComm_Click);
            //
            // BtSendNewParity
            //
            this.BtSendNewParity.Location = new System.Drawing.Point(635, 178);
            this.BtSendNewParity.Name = "BtSendNewParity";
            this.BtSendNewParity.Size = new System.Drawing.Size(120, 23);
            this.BtSendNewParity.TabIndex = 40;
            this.BtSendNewParity.Text = "Send New Parity";
            this.BtSendNewParity.UseVisualStyleBackColor = true;
            this.BtSendNewParity.Click += new System.EventHandler(this.BtSendNewParity_Click);
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(100, 234);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 13);
            this.label24.TabIndex = 41;
            this.label24.Text = "Code";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(156, 234);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 13);
            this.label25.TabIndex = 42;
            this.label25.Text = "Type";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(232, 234);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 13);
            this.label26.TabIndex = 43;
            this.label26.Text = "Description";
            //
            // tbNoticeCode
            //
            this.tbNoticeCode.Location = new System.Drawing.Point(100, 250);
            this.tbNoticeCode.Name = "tbNoticeCode";
            this.tbNoticeCode.Size = new System.Drawing.Size(50, 20);
            this.tbNoticeCode.TabIndex = 44;
            //
            // tbNoticeType
            //
            this.tbNoticeType.Location = new System.Drawing.Point(156, 250);
            this.tbNoticeType.Name = "tbNoticeType";
            this.tbNoticeType.Size = new System.Drawing.Size(70, 20);
            this.tbNoticeType.TabIndex = 45;
            //
            // tbNoticeDescription
            //
            this.tbNoticeDescription.Location = new System.Drawing.Point(232, 250);
            this.tbNoticeDescription.Name = "tbNoticeDescription";
            this.tbNoticeDescription.Size = new System.Drawing.Size(520, 20);
            this.tbNoticeDescription.TabIndex = 46;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 293);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "Sent";
            //
            // TBx_TxdToChar
            //
            this.TBx_TxdToChar.Location = new System.Drawing.Point(100, 290);
            this.TBx_TxdToChar.Name = "TBx_TxdToChar";
            this.TBx_TxdToChar.Size = new System.Drawing.Size(652, 20);
            this.TBx_TxdToChar.TabIndex = 48;
            //
            // Lab_RcdToChar
            //
            this.Lab_RcdToChar.AutoSize = true;
            this.Lab_RcdToChar.Location = new System.Drawing.Point(6, 321);
            this.Lab_RcdToChar.Name = "Lab_RcdToChar";
            this.Lab_RcdToChar.Size = new System.Drawing.Size(60, 13);
            this.Lab_RcdToChar.TabIndex = 49;
            this.Lab_RcdToChar.Text = "Received";
            //
            // TBx_RcdToChar
            //
            this.TBx_RcdToChar.Location = new System.Drawing.Point(100, 318);
            this.TBx_RcdToChar.Name = "TBx_RcdToChar";
            this.TBx_RcdToChar.Size = new System.Drawing.Size(652, 20);
            this.TBx_RcdToChar.TabIndex = 50;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 348);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "0";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(160, 348);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "0";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Year";
            //
            // udPICSerialNoYr
            //
            this.udPICSerialNoYr.Location = new System.Drawing.Point(100, 10);
            this.udPICSerialNoYr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udPICSerialNoYr.Name = "udPICSerialNoYr";
            this.udPICSerialNoYr.Size = new System.Drawing.Size(80, 20);
            this.udPICSerialNoYr.TabIndex = 1;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Month";
            //
            // udPICSerialNoMd
            //
            this.udPICSerialNoMd.Location = new System.Drawing.Point(100, 38);
            this.udPICSerialNoMd.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udPICSerialNoMd.Name = "udPICSerialNoMd";
            this.udPICSerialNoMd.Size = new System.Drawing.Size(80, 20);
            this.udPICSerialNoMd.TabIndex = 3;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Number";
            //
            // udPICSerialNoPr
            //
            this.udPICSerialNoPr.Location = new System.Drawing.Point(100, 66);
            this.udPICSerialNoPr.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.udPICSerialNoPr.Name = "udPICSerialNoPr";
            this.udPICSerialNoPr.Size = new System.Drawing.Size(100, 20);
            this.udPICSerialNoPr.TabIndex = 5;
            //
            // btSetSerial
            //
            this.btSetSerial.Location = new System.Drawing.Point(100, 94);
            this.btSetSerial.Name = "btSetSerial";
            this.btSetSerial.Size = new System.Drawing.Size(100, 23);
            this.btSetSerial.TabIndex = 6;
            this.btSetSerial.Text = "Set Serial";
            this.btSetSerial.UseVisualStyleBackColor = true;
            this.btSetSerial.Click += new System.EventHandler(this.SetSerial_Click);
            //
            // btHiddenNote
            //
            this.btHiddenNote.Location = new System.Drawing.Point(750, 452);
            this.btHiddenNote.Name = "btHiddenNote";
            this.btHiddenNote.Size = new System.Drawing.Size(12, 12);
            this.btHiddenNote.TabIndex = 7;
            this.btHiddenNote.Text = "";
            this.btHiddenNote.UseVisualStyleBackColor = true;
            this.btHiddenNote.Click += new System.EventHandler(this.btHiddenNote_Click);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Monitor Address";
            //
            // udMonitorAdd
            //
            this.udMonitorAdd.Location = new System.Drawing.Point(120, 10);
            this.udMonitorAdd.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.udMonitorAdd.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udMonitorAdd.Name = "udMonitorAdd";
            this.udMonitorAdd.Size = new System.Drawing.Size(60, 20);
            this.udMonitorAdd.TabIndex = 1;
            this.udMonitorAdd.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // btUpdateOnce
            //
            this.btUpdateOnce.Location = new System.Drawing.Point(6, 38);
            this.btUpdateOnce.Name = "btUpdateOnce";
            this.btUpdateOnce.Size = new System.Drawing.Size(110, 23);
            this.btUpdateOnce.TabIndex = 2;
            this.btUpdateOnce.Text = "Update Once";
            this.btUpdateOnce.UseVisualStyleBackColor = true;
            this.btUpdateOnce.Click += new System.EventHandler(this.btUpdateOnce_Click);
            //
            // btContUpdate
            //
            this.btContUpdate.Location = new System.Drawing.Point(122, 38);
            this.btContUpdate.Name = "btContUpdate";
            this.btContUpdate.Size = new System.Drawing.Size(130, 23);
            this.btContUpdate.TabIndex = 3;
            this.btContUpdate.Text = "Continuous Update";
            this.btContUpdate.UseVisualStyleBackColor = true;
            this.btContUpdate.Click += new System.EventHandler(this.btContUpdate_Click);
            //
            // btStopUpdate
            //
            this.btStopUpdate.Location = new System.Drawing.Point(258, 38);
            this.btStopUpdate.Name = "btStopUpdate";
            this.btStopUpdate.Size = new System.Drawing.Size(110, 23);
            this.btStopUpdate.TabIndex = 4;
            this.btStopUpdate.Text = "Stop Update";
            this.btStopUpdate.UseVisualStyleBackColor = true;
            this.btStopUpdate.Click += new System.EventHandler(this.btStopUpdate_Click);
            //
            // btResetCounters
            //
            this.btResetCounters.Location = new System.Drawing.Point(374, 38);
            this.btResetCounters.Name = "btResetCounters";
            this.btResetCounters.Size = new System.Drawing.Size(110, 23);
            this.btResetCounters.TabIndex = 5;
            this.btResetCounters.Text = "Reset Counters";
            this.btResetCounters.UseVisualStyleBackColor = true;
            this.btResetCounters.Click += new System.EventHandler(this.btResetCounters_Click);
            //
            // lbComms
            //
            this.lbComms.AutoSize = true;
            this.lbComms.Location = new System.Drawing.Point(500, 43);
            this.lbComms.Name = "lbComms";
            this.lbComms.Size = new System.Drawing.Size(88, 13);
            this.lbComms.TabIndex = 6;
            this.lbComms.Text = "Updating ...";
            this.lbComms.Visible = false;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 75);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(116, 13);
            this.label30.TabIndex = 7;
            this.label30.Text = "Successful Polls";
            //
            // tbSuccessPolls
            //
            this.tbSuccessPolls.Location = new System.Drawing.Point(120, 72);
            this.tbSuccessPolls.Name = "tbSuccessPolls";
            this.tbSuccessPolls.Size = new System.Drawing.Size(60, 20);
            this.tbSuccessPolls.TabIndex = 8;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(200, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Failed Polls";
            //
            // tbFailedPolls
            //
            this.tbFailedPolls.Location = new System.Drawing.Point(300, 72);
            this.tbFailedPolls.Name = "tbFailedPolls";
            this.tbFailedPolls.Size = new System.Drawing.Size(60, 20);
            this.tbFailedPolls.TabIndex = 10;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 110);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 13);
            this.label31.TabIndex = 11;
            this.label31.Text = "Watchdog";
            //
            // tbPS1_Watchdog
            //
            this.tbPS1_Watchdog.Location = new System.Drawing.Point(120, 107);
            this.tbPS1_Watchdog.Name = "tbPS1_Watchdog";
            this.tbPS1_Watchdog.Size = new System.Drawing.Size(60, 20);
            this.tbPS1_Watchdog.TabIndex = 12;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 138);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = "VOut (V)";
            //
            // tbPS1Vout
            //
            this.tbPS1Vout.Location = new System.Drawing.Point(120, 135);
            this.tbPS1Vout.Name = "tbPS1Vout";
            this.tbPS1Vout.Size = new System.Drawing.Size(60, 20);
            this.tbPS1Vout.TabIndex = 14;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 166);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 13);
            this.label42.TabIndex = 15;
            this.label42.Text = "IBat (A)";
            //
            // tbPS1IBat
            //
            this.tbPS1IBat.Location = new System.Drawing.Point(120, 163);
            this.tbPS1IBat.Name = "tbPS1IBat";
            this.tbPS1IBat.Size = new System.Drawing.Size(60, 20);
            this.tbPS1IBat.TabIndex = 16;
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 194);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 13);
            this.label45.TabIndex = 17;
            this.label45.Text = "IPSU (A)";
            //
            // tbPS1IPSU
            //
            this.tbPS1IPSU.Location = new System.Drawing.Point(120, 191);
            this.tbPS1IPSU.Name = "tbPS1IPSU";
            this.tbPS1IPSU.Size = new System.Drawing.Size(60, 20);
            this.tbPS1IPSU.TabIndex = 18;
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 222);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(81, 13);
            this.label47.TabIndex = 19;
            this.label47.Text = "Temperature";
            //
            // lbPS1TempSign
            //
            this.lbPS1TempSign.Location = new System.Drawing.Point(120, 219);
            this.lbPS1TempSign.Name = "lbPS1TempSign";
            this.lbPS1TempSign.Size = new System.Drawing.Size(20, 20);
            this.lbPS1TempSign.TabIndex = 20;
            //
            // tbPS1Temp
            //
            this.tbPS1Temp.Location = new System.Drawing.Point(144, 219);
            this.tbPS1Temp.Name = "tbPS1Temp";
            this.tbPS1Temp.Size = new System.Drawing.Size(60, 20);
            this.tbPS1Temp.TabIndex = 21;
            //
            // lbDegC
            //
            this.lbDegC.AutoSize = true;
            this.lbDegC.Location = new System.Drawing.Point(208, 222);
            this.lbDegC.Name = "lbDegC";
            this.lbDegC.Size = new System.Drawing.Size(18, 13);
            this.lbDegC.TabIndex = 22;
            this.lbDegC.Text = "°C";
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 250);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(67, 13);
            this.label60.TabIndex = 23;
            this.label60.Text = "BatDetect";
            //
            // tbPS1BatDetect
            //
            this.tbPS1BatDetect.Location = new System.Drawing.Point(120, 247);
            this.tbPS1BatDetect.Name = "tbPS1BatDetect";
            this.tbPS1BatDetect.Size = new System.Drawing.Size(60, 20);
            this.tbPS1BatDetect.TabIndex = 24;
            //
            // btBCTStart
            //
            this.btBCTStart.Location = new System.Drawing.Point(6, 290);
            this.btBCTStart.Name = "btBCTStart";
            this.btBCTStart.Size = new System.Drawing.Size(100, 23);
            this.btBCTStart.TabIndex = 25;
            this.btBCTStart.Text = "BCT Start";
            this.btBCTStart.UseVisualStyleBackColor = true;
            this.btBCTStart.Click += new System.EventHandler(this.btBCTStart_Click);
            //
            // btBCTStop
            //
            this.btBCTStop.Location = new System.Drawing.Point(112, 290);
            this.btBCTStop.Name = "btBCTStop";
            this.btBCTStop.Size = new System.Drawing.Size(100, 23);
            this.btBCTStop.TabIndex = 26;
            this.btBCTStop.Text = "BCT Stop";
            this.btBCTStop.UseVisualStyleBackColor = true;
            this.btBCTStop.Click += new System.EventHandler(this.btBCTStop_Click);
            //
            // btBCTEnable
            //
            this.btBCTEnable.Location = new System.Drawing.Point(218, 290);
            this.btBCTEnable.Name = "btBCTEnable";
            this.btBCTEnable.Size = new System.Drawing.Size(100, 23);
            this.btBCTEnable.TabIndex = 27;
            this.btBCTEnable.Text = "BCT Enable";
            this.btBCTEnable.UseVisualStyleBackColor = true;
            this.btBCTEnable.Click += new System.EventHandler(this.btBCTEnable_Click);
            //
            // btBCTDisable
            //
            this.btBCTDisable.Location = new System.Drawing.Point(324, 290);
            this.btBCTDisable.Name = "btBCTDisable";
            this.btBCTDisable.Size = new System.Drawing.Size(100, 23);
            this.btBCTDisable.TabIndex = 28;
            this.btBCTDisable.Text = "BCT Disable";
            this.btBCTDisable.UseVisualStyleBackColor = true;
            this.btBCTDisable.Click += new System.EventHandler(this.btBCTDisable_Click);
            //
            // lbPS1CC
            //
            this.lbPS1CC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1CC.Location = new System.Drawing.Point(6, 10);
            this.lbPS1CC.Name = "lbPS1CC";
            this.lbPS1CC.Size = new System.Drawing.Size(100, 20);
            this.lbPS1CC.TabIndex = 0;
            this.lbPS1CC.Text = "CC";
            this.lbPS1CC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1OL
            //
            this.lbPS1OL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1OL.Location = new System.Drawing.Point(112, 10);
            this.lbPS1OL.Name = "lbPS1OL";
            this.lbPS1OL.Size = new System.Drawing.Size(100, 20);
            this.lbPS1OL.TabIndex = 1;
            this.lbPS1OL.Text = "OL";
            this.lbPS1OL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1MF
            //
            this.lbPS1MF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1MF.Location = new System.Drawing.Point(218, 10);
            this.lbPS1MF.Name = "lbPS1MF";
            this.lbPS1MF.Size = new System.Drawing.Size(100, 20);
            this.lbPS1MF.TabIndex = 2;
            this.lbPS1MF.Text = "MF";
            this.lbPS1MF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BCT
            //
            this.lbPS1BCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCT.Location = new System.Drawing.Point(324, 10);
            this.lbPS1BCT.Name = "lbPS1BCT";
            this.lbPS1BCT.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BCT.TabIndex = 3;
            this.lbPS1BCT.Text = "BCT";
            this.lbPS1BCT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BP
            //
            this.lbPS1BP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BP.Location = new System.Drawing.Point(430, 10);
            this.lbPS1BP.Name = "lbPS1BP";
            this.lbPS1BP.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BP.TabIndex = 4;
            this.lbPS1BP.Text = "BP";
            this.lbPS1BP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BM
            //
            this.lbPS1BM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BM.Location = new System.Drawing.Point(536, 10);
            this.lbPS1BM.Name = "lbPS1BM";
            this.lbPS1BM.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BM.TabIndex = 5;
            this.lbPS1BM.Text = "BM";
            this.lbPS1BM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BL
            //
            this.lbPS1BL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BL.Location = new System.Drawing.Point(642, 10);
            this.lbPS1BL.Name = "lbPS1BL";
            this.lbPS1BL.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BL.TabIndex = 6;
            this.lbPS1BL.Text = "BL";
            this.lbPS1BL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BatBad
            //
            this.lbPS1BatBad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BatBad.Location = new System.Drawing.Point(6, 36);
            this.lbPS1BatBad.Name = "lbPS1BatBad";
            this.lbPS1BatBad.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BatBad.TabIndex = 7;
            this.lbPS1BatBad.Text = "BatBad";
            this.lbPS1BatBad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1MQ
            //
            this.lbPS1MQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1MQ.Location = new System.Drawing.Point(112, 36);
            this.lbPS1MQ.Name = "lbPS1MQ";
            this.lbPS1MQ.Size = new System.Drawing.Size(100, 20);
            this.lbPS1MQ.TabIndex = 8;
            this.lbPS1MQ.Text = "MQ";
            this.lbPS1MQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BQ
            //
            this.lbPS1BQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BQ.Location = new System.Drawing.Point(218, 36);
            this.lbPS1BQ.Name = "lbPS1BQ";
            this.lbPS1BQ.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BQ.TabIndex = 9;
            this.lbPS1BQ.Text = "BQ";
            this.lbPS1BQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1SD
            //
            this.lbPS1SD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1SD.Location = new System.Drawing.Point(324, 36);
            this.lbPS1SD.Name = "lbPS1SD";
            this.lbPS1SD.Size = new System.Drawing.Size(100, 20);
            this.lbPS1SD.TabIndex = 10;
            this.lbPS1SD.Text = "SD";
            this.lbPS1SD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BO
            //
            this.lbPS1BO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BO.Location = new System.Drawing.Point(430, 36);
            this.lbPS1BO.Name = "lbPS1BO";
            this.lbPS1BO.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BO.TabIndex = 11;
            this.lbPS1BO.Text = "BO";
            this.lbPS1BO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BCond
            //
            this.lbPS1BCond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCond.Location = new System.Drawing.Point(536, 36);
            this.lbPS1BCond.Name = "lbPS1BCond";
            this.lbPS1BCond.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BCond.TabIndex = 12;
            this.lbPS1BCond.Text = "BCond";
            this.lbPS1BCond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1Ret
            //
            this.lbPS1Ret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1Ret.Location = new System.Drawing.Point(642, 36);
            this.lbPS1Ret.Name = "lbPS1Ret";
            this.lbPS1Ret.Size = new System.Drawing.Size(100, 20);
            this.lbPS1Ret.TabIndex = 13;
            this.lbPS1Ret.Text = "Ret";
            this.lbPS1Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BattCharging
            //
            this.lbPS1BattCharging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BattCharging.Location = new System.Drawing.Point(6, 62);
            this.lbPS1BattCharging.Name = "lbPS1BattCharging";
            this.lbPS1BattCharging.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BattCharging.TabIndex = 14;
            this.lbPS1BattCharging.Text = "Charging";
            this.lbPS1BattCharging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BattDischarging
            //
            this.lbPS1BattDischarging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BattDischarging.Location = new System.Drawing.Point(112, 62);
            this.lbPS1BattDischarging.Name = "lbPS1BattDischarging";
            this.lbPS1BattDischarging.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BattDischarging.TabIndex = 15;
            this.lbPS1BattDischarging.Text = "Discharging";
            this.lbPS1BattDischarging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BCTJStarted
            //
            this.lbPS1BCTJStarted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJStarted.Location = new System.Drawing.Point(218, 62);
            this.lbPS1BCTJStarted.Name = "lbPS1BCTJStarted";
            this.lbPS1BCTJStarted.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BCTJStarted.TabIndex = 16;
            this.lbPS1BCTJStarted.Text = "BCTStarted";
            this.lbPS1BCTJStarted.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BCTJStopped
            //
            this.lbPS1BCTJStopped.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJStopped.Location = new System.Drawing.Point(324, 62);
            this.lbPS1BCTJStopped.Name = "lbPS1BCTJStopped";
            this.lbPS1BCTJStopped.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BCTJStopped.TabIndex = 17;
            this.lbPS1BCTJStopped.Text = "BCTStopped";
            this.lbPS1BCTJStopped.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BCTJEnabled
            //
            this.lbPS1BCTJEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJEnabled.Location = new System.Drawing.Point(430, 62);
            this.lbPS1BCTJEnabled.Name = "lbPS1BCTJEnabled";
            this.lbPS1BCTJEnabled.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BCTJEnabled.TabIndex = 18;
            this.lbPS1BCTJEnabled.Text = "BCTEnabled";
            this.lbPS1BCTJEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1BCTJDisabled
            //
            this.lbPS1BCTJDisabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1BCTJDisabled.Location = new System.Drawing.Point(536, 62);
            this.lbPS1BCTJDisabled.Name = "lbPS1BCTJDisabled";
            this.lbPS1BCTJDisabled.Size = new System.Drawing.Size(100, 20);
            this.lbPS1BCTJDisabled.TabIndex = 19;
            this.lbPS1BCTJDisabled.Text = "BCTDisabled";
            this.lbPS1BCTJDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lbPS1CommsFail
            //
            this.lbPS1CommsFail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPS1CommsFail.Location = new System.Drawing.Point(642, 62);
            this.lbPS1CommsFail.Name = "lbPS1CommsFail";
            this.lbPS1CommsFail.Size = new System.Drawing.Size(100, 20);
            this.lbPS1CommsFail.TabIndex = 20;
            this.lbPS1CommsFail.Text = "CommsFail";
            this.lbPS1CommsFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label57
            //
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 103);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(39, 13);
            this.label57.TabIndex = 21;
            this.label57.Text = "VPres";
            //
            // tbPS1VPres
            //
            this.tbPS1VPres.Location = new System.Drawing.Point(80, 100);
            this.tbPS1VPres.Name = "tbPS1VPres";
            this.tbPS1VPres.Size = new System.Drawing.Size(70, 20);
            this.tbPS1VPres.TabIndex = 22;
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 131);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(39, 13);
            this.label61.TabIndex = 23;
            this.label61.Text = "VShut";
            //
            // tbPS1VShut
            //
            this.tbPS1VShut.Location = new System.Drawing.Point(80, 128);
            this.tbPS1VShut.Name = "tbPS1VShut";
            this.tbPS1VShut.Size = new System.Drawing.Size(70, 20);
            this.tbPS1VShut.TabIndex = 24;
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 159);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(39, 13);
            this.label56.TabIndex = 25;
            this.label56.Text = "VBatl";
            //
            // tbPS1VBatl
            //
            this.tbPS1VBatl.Location = new System.Drawing.Point(80, 156);
            this.tbPS1VBatl.Name = "tbPS1VBatl";
            this.tbPS1VBatl.Size = new System.Drawing.Size(70, 20);
            this.tbPS1VBatl.TabIndex = 26;
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 187);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(46, 13);
            this.label55.TabIndex = 27;
            this.label55.Text = "VDisco";
            //
            // tbPS1VDisco
            //
            this.tbPS1VDisco.Location = new System.Drawing.Point(80, 184);
            this.tbPS1VDisco.Name = "tbPS1VDisco";
            this.tbPS1VDisco.Size = new System.Drawing.Size(70, 20);
            this.tbPS1VDisco.TabIndex = 28;
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 215);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(32, 13);
            this.label54.TabIndex = 29;
            this.label54.Text = "BCCL";
            //
            // tbPS1BCCL
            //
            this.tbPS1BCCL.Location = new System.Drawing.Point(80, 212);
            this.tbPS1BCCL.Name = "tbPS1BCCL";
            this.tbPS1BCCL.Size = new System.Drawing.Size(70, 20);
            this.tbPS1BCCL.TabIndex = 30;
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(200, 103);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(39, 13);
            this.label53.TabIndex = 31;
            this.label53.Text = "BCTim";
            //
            // tbPS1BCTim
            //
            this.tbPS1BCTim.Location = new System.Drawing.Point(274, 100);
            this.tbPS1BCTim.Name = "tbPS1BCTim";
            this.tbPS1BCTim.Size = new System.Drawing.Size(70, 20);
            this.tbPS1BCTim.TabIndex = 32;
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(200, 131);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(46, 13);
            this.label52.TabIndex = 33;
            this.label52.Text = "CCMins";
            //
            // tbPS1CCMins
            //
            this.tbPS1CCMins.Location = new System.Drawing.Point(274, 128);
            this.tbPS1CCMins.Name = "tbPS1CCMins";
            this.tbPS1CCMins.Size = new System.Drawing.Size(70, 20);
            this.tbPS1CCMins.TabIndex = 34;
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(200, 159);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(39, 13);
            this.label51.TabIndex = 35;
            this.label51.Text = "CCHrs";
            //
            // tbPS1CCHrs
            //
            this.tbPS1CCHrs.Location = new System.Drawing.Point(274, 156);
            this.tbPS1CCHrs.Name = "tbPS1CCHrs";
            this.tbPS1CCHrs.Size = new System.Drawing.Size(70, 20);
            this.tbPS1CCHrs.TabIndex = 36;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(200, 187);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 37;
            this.label28.Text = "CCDays";
            //
            // tbPS1CCDays
            //
            this.tbPS1CCDays.Location = new System.Drawing.Point(274, 184);
            this.tbPS1CCDays.Name = "tbPS1CCDays";
            this.tbPS1CCDays.Size = new System.Drawing.Size(70, 20);
            this.tbPS1CCDays.TabIndex = 38;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(200, 215);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "MfiBCT";
            //
            // tbPS1MfiBCT
            //
            this.tbPS1MfiBCT.Location = new System.Drawing.Point(274, 212);
            this.tbPS1MfiBCT.Name = "tbPS1MfiBCT";
            this.tbPS1MfiBCT.Size = new System.Drawing.Size(70, 20);
            this.tbPS1MfiBCT.TabIndex = 40;
            //
            // gbDiagnostics
            //
            this.gbDiagnostics.Controls.Add(this.label79);
            this.gbDiagnostics.Controls.Add(this.tbDiagRstSlv);
            this.gbDiagnostics.Controls.Add(this.label78);
            this.gbDiagnostics.Controls.Add(this.tbDiagRstMas);
            this.gbDiagnostics.Controls.Add(this.label77);
            this.gbDiagnostics.Controls.Add(this.tbDiagMasComF);
            this.gbDiagnostics.Controls.Add(this.label76);
            this.gbDiagnostics.Controls.Add(this.tbDiagRunTimer);
            this.gbDiagnostics.Controls.Add(this.label74);
            this.gbDiagnostics.Controls.Add(this.tbDiagRunHrsLSB);
            this.gbDiagnostics.Controls.Add(this.label81);
            this.gbDiagnostics.Controls.Add(this.tbDiagRunHrsMSB);
            this.gbDiagnostics.Controls.Add(this.label80);
            this.gbDiagnostics.Controls.Add(this.tbDiagPakLength);
            this.gbDiagnostics.Location = new System.Drawing.Point(400, 95);
            this.gbDiagnostics.Name = "gbDiagnostics";
            this.gbDiagnostics.Size = new System.Drawing.Size(340, 230);
            this.gbDiagnostics.TabIndex = 41;
            this.gbDiagnostics.TabStop = false;
            this.gbDiagnostics.Text = "Diagnostics";
            this.gbDiagnostics.Visible = false;
            //
            // btHiddenDiag
            //
            this.btHiddenDiag.Location = new System.Drawing.Point(750, 452);
            this.btHiddenDiag.Name = "btHiddenDiag";
            this.btHiddenDiag.Size = new System.Drawing.Size(12, 12);
            this.btHiddenDiag.TabIndex = 42;
            this.btHiddenDiag.Text = "";
            this.btHiddenDiag.UseVisualStyleBackColor = true;
            this.btHiddenDiag.Click += new System.EventHandler(this.btHiddenDiag_Click);
            //
            // label79
            //
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 23);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(46, 13);
            this.label79.TabIndex = 0;
            this.label79.Text = "RstSlv";
            //
            // tbDiagRstSlv
            //
            this.tbDiagRstSlv.Location = new System.Drawing.Point(110, 20);
            this.tbDiagRstSlv.Name = "tbDiagRstSlv";
            this.tbDiagRstSlv.Size = new System.Drawing.Size(70, 20);
            this.tbDiagRstSlv.TabIndex = 1;
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 51);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(46, 13);
            this.label78.TabIndex = 2;
            this.label78.Text = "RstMas";
            //
            // tbDiagRstMas
            //
            this.tbDiagRstMas.Location = new System.Drawing.Point(110, 48);
            this.tbDiagRstMas.Name = "tbDiagRstMas";
            this.tbDiagRstMas.Size = new System.Drawing.Size(70, 20);
            this.tbDiagRstMas.TabIndex = 3;
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 79);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(53, 13);
            this.label77.TabIndex = 4;
            this.label77.Text = "MasComF";
            //
            // tbDiagMasComF
            //
            this.tbDiagMasComF.Location = new System.Drawing.Point(110, 76);
            this.tbDiagMasComF.Name = "tbDiagMasComF";
            this.tbDiagMasComF.Size = new System.Drawing.Size(70, 20);
            this.tbDiagMasComF.TabIndex = 5;
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 107);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(60, 13);
            this.label76.TabIndex = 6;
            this.label76.Text = "RunTimer";
            //
            // tbDiagRunTimer
            //
            this.tbDiagRunTimer.Location = new System.Drawing.Point(110, 104);
            this.tbDiagRunTimer.Name = "tbDiagRunTimer";
            this.tbDiagRunTimer.Size = new System.Drawing.Size(70, 20);
            this.tbDiagRunTimer.TabIndex = 7;
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 135);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(67, 13);
            this.label74.TabIndex = 8;
            this.label74.Text = "RunHrsLSB";
            //
            // tbDiagRunHrsLSB
            //
            this.tbDiagRunHrsLSB.Location = new System.Drawing.Point(110, 132);
            this.tbDiagRunHrsLSB.Name = "tbDiagRunHrsLSB";
            this.tbDiagRunHrsLSB.Size = new System.Drawing.Size(70, 20);
            this.tbDiagRunHrsLSB.TabIndex = 9;
            //
            // label81
            //
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 163);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(67, 13);
            this.label81.TabIndex = 10;
            this.label81.Text = "RunHrsMSB";
            //
            // tbDiagRunHrsMSB
            //
            this.tbDiagRunHrsMSB.Location = new System.Drawing.Point(110, 160);
            this.tbDiagRunHrsMSB.Name = "tbDiagRunHrsMSB";
            this.tbDiagRunHrsMSB.Size = new System.Drawing.Size(70, 20);
            this.tbDiagRunHrsMSB.TabIndex = 11;
            //
            // label80
            //
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 191);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(67, 13);
            this.label80.TabIndex = 12;
            this.label80.Text = "PakLength";
            //
            // tbDiagPakLength
            //
            this.tbDiagPakLength.Location = new System.Drawing.Point(110, 188);
            this.tbDiagPakLength.Name = "tbDiagPakLength";
            this.tbDiagPakLength.Size = new System.Drawing.Size(70, 20);
            this.tbDiagPakLength.TabIndex = 13;
            //
            // serialPort1
            //
            //
            // timer1
            //
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // timer2
            //
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            //
            // timer3
            //
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            //
            // MBLink
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.tabControl1);
            this.Name = "MBLink";
            this.Text = "MBLink";
            this.Load += new System.EventHandler(this.MBLink_Load);
            this.tabControl1.ResumeLayout(false);
            this.MainTab1.ResumeLayout(false);
            this.MainTab1.PerformLayout();
            this.MainTab3.ResumeLayout(false);
            this.MainTab3.PerformLayout();
            this.MainTab4.ResumeLayout(false);
            this.MainTab4.PerformLayout();
            this.MainTab5.ResumeLayout(false);
            this.MainTab5.PerformLayout();
            this.gbDiagnostics.ResumeLayout(false);
            this.gbDiagnostics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDeviceAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNewCommSetAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoYr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPICSerialNoPr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMonitorAdd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
