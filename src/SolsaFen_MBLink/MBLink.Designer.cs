using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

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
    }
}
