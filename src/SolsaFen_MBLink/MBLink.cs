/*
 * Drives a Modbus RTU serial link from a Windows form. It opens a COM port, sends framed requests
 * to a device, polls a monitor, and checks and shows the replies. Each request is built in a byte
 * array and its first bytes are copied into PacketBuffer; ComputeCRC fills CRCLow and CRCHigh,
 * which are appended before the write. Replies are not read by events: timer1 gathers bytes into
 * ReceivedDataArray until the line goes quiet, then hands over to whichever handler a flag marks
 * as pending. The monitor update is a step machine that advances TransferStepCount as each reply
 * is judged, and outcomes are reported by setting ErrorSuccessCode and calling GlobalErrorCode.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace SolsaFen_MBLink
{
  public partial class MBLink : System.Windows.Forms.Form
  {
    //-------Specific Comms definition variables---------
    private int[] SerialBuffer = new int[100];
    /// <summary>
    /// Holds one reply byte per slot starting at index 1, because timer1_Tick increments
    /// Int_RcdDataPointer before storing. A reply of N bytes therefore sits at [1..N], and N equals
    /// Int_RcdDataPointer. Index 0 is never written, which leaves room for 118 bytes.
    /// </summary>
    private int[] ReceivedDataArray = new int[119];

    /// <summary>
    /// Shared scratch area for ComputeCRC, which reads only its first CRCPacketLength entries. Send
    /// paths fill it with the outgoing frame, and receive paths fill it with the reply minus its
    /// CRC. The decoders then read reply fields from it, so any later CRC call overwrites those
    /// fields.
    /// </summary>
    private int[] PacketBuffer = new int[100];
    
    /// <summary>
    /// Indexed in step with DeviceCode: the entry at the position where a reply's device code is
    /// found is shown, and entry 0 doubles as the fallback when the code is not listed.
    /// </summary>
    private string[] DeviceDescription = {
      "Device Definition Not Found - Software Upgrade Required !",
      "DZC-ProtoCon-IE1 -> SolsaFen Modbus Protocol Converter",
      "DZC-ProtoCon-IE2 -> IE Dual Battery Modbus Protocol Converter"};

    /// <summary>
    /// Device codes as text, compared against the decimal text of reply byte 9; for example a code
    /// of 101 matches index 2.
    /// </summary>
    private string[] DeviceCode = {
      "0",
      "100",
      "101"};

    /// <summary>
    /// Request frame for the monitor steps: the step code fills bytes 0 to 5, and the sender writes
    /// the CRC at SendStringLen-2 and SendStringLen-1.
    /// </summary>
    private byte[] StringToSend = new byte[100];
    /// <summary>
    /// Only bytes 0 and 1 are used: the slave address and function code that a monitor reply must
    /// echo.
    /// </summary>
    private byte[] StringToReceive = new byte[100];

    public MBLink()
    {
      InitializeComponent();
    }

    private void MBLink_Load(object sender, System.EventArgs e)
    {
      this.Refresh();

      // Initial local port settings. The parity box starts disabled and the parity send button
      // hidden.
      cbCommSetBaud.Text = "9600";
      cbCommSetDBits.Text = "8";
      cbCommSetSBits.Text = "1";
      cbCommSetParity.Text = "None";
      cbCommSetParity.Enabled = false;
      cbParityCapable.Checked = false;
      BtSendNewParity.Visible = false;

      // Defaults for the settings that BtSendNewComm_Click sends to the device, not for the local
      // port.
      cbNewCommSetBaud.Text = "9600";
      cbNewCommSetDBits.Text = "8";
      cbNewCommSetSBits.Text = "1";
      cbNewCommParity.Text = "None";

      ErrorSuccessCode = "03003";
      GlobalErrorCode();
    }

    private void MainTab1_Entered(object sender, System.EventArgs e)
    {
      MainTab1.Refresh();
    }

    private void ListCommPorts_Click(object sender, System.EventArgs e)
    {
      ErrorSuccessCode = "03001";
      GlobalErrorCode();
    }

    private void BtOpenCommPort_Click(object sender, System.EventArgs e)
    {
      ErrorSuccessCode="00000";
      GlobalErrorCode();
      int ComNumber;
      ComNumber = Convert.ToInt32(udComPort.Value);
      // The port is closed before PortName changes because SerialPort refuses a new name while
      // open. A value outside 1 to 32 matches no case and keeps the previous name.
      serialPort1.Close();
      switch (ComNumber)
      {
        case 1: serialPort1.PortName = "COM1"; break;
        case 2: serialPort1.PortName = "COM2"; break;
        case 3: serialPort1.PortName = "COM3"; break;
        case 4: serialPort1.PortName = "COM4"; break;
        case 5: serialPort1.PortName = "COM5"; break;
        case 6: serialPort1.PortName = "COM6"; break;
        case 7: serialPort1.PortName = "COM7"; break;
        case 8: serialPort1.PortName = "COM8"; break;
        case 9: serialPort1.PortName = "COM9"; break;
        case 10: serialPort1.PortName = "COM10"; break;
        case 11: serialPort1.PortName = "COM11"; break;
        case 12: serialPort1.PortName = "COM12"; break;
        case 13: serialPort1.PortName = "COM13"; break;
        case 14: serialPort1.PortName = "COM14"; break;
        case 15: serialPort1.PortName = "COM15"; break;
        case 16: serialPort1.PortName = "COM16"; break;
        case 17: serialPort1.PortName = "COM17"; break;
        case 18: serialPort1.PortName = "COM18"; break;
        case 19: serialPort1.PortName = "COM19"; break;
        case 20: serialPort1.PortName = "COM20"; break;
        case 21: serialPort1.PortName = "COM21"; break;
        case 22: serialPort1.PortName = "COM22"; break;
        case 23: serialPort1.PortName = "COM23"; break;
        case 24: serialPort1.PortName = "COM24"; break;
        case 25: serialPort1.PortName = "COM25"; break;
        case 26: serialPort1.PortName = "COM26"; break;
        case 27: serialPort1.PortName = "COM27"; break;
        case 28: serialPort1.PortName = "COM28"; break;
        case 29: serialPort1.PortName = "COM29"; break;
        case 30: serialPort1.PortName = "COM30"; break;
        case 31: serialPort1.PortName = "COM31"; break;
        case 32: serialPort1.PortName = "COM32"; break;
      }
      try//Catches failure to open port
      {
        serialPort1.Close();
        // DiscardInBuffer drops bytes left from an earlier session so the first reply starts
        // clean.
        serialPort1.Open();
        serialPort1.DiscardInBuffer();
      }
      catch (Exception)
      {
        // A failure in Close, Open or the discard, such as a missing or busy port, ends here with
        // 02001, and the port is not reported as opened.
        ErrorSuccessCode = "02001";
        GlobalErrorCode();
        return;
      }
      ErrorSuccessCode = "01001";
      GlobalErrorCode();
    }

    private void BtCloseCommPort_Click(object sender, System.EventArgs e)
    {
      try//Catches failure to close port
      {
        // DiscardInBuffer throws on a closed port, so it is only called when the port is open;
        // Close on a closed port does nothing.
        if (serialPort1.IsOpen)
        {
          serialPort1.DiscardInBuffer();
        }
        serialPort1.Close();
      }
      catch (Exception)
      {
        MessageBox.Show("Error Closing Port " + serialPort1.PortName, "Error");
        ErrorSuccessCode = "02002";
        GlobalErrorCode();
        tbNoticeCode.Text = ErrorSuccessCode;
        tbNoticeType.Text = ErrorSuccessType;
        tbNoticeDescription.Text = ErrorSuccessDescription;
        return;
      }
      ErrorSuccessCode = "01002";
      GlobalErrorCode();
      tbNoticeCode.Text = ErrorSuccessCode;
      tbNoticeType.Text = ErrorSuccessType;
      tbNoticeDescription.Text = ErrorSuccessDescription;
    }

    private void btGetSpecs_Click(object sender, System.EventArgs e)
    {
      // The buttons stay disabled until timer1_Tick sees the reply end, or until the closed-port
      // branch below re-enables them.
      DisableAllButtons();

      ErrorSuccessCode = "03002";
      GlobalErrorCode();

      tbSerialNumber.Text = "";
      tbDeviceCode.Text = "";
      tbDeviceDescription.Text = "";
      tbFirmware.Text = "";
      tbHardware.Text = "";
      tbReleased.Text = "";
      

      if (serialPort1.IsOpen)
      {

        serialPort1.DiscardInBuffer();

        // Request layout: device address, command 99, sub-command 2, then two CRC slots. Only the
        // first three bytes are covered by the CRC.
        byte[] Str = new byte[5] { Convert.ToByte(udDeviceAdd.Value), 99, 2, 0, 0 };

        // CRCPacketLength 3 means PacketBuffer[0..2] are checksummed, CRCLow goes to Str[3] and
        // CRCHigh to Str[4], and five bytes are written.
        CRCPacketLength = 3;
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength - 1))
        {
          PacketBuffer[ByteIndex] = Str[ByteIndex];
          ByteIndex = ByteIndex + 1;
        }
        ComputeCRC();
        Str[CRCPacketLength] = CRCLow;
        Str[CRCPacketLength + 1] = CRCHigh;

        // Shows the frame as bracketed decimals, such as [1][99][2] followed by the two CRC bytes
        // for address 1.
        TBx_TxdToChar.Text = "";
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength + 1))
        {
          TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + Str[ByteIndex] + "]";
          ByteIndex = ByteIndex + 1;
        }

        serialPort1.Write(Str, 0, CRCPacketLength + 2);
        // TimeoutCounter 0 makes timer1 end the read on the first tick in which no new byte
        // arrives, including the very first tick after the write.
        TimeoutCounter = 0;
        timer1.Enabled = true;
        Int_Timer1Counter = 0;
        TBx_RcdToChar.Text = "";
        Int_RcdDataPointer = 0;
        // Routes the finished reply to TimerBtPressedGetSpecs.
        BtPressedGetSpecs = true;

      }
      if (!serialPort1.IsOpen)
      {
        // Without an open port every field shows No Comms, and the buttons are re-enabled here
        // because no timer will do it.
        tbSerialNumber.Text = "No Comms!";
        tbDeviceCode.Text = "No Comms!";
        tbDeviceDescription.Text = "No Comms!";
        tbFirmware.Text =  "No Comms!";
        tbHardware.Text = "No Comms!";
        tbReleased.Text = "No Comms!";

        ErrorSuccessCode = "02003";
        GlobalErrorCode();
        tbNoticeCode.Text = ErrorSuccessCode;
        tbNoticeType.Text = ErrorSuccessType;
        tbNoticeDescription.Text = ErrorSuccessDescription;

        EnableAllButtons();

      }
    }

    private void BtSendNewComm_Click(object sender, System.EventArgs e)
    {
      DisableAllButtons();

      ErrorSuccessCode = "03002";
      GlobalErrorCode();


      // Code 3 is kept when the baud text matches none of the cases below; it is the same code as
      // 19200.
      int NewCommSetBaudValue = 3;
      if (serialPort1.IsOpen)
      {

        serialPort1.DiscardInBuffer();
        // Maps the chosen rate to the one-byte code sent to the device; for example, 57600 gives
        // 6.
        switch (cbNewCommSetBaud.Text)
        {

          case "9600" : NewCommSetBaudValue=1;break;
          case "14400" : NewCommSetBaudValue=2;break;
          case "19200" : NewCommSetBaudValue=3;break;
          case "38400" : NewCommSetBaudValue=4;break;
          case "56000" : NewCommSetBaudValue=5;break;
          case "57600" : NewCommSetBaudValue=6;break;
          case "115200" : NewCommSetBaudValue=7;break;
        }
        

        // Frame: device address, 99, sub-command 1, new address, baud code, then two CRC slots.
        // CRCPacketLength 5 places the CRC in bytes 5 and 6.
        byte[] Str = new byte[7]
        { 
          Convert.ToByte(udDeviceAdd.Value),99,1,
          Convert.ToByte(udNewCommSetAdd.Value),
          Convert.ToByte(NewCommSetBaudValue),
          0,0 
        };
        CRCPacketLength = 5;
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength - 1))
        {
          PacketBuffer[ByteIndex] = Str[ByteIndex];
          ByteIndex = ByteIndex + 1;
        }
        ComputeCRC();
        Str[CRCPacketLength] = CRCLow;
        Str[CRCPacketLength + 1] = CRCHigh;

        TBx_TxdToChar.Text = "";
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength + 1))
        {
          TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + Str[ByteIndex] + "]";
          ByteIndex = ByteIndex + 1;
        }

        // Seven bytes: five payload bytes plus the CRC. TimeoutCounter is not set here, so the
        // value left by the last request applies.
        serialPort1.Write(Str, 0, 7);
        timer1.Enabled = true;
        Int_Timer1Counter = 0;
        TBx_RcdToChar.Text = "";
        Int_RcdDataPointer = 0;
        // Routes the reply to TimerBtPressedSendNewComm.
        BtPressedSendNewComm = true;

      }
      if (!serialPort1.IsOpen)
      {
        ErrorSuccessCode = "02003";
        GlobalErrorCode();
        tbNoticeCode.Text = ErrorSuccessCode;
        tbNoticeType.Text = ErrorSuccessType;
        tbNoticeDescription.Text = ErrorSuccessDescription;

        EnableAllButtons();

      }
    }

    private void cbCommSetBaud_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Changes the local port rate straight away; nothing is sent to the device.
      serialPort1.BaudRate = Convert.ToInt32(cbCommSetBaud.Text);
    }

    private void cbCommSetParity_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      try
      {
        // The port may reject a parity value, which lands in the catch below.
        if (cbCommSetParity.Text == "None")
        {
          serialPort1.Parity = Parity.None;
        }
        if (cbCommSetParity.Text == "Odd")
        {
          serialPort1.Parity = Parity.Odd;
        }
        if (cbCommSetParity.Text == "Even")
        {
          serialPort1.Parity = Parity.Even;
        }
        if (cbCommSetParity.Text == "Mark")
        {
          serialPort1.Parity = Parity.Mark;
        }
        if (cbCommSetParity.Text == "Space")
        {
          serialPort1.Parity = Parity.Space;
        }
      }
      catch (Exception)
      {
          // Falls back to showing None and reports 02021.
          cbCommSetParity.Text = "None";
          ErrorSuccessCode = "02021";
          GlobalErrorCode();
      }
    }

    private void btUpdateOnce_Click(object sender, System.EventArgs e)
    {
      if (serialPort1.IsOpen)
      {
        DisableAllButtons();

        // Snapshot of FailedPolls. Step 4 of MonitorUpdateControl compares against it to decide
        // whether this single update had any failure.
        ErrorsBefore = FailedPolls;

        ErrorSuccessCode = "03006";
        GlobalErrorCode();

        // Starts the step machine at step 1. The remaining steps run from timer1_Tick as each
        // reply ends.
        TransferStepCount = 1;
        MonitorUpdateControl();
      }
      if (!serialPort1.IsOpen)
      {
        ErrorSuccessCode = "02003";
        GlobalErrorCode();
        tbNoticeCode.Text = ErrorSuccessCode;
        tbNoticeType.Text = ErrorSuccessType;
        tbNoticeDescription.Text = ErrorSuccessDescription;

        EnableAllButtons();

      }
    }

    private void btContUpdate_Click(object sender, System.EventArgs e)
    {
      if (serialPort1.IsOpen)
      {
        lbComms.Text = "Updating ...";
        // timer2 blinks lbComms while the continuous loop runs.
        timer2.Enabled = true;

        DisableAllButtons();

        // With this set, step 3 of MonitorUpdateControl loops back to step 1 instead of finishing.
        ContinuousUpdate = true;

        ErrorSuccessCode = "03006";
        GlobalErrorCode();

        lbComms.Visible = true;
        TransferStepCount = 1;
        MonitorUpdateControl();
      }
      if (!serialPort1.IsOpen)
      {
        ErrorSuccessCode = "02003";
        GlobalErrorCode();
        tbNoticeCode.Text = ErrorSuccessCode;
        tbNoticeType.Text = ErrorSuccessType;
        tbNoticeDescription.Text = ErrorSuccessDescription;

        EnableAllButtons();

      }
    }

    private void btStopUpdate_Click(object sender, System.EventArgs e)
    {
      // Clearing ContinuousUpdate lets the cycle in flight finish: its step 3 goes on to step 4
      // instead of looping. The buttons are enabled here at once rather than at that step.
      timer2.Enabled = false;
      lbComms.Visible = false;
      EnableAllButtons();
      ContinuousUpdate = false;
      timer3.Enabled = false;
    }

    private void btResetCounters_Click(object sender, System.EventArgs e)
    {
      // ErrorsBefore is zeroed together with FailedPolls so that a later step 4 comparison starts
      // from the same base.
      SuccessPolls = 0;
      FailedPolls = 0;
      ErrorsBefore = 0;
      tbSuccessPolls.Text = "0";
      tbFailedPolls.Text = "0";
    }

    private void btBCTStart_Click(object sender, System.EventArgs e)
    {
      // Only marks the command as pending; step 2 of the next monitor cycle sends it in place of
      // the plain data read. timer3 clears StartStopButtonDisable on its next tick.
      ButtonBCTStart = true;
      timer3.Enabled = true;
      StartStopButtonDisable = true;
    }

    private void btBCTStop_Click(object sender, System.EventArgs e)
    {
      // Same pattern as btBCTStart_Click; step 2 sends the value 2 to register 12.
      ButtonBCTStop = true;
      timer3.Enabled = true;
      StartStopButtonDisable = true;
    }

    private void btBCTEnable_Click(object sender, System.EventArgs e)
    {
      // Same pattern; step 2 sends the value 4 to register 12.
      ButtonBCTEnable = true;
      timer3.Enabled = true;
      StartStopButtonDisable = true;
    }

    private void btBCTDisable_Click(object sender, System.EventArgs e)
    {
      // Same pattern; step 2 sends the value 8 to register 12.
      ButtonBCTDisable = true;
      timer3.Enabled = true;
      StartStopButtonDisable = true;
    }
    //The routine controls a 4 step process - 1 normal operating data
    //2 battery charge test data and commands
    //3 repeat when updating continuously
    //4 comms status update
    public void MonitorUpdateControl()
    {
      //========== comms step 1 ==========
      if (TransferStepCount == 1)
      {
        //Show mssg if comm fails
        if (PreviousFailedPolls < FailedPolls)
        {
          // Any rise in FailedPolls since the previous cycle shows a failure text in the blinking
          // label.
          lbComms.Text = "Communications Failure";
        }
        else
        {
          lbComms.Text = "Updating ...";
        }

        PreviousFailedPolls = FailedPolls;



        // Modbus read holding registers (function 3), starting at address 0 with a count of 30.
        // The reply holds address, function, a byte count of 60, sixty data bytes and a two-byte
        // CRC, hence RcdStringLen 65.
        StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
        StringToSend[1] = 3; StringToSend[2] = 0;
        StringToSend[3] = 0; StringToSend[4] = 0; StringToSend[5] = 30;
        SendStringLen = 8;
        StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
        StringToReceive[1] = 3;
        RcdStringLen = 65;
        // Only sends. The step stays at 1, so the blocks below do not run in this call;
        // Comms_Step02 later advances the step and calls back in.
        Comms_Step01();

        // TransferError is set when the port was closed. It is cleared here so the next run starts
        // fresh.
        if (TransferError)
        {
          TransferError = false;
          return;
        }
      }

      //========== comms step 2 ==========
      if (TransferStepCount == 2)
      {

        // The plain data read is only sent when no battery charge test button is pending. One
        // pending command takes its place for this cycle and clears its flag; any other pending
        // command keeps its flag and goes in a later cycle.
        if (!ButtonBCTStart && !ButtonBCTStop && !ButtonBCTEnable && !ButtonBCTDisable)
        {
          // Reads 10 registers starting at address 90. Three header bytes, 20 data bytes and 2 CRC
          // bytes give 25.
          StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToSend[1] = 3; StringToSend[2] = 0;
          StringToSend[3] = 90; StringToSend[4] = 0; StringToSend[5] = 10;
          SendStringLen = 8;
          StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToReceive[1] = 3;
          RcdStringLen = 25;
        }
        // Function 6 writes one register, here register 12 with the value 1, and a correct reply
        // echoes the 8-byte request. In the else-if chain Start wins over Stop, Stop over Enable,
        // and Enable over Disable.
        if (ButtonBCTStart)
        {
          ButtonBCTStart = false;
          StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToSend[1] = 6; StringToSend[2] = 0;
          StringToSend[3] = 12; StringToSend[4] = 0; StringToSend[5] = 1;
          SendStringLen = 8;
          StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToReceive[1] = 6;
          RcdStringLen = 8;
        }
        else if (ButtonBCTStop)
        {
          // Value 2 for Stop; Enable and Disable below use 4 and 8, so each command sends a
          // different single-bit value.
          ButtonBCTStop = false;
          StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToSend[1] = 6; StringToSend[2] = 0;
          StringToSend[3] = 12; StringToSend[4] = 0; StringToSend[5] = 2;
          SendStringLen = 8;
          StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToReceive[1] = 6;
          RcdStringLen = 8;
        }
        else if (ButtonBCTEnable)
        {
          ButtonBCTEnable = false;
          StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToSend[1] = 6; StringToSend[2] = 0;
          StringToSend[3] = 12; StringToSend[4] = 0; StringToSend[5] = 4;
          SendStringLen = 8;
          StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToReceive[1] = 6;
          RcdStringLen = 8;
        }
        else if (ButtonBCTDisable)
        {
          ButtonBCTDisable = false;
          StringToSend[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToSend[1] = 6; StringToSend[2] = 0;
          StringToSend[3] = 12; StringToSend[4] = 0; StringToSend[5] = 8;
          SendStringLen = 8;
          StringToReceive[0] = Convert.ToByte(udMonitorAdd.Value);
          StringToReceive[1] = 6;
          RcdStringLen = 8;
        }
        // Like step 1, this only sends; Comms_Step04 picks up the reply.
        Comms_Step03();    //jump to serial comm sequence

        if (TransferError)
        {
          TransferError = false;
          return;
        }
      }

      //========== comms step 3 ==========
      if (TransferStepCount == 3)
      {
        if (ContinuousUpdate)
        {
          // Continuous mode restarts at step 1 by calling itself. That call only sends step 1's
          // request and returns, so the nesting does not grow from cycle to cycle.
          TransferStepCount = 1;
          timer2.Enabled = true;
          MonitorUpdateControl();
        }
        else
        {
          // A single update moves on to step 4 in this same call, since that block follows.
          TransferStepCount = TransferStepCount + 1;
          timer2.Enabled = false;
        }
      }

      //========== comms step 4 ==========
      //Show mssg if all well
      if (TransferStepCount == 4)
      {
        // Any failure recorded since ErrorsBefore was taken gives 02009, otherwise 03005; the
        // buttons are enabled either way.
        if (FailedPolls == ErrorsBefore)
        {
          EnableAllButtons();
          ErrorSuccessCode = "03005";
          GlobalErrorCode();
        }
        if (FailedPolls != ErrorsBefore)
        {
          EnableAllButtons();
          ErrorSuccessCode = "02009";
          GlobalErrorCode();
        }
      }
    }
    /// <summary>
    /// Sends StringToSend for monitor step 1 and arms the reply timer. The framing matches
    /// Comms_Step03 except for the flag it sets.
    /// </summary>
    public void Comms_Step01()
    {
      if (serialPort1.IsOpen)
      {
        // SendStringLen 8 gives CRCPacketLength 6: bytes 0 to 5 are checksummed, the CRC fills
        // bytes 6 and 7, and eight bytes are written.
        CRCPacketLength = SendStringLen - 2;
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength - 1))
        {
          PacketBuffer[ByteIndex] = StringToSend[ByteIndex];
          ByteIndex = ByteIndex + 1;
        }
        ComputeCRC();
        StringToSend[CRCPacketLength] = CRCLow;
        StringToSend[CRCPacketLength + 1] = CRCHigh;

        TBx_TxdToChar.Text = "";
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength + 1))
        {
          TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + StringToSend[ByteIndex] + "]";
          ByteIndex = ByteIndex + 1;
        }

        serialPort1.Write(StringToSend, 0, CRCPacketLength + 2);
        // Tells timer1_Tick to pass the finished reply to Comms_Step02.
        Comms_StepComplete01 = true;
        EnableTimer();
      }
      if (!serialPort1.IsOpen)
      {
        ErrorSuccessCode = "02003";
        GlobalErrorCode();
        TransferError = true;
      }
    }

    /// <summary>
    /// Judges the step 1 reply after timer1 has gone quiet. It checks the CRC, then the length,
    /// address and function; it counts the poll, decodes on success, and re-enters
    /// MonitorUpdateControl at step 2.
    /// </summary>
    public void Comms_Step02()
    {
      if (Int_RcdDataPointer > 0)
      {
        // Example with N=65: bytes [1..63] go to PacketBuffer[0..62], CRCPacketLength is 63, and
        // the computed CRC must equal ReceivedDataArray[64] for the low byte and [65] for the high
        // byte.
        ByteIndex = 1;
        //Adjust for offset start of full string
        while (ByteIndex <= Int_RcdDataPointer - 2)
        {
          PacketBuffer[ByteIndex - 1] = ReceivedDataArray[ByteIndex];
          ByteIndex = ByteIndex + 1;
        }
        CRCPacketLength = Int_RcdDataPointer - 2;
        ComputeCRC();
        if (CRCLow != ReceivedDataArray[Int_RcdDataPointer - 1] || CRCHigh != ReceivedDataArray[Int_RcdDataPointer])
        {
          FailedPolls = FailedPolls + 1;
          tbFailedPolls.Text = Convert.ToString(FailedPolls);

          // A bad poll still advances to step 2, so the battery-test read or any pending command
          // is still sent.
          TransferStepCount = TransferStepCount + 1;
          MonitorUpdateControl();

          return;
        }
        // Once the CRC passes, the reply must have exactly RcdStringLen bytes and echo the
        // expected address and function. A Modbus exception reply fails here because its function
        // byte has the high bit set.
        if (Int_RcdDataPointer != RcdStringLen || PacketBuffer[0] != StringToReceive[0] || PacketBuffer[1] != StringToReceive[1])
        {
          FailedPolls = FailedPolls + 1;
          tbFailedPolls.Text = Convert.ToString(FailedPolls);

          TransferStepCount = TransferStepCount + 1;
          MonitorUpdateControl();

          return;
        }
        SuccessPolls = SuccessPolls + 1;
        tbSuccessPolls.Text = Convert.ToString(SuccessPolls);
        //Success, Continue to update transfer status
        TransferStepCount = TransferStepCount + 1;
        // DecodePacket1 runs before the re-entry because the next send overwrites PacketBuffer.
        DecodePacket1();
        MonitorUpdateControl();
        return;
      }
      // With no bytes at all, a single update stops here with 02009 and the step left at 1.
      // Continuous mode instead counts a failure and moves on to step 2.
      if (ContinuousUpdate == false)
      {
        ErrorSuccessCode = "02009";
        GlobalErrorCode();
        TransferError = true;
        EnableAllButtons();

      }
      if (ContinuousUpdate == true)
      {
        FailedPolls = FailedPolls + 1;
        tbFailedPolls.Text = Convert.ToString(FailedPolls);
        //Failure, try to update transfer status
        TransferStepCount = TransferStepCount + 1;
        MonitorUpdateControl();
      }
    }

    /// <summary>
    /// Sends the step 2 frame the same way as Comms_Step01.
    /// </summary>
    public void Comms_Step03()
    {
      if (serialPort1.IsOpen)
      {
        CRCPacketLength = SendStringLen - 2;
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength - 1))
        {
          PacketBuffer[ByteIndex] = StringToSend[ByteIndex];
          ByteIndex = ByteIndex + 1;
        }
        ComputeCRC();

        StringToSend[CRCPacketLength] = CRCLow;
        StringToSend[CRCPacketLength + 1] = CRCHigh;

        TBx_TxdToChar.Text = "";
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength + 1))
        {
          TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + StringToSend[ByteIndex] + "]";
          ByteIndex = ByteIndex + 1;
        }

        serialPort1.Write(StringToSend, 0, CRCPacketLength + 2);
        // Tells timer1_Tick to pass the finished reply to Comms_Step04.
        Comms_StepComplete03 = true;
        EnableTimer();
      }
      if (!serialPort1.IsOpen)
      {
        ErrorSuccessCode = "02003";
        GlobalErrorCode();
        TransferError = true;
      }
    }

    /// <summary>
    /// Applies the same checks as Comms_Step02 to the step 2 reply. Every outcome, even silence, is
    /// counted once and advances to step 3, so the continuous loop never stops at this step.
    /// </summary>
    public void Comms_Step04()
    {
      if (Int_RcdDataPointer > 0)
      {

        ByteIndex = 1;
        //Adjust for offset start of full string
        while (ByteIndex <= Int_RcdDataPointer - 2)
        {
          PacketBuffer[ByteIndex - 1] = ReceivedDataArray[ByteIndex];
          ByteIndex = ByteIndex + 1;
        }
        CRCPacketLength = Int_RcdDataPointer - 2;

        ComputeCRC();
        if (CRCLow != ReceivedDataArray[Int_RcdDataPointer - 1] || CRCHigh != ReceivedDataArray[Int_RcdDataPointer])
        {
          FailedPolls = FailedPolls + 1;
          tbFailedPolls.Text = Convert.ToString(FailedPolls);
          //Failure, try to update transfer status
          TransferStepCount = TransferStepCount + 1;
          MonitorUpdateControl();
          return;
        }

        if (Int_RcdDataPointer != RcdStringLen || PacketBuffer[0] != StringToReceive[0] || PacketBuffer[1] != StringToReceive[1])
        {
          FailedPolls = FailedPolls + 1;
          tbFailedPolls.Text = Convert.ToString(FailedPolls);
          //Failure, try to update transfer status
          TransferStepCount = TransferStepCount + 1;
          MonitorUpdateControl();
          return;
        }
        SuccessPolls = SuccessPolls + 1;
        tbSuccessPolls.Text = Convert.ToString(SuccessPolls);
        //Success, Continue to update transfer status
        TransferStepCount = TransferStepCount + 1;
        // DecodePacket2 reads PacketBuffer before step 3 can start the next cycle's send.
        DecodePacket2();
        MonitorUpdateControl();
        return;
      }

      FailedPolls = FailedPolls + 1;
      tbFailedPolls.Text = Convert.ToString(FailedPolls);
      //Failure, try to update transfer status
      TransferStepCount = TransferStepCount + 1;
      MonitorUpdateControl();
      return;
    }

    private void SetSerial_Click(object sender, System.EventArgs e)
    {
      uint Year;
      uint Month;
      uint Period;

      // The year keeps one byte, the month two and the period three, each low byte first; on a
      // little-endian machine BitConverter puts the low byte at index 0. Higher bytes are dropped,
      // so a year of 300 sends 44. A period of 70000 (0x011170) sends 112, 17, 1.
      Year = Convert.ToUInt32(udPICSerialNoYr.Value);
      Month = Convert.ToUInt32(udPICSerialNoMd.Value);
      Period = Convert.ToUInt32(udPICSerialNoPr.Value);

      byte[] SerYearByteArray = BitConverter.GetBytes(Year);

      byte[] SerMonthByteArray = BitConverter.GetBytes(Month);

      byte[] SerPeriodByteArray = BitConverter.GetBytes(Period);

      byte SerYearL = SerYearByteArray[0];
      
      byte SerMonthL = SerMonthByteArray[0];
      byte SerMonthM = SerMonthByteArray[1];

      byte SerPeriodL = SerPeriodByteArray[0];
      byte SerPeriodM = SerPeriodByteArray[1];
      byte SerPeriodH = SerPeriodByteArray[2];

      //--------------------------------
      DisableAllButtons();

      ErrorSuccessCode = "03002";
      GlobalErrorCode();

      if (serialPort1.IsOpen)
      {

        serialPort1.DiscardInBuffer();

        // Frame: device address, 99, sub-command 100, six serial bytes, then two CRC slots.
        // CRCPacketLength 9 places the CRC in bytes 9 and 10.
        byte[] Str = new byte[11] 
        { 
          Convert.ToByte(udDeviceAdd.Value),
          99,
          100,
          SerYearL,
          SerMonthL,
          SerMonthM,
          SerPeriodL,
          SerPeriodM,
          SerPeriodH,
          0,
          0
        };

        CRCPacketLength = 9;
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength - 1))
        {
          PacketBuffer[ByteIndex] = Str[ByteIndex];
          ByteIndex = ByteIndex + 1;
        }
        ComputeCRC();
        Str[CRCPacketLength] = CRCLow;
        Str[CRCPacketLength + 1] = CRCHigh;

        TBx_TxdToChar.Text = "";
        ByteIndex = 0;
        while (ByteIndex <= (CRCPacketLength + 1))
        {
          TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + Str[ByteIndex] + "]";
          ByteIndex = ByteIndex + 1;
        }


        serialPort1.Write(Str, 0, 11);
        timer1.Enabled = true;
        Int_Timer1Counter = 0;
        TBx_RcdToChar.Text = "";
        Int_RcdDataPointer = 0;
        // Routes the reply to TimerBtPressedSendNewSerial.
        BtPressedSendNewSerial = true;
      }
      if (!serialPort1.IsOpen)
      {
        ErrorSuccessCode = "02003";
        GlobalErrorCode();
        tbNoticeCode.Text = ErrorSuccessCode;
        tbNoticeType.Text = ErrorSuccessType;
        tbNoticeDescription.Text = ErrorSuccessDescription;

        EnableAllButtons();

      }
    }

    private void btHiddenNote_Click(object sender, System.EventArgs e)
    {
      ErrorSuccessCode = "03004";
      GlobalErrorCode();

    }

    private void btHiddenDiag_Click(object sender, System.EventArgs e)
    {
      if (gbDiagnostics.Visible == false)
      {
        gbDiagnostics.Visible = true;
      }
      else
      {
        gbDiagnostics.Visible = false;
      }
    }

    private void timer1_Tick(object sender, System.EventArgs e)
    {
      //============================================================
      //This timed routine collects data one character at a time
      //from the Rx buffer. Whenever no data arrives for more ticks
      //than TimeoutCounter then this routine assumes the end of
      //incoming data has been reached and discontinues.
      //============================================================
      try
      {
        // Counts ticks since the last received byte; label1 shows the count.
        Int_Timer1Counter = Int_Timer1Counter + 1;
        label1.Text = Convert.ToString(Int_Timer1Counter);     
        if (serialPort1.IsOpen)
        {
          if (serialPort1.BytesToRead > 0)
          {
            ByteIndex = 0;
            // Each byte read is stored at the next pointer slot of ReceivedDataArray and resets
            // the idle count to 0.
            while (ByteIndex < (serialPort1.BytesToRead))
            {

              SerialBuffer[ByteIndex] = serialPort1.ReadByte();

              Str_ReceivedChars = "[" + Convert.ToString(SerialBuffer[ByteIndex]) + "]";


              TBx_RcdToChar.Text = TBx_RcdToChar.Text + Str_ReceivedChars;
              Int_Timer1Counter = 0;
              Int_RcdDataPointer = Int_RcdDataPointer + 1;
              Int_CharCode = SerialBuffer[ByteIndex];
              // A reply longer than 118 bytes would index past ReceivedDataArray and fall into the
              // catch.
              ReceivedDataArray[Int_RcdDataPointer] = Int_CharCode;

              ByteIndex = ByteIndex + 1;

            }
          }
        }
        // With TimeoutCounter 3, the read ends on the fourth tick in a row without a byte.
        if (Int_Timer1Counter > TimeoutCounter)
        {
          //No data was seen in the time set by TimeoutCounter
          timer1.Enabled = false;
          Int_Timer1Counter = 0;
          // Each pending button flag is handled in turn; each handler clears its own flag and
          // judges the reply.
          if (BtPressedGetSpecs)
          {
            TimerBtPressedGetSpecs();
            EnableAllButtons();
          }
          if (BtPressedSendNewComm)
          {
            TimerBtPressedSendNewComm();
            EnableAllButtons();
          }
          if (BtPressedSendNewSerial)
          {
            TimerBtPressedSendNewSerial();
            EnableAllButtons();
          }
          if (BtPressedSendNewParity)
          {
            TimerBtPressedSendNewParity();
            EnableAllButtons();
          }
          // Step 3 replies take precedence over step 1. Each flag is cleared before its handler
          // runs, because that handler may send the next request and set a flag again; the return
          // skips the label3 update.
          if (Comms_StepComplete03)
          {
            Comms_StepComplete03 = false;
            Comms_Step04();
            return;
          }
          else
          {
            if (Comms_StepComplete01)
            {
              Comms_StepComplete01 = false;
              Comms_Step02();
              return;
            }
          }
          
        }
        label3.Text = Convert.ToString(Int_RcdDataPointer);
      }
      catch (Exception)
      {
        // Any exception while reading or in the reply handlers stops the timer, enables the
        // buttons and drops unread input, reporting 02008.
        ErrorSuccessCode = "02008";
        GlobalErrorCode();
        timer1.Enabled = false;
        EnableAllButtons();
        serialPort1.DiscardInBuffer();
      }
    }
    private void timer2_Tick(object sender, System.EventArgs e)
    {
      // Toggles the label on each tick, so it blinks while continuous update runs.
      if (lbComms.Visible == true)
      {
        lbComms.Visible = false;
      }
      else
      {
        lbComms.Visible = true;
      }
    }

    private void timer3_Tick(object sender, System.EventArgs e)
    {
      // Acts as a one-shot: disables itself on its first tick and clears StartStopButtonDisable.
      timer3.Enabled = false;
      StartStopButtonDisable = false;

    }

    private void GlobalErrorCode()
    {
      // The first two characters give the notice type, the whole code its description.
      ESCPart1 = ErrorSuccessCode.Substring(0, 2);
      // The code must have at least five characters or Substring throws; ESCPart2 holds the last
      // three.
      ESCPart2 = ErrorSuccessCode.Substring(2, 3);
      // An unknown prefix or code leaves the previous type or description in place.
      switch (ESCPart1)
      {
        case "00": ErrorSuccessType = ""; break;
        case "01": ErrorSuccessType = "Success"; break;
        case "02": ErrorSuccessType = "Error"; break;
        case "03": ErrorSuccessType = "Notice"; break;
      }
      switch (ErrorSuccessCode)
      {
        case "00000": ErrorSuccessDescription = ""; break;
        // Port names are read at call time, so the text reflects the current PortName.
        case "01001": ErrorSuccessDescription = "Port " + serialPort1.PortName + " opened"; break;
        case "01002": ErrorSuccessDescription = "Port " + serialPort1.PortName + " closed"; break;
        case "01003": ErrorSuccessDescription = "Device specs read"; break;
        case "01004": ErrorSuccessDescription = "New comm settings accepted by the device"; break;
        case "01005": ErrorSuccessDescription = "Serial number set"; break;
        case "01006": ErrorSuccessDescription = "New parity accepted by the device"; break;
        case "02001": ErrorSuccessDescription = "Port " + serialPort1.PortName + " could not be opened"; break;
        case "02002": ErrorSuccessDescription = "Port " + serialPort1.PortName + " could not be closed"; break;
        case "02003": ErrorSuccessDescription = "Port not open"; break;
        case "02004": ErrorSuccessDescription = "No valid reply from the device"; break;
        case "02008": ErrorSuccessDescription = "Fault while reading the reply"; break;
        case "02009": ErrorSuccessDescription = "Communications failure during the monitor update"; break;
        case "02021": ErrorSuccessDescription = "The port rejected that parity"; break;
        // Lists the port names the system reports at the moment of the call.
        case "03001": ErrorSuccessDescription = "Ports: " + string.Join(", ", SerialPort.GetPortNames()); break;
        case "03002": ErrorSuccessDescription = "Request sent, waiting for the reply"; break;
        case "03003": ErrorSuccessDescription = "Ready: choose a port and open it"; break;
        case "03004": ErrorSuccessDescription = "MBLink: Modbus RTU link to the SolsaFen protocol converter"; break;
        case "03005": ErrorSuccessDescription = "Monitor update complete"; break;
        case "03006": ErrorSuccessDescription = "Monitor updating"; break;
      }
      tbNoticeCode.Text = ErrorSuccessCode;
      tbNoticeType.Text = ErrorSuccessType;
      tbNoticeDescription.Text = ErrorSuccessDescription;
    }

    private void DisableAllButtons()
    {
      // Blocks a second request while the shared buffers and flags hold one in flight. The
      // battery-test buttons are not in this list, so they stay usable during continuous update.
      ListCommPorts.Enabled = false;
      BtOpenCommPort.Enabled = false;
      BtCloseCommPort.Enabled = false;
      btGetSpecs.Enabled = false;
      BtSendNewComm.Enabled = false;
      BtSendNewParity.Enabled = false;
      btSetSerial.Enabled = false;
      btUpdateOnce.Enabled = false;
      btContUpdate.Enabled = false;
      btResetCounters.Enabled = false;
    }

    private void EnableAllButtons()
    {
      ListCommPorts.Enabled = true;
      BtOpenCommPort.Enabled = true;
      BtCloseCommPort.Enabled = true;
      btGetSpecs.Enabled = true;
      BtSendNewComm.Enabled = true;
      BtSendNewParity.Enabled = true;
      btSetSerial.Enabled = true;
      btUpdateOnce.Enabled = true;
      btContUpdate.Enabled = true;
      btResetCounters.Enabled = true;
    }

    private void ComputeCRC()
    {
      // CRC-16/MODBUS over PacketBuffer[0 .. CRCPacketLength-1]: start 0xFFFF, reflected
      // polynomial 0xA001.
      int CRC = 0xFFFF;
      int CRCIndex = 0;
      while (CRCIndex <= (CRCPacketLength - 1))
      {
        // Each byte is masked to 8 bits and XORed in, then shifted out bit by bit, applying 0xA001
        // whenever the dropped bit is 1.
        CRC = CRC ^ (PacketBuffer[CRCIndex] & 0xFF);
        for (int Bit = 0; Bit < 8; Bit++)
        {
          if ((CRC & 0x1) == 0)
          {
            CRC = CRC >> 1;
          }
          else
          {
            CRC = (CRC >> 1) ^ 0xA001;
          }
        }
        CRCIndex = CRCIndex + 1;
      }
      // CRCLow is placed first in the frame because Modbus RTU sends the CRC low byte first. The
      // value never exceeds 0xFFFF, so both parts fit in a byte.
      CRCLow = Convert.ToByte(CRC & 0xFF);
      CRCHigh = Convert.ToByte(CRC >> 8);
    }

    private void EnableTimer()
    {
      // Shared by both monitor sends: sets a three-tick quiet window, resets the idle count and
      // reply pointer, and clears the receive display before the first tick reads the reply.
      TimeoutCounter = 3;
      timer1.Enabled = true;
      Int_Timer1Counter = 0;
      TBx_RcdToChar.Text = "";
      Int_RcdDataPointer = 0;
    }

    private string AddOneDecimalText(decimal Value)
    {
      // Formats with exactly one decimal place; for example, 7 gives 7.0 and 12.34 gives 12.3.
      return Value.ToString("0.0");
    }

    private bool ReplyIsValid(int ReplyLength, int Command)
    {
      // As Comms_Step02: the reply sits at ReceivedDataArray[1..N] and goes to PacketBuffer[0..]
      // for the CRC; then its first three bytes must echo the request's.
      if (Int_RcdDataPointer != ReplyLength)
      {
        // Length is checked first, so a short or empty reply never reaches the CRC arithmetic.
        return false;
      }
      ByteIndex = 1;
      while (ByteIndex <= Int_RcdDataPointer - 2)
      {
        PacketBuffer[ByteIndex - 1] = ReceivedDataArray[ByteIndex];
        ByteIndex = ByteIndex + 1;
      }
      CRCPacketLength = Int_RcdDataPointer - 2;
      ComputeCRC();
      if (CRCLow != ReceivedDataArray[Int_RcdDataPointer - 1] || CRCHigh != ReceivedDataArray[Int_RcdDataPointer])
      {
        return false;
      }
      // The echo must match the address currently in the device field, command 99 and the given
      // sub-command.
      return PacketBuffer[0] == udDeviceAdd.Value && PacketBuffer[1] == 99 && PacketBuffer[2] == Command;
    }

    private void TimerBtPressedGetSpecs()
    {
      // The flag is cleared first so a later timeout does not route here again.
      BtPressedGetSpecs = false;
      if (ReplyIsValid(19, 2))
      {
        // Bytes 3 to 8 rebuild the year, month and period the way SetSerial_Click splits them, low
        // byte first; 112, 17, 1 gives 112 + 256*17 + 65536 = 70000.
        tbSerialNumber.Text = PacketBuffer[3] + "-" + (PacketBuffer[4] + 256 * PacketBuffer[5]) + "-" + (PacketBuffer[6] + 256 * PacketBuffer[7] + 65536 * PacketBuffer[8]);
        tbDeviceCode.Text = Convert.ToString(PacketBuffer[9]);
        // IndexOf returns -1 for an unknown code, which Math.Max turns into entry 0; code 101
        // gives entry 2.
        tbDeviceDescription.Text = DeviceDescription[Math.Max(0, Array.IndexOf(DeviceCode, tbDeviceCode.Text))];
        // Firmware and hardware are each shown as major.minor from two bytes.
        tbFirmware.Text = PacketBuffer[10] + "." + PacketBuffer[11];
        tbHardware.Text = PacketBuffer[12] + "." + PacketBuffer[13];
        // The third part adds 2000 to a single byte, so it ranges from 2000 to 2255.
        tbReleased.Text = PacketBuffer[14] + "/" + PacketBuffer[15] + "/" + (2000 + PacketBuffer[16]);
        ErrorSuccessCode = "01003";
      }
      else
      {
        ErrorSuccessCode = "02004";
      }
      GlobalErrorCode();
    }

    private void TimerBtPressedSendNewComm()
    {
      BtPressedSendNewComm = false;
      // Expects exactly 7 bytes echoing the address, 99 and sub-command 1.
      if (ReplyIsValid(7, 1))
      {
        ErrorSuccessCode = "01004";
      }
      else
      {
        ErrorSuccessCode = "02004";
      }
      GlobalErrorCode();
    }

    private void TimerBtPressedSendNewSerial()
    {
      BtPressedSendNewSerial = false;
      // Expects exactly 11 bytes echoing the address, 99 and sub-command 100.
      if (ReplyIsValid(11, 100))
      {
        ErrorSuccessCode = "01005";
      }
      else
      {
        ErrorSuccessCode = "02004";
      }
      GlobalErrorCode();
    }

    private void TimerBtPressedSendNewParity()
    {
      BtPressedSendNewParity = false;
      // Expects exactly 10 bytes echoing the address, 99 and sub-command 3.
      if (ReplyIsValid(10, 3))
      {
        ErrorSuccessCode = "01006";
      }
      else
      {
        ErrorSuccessCode = "02004";
      }
      GlobalErrorCode();
    }
  }
}
