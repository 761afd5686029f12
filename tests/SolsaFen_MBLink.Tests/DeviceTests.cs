using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace SolsaFen_MBLink.Tests
{
  // The jobs on COM1, which leads to the device stand-in at address 1. A test that changes the
  // device's address or serial sets it back.
  public class DeviceTests
  {
    [Fact]
    public void OpenAndCloseCom1()
    {
      using (Harness h = new Harness())
      {
        // Open already asserts notice 01001, so only the closing half is checked here.
        h.Open(1);
        Assert.True(h.Get<SerialPort>("serialPort1").IsOpen);
        h.Click("BtCloseCommPort");
        Assert.Equal("01002", h.Notice);
        Assert.False(h.Get<SerialPort>("serialPort1").IsOpen);
      }
    }

    [Fact]
    public void GetSpecsShowsTheDevicesSpecs()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        h.Click("btGetSpecs");
        // The button stays disabled while the form waits for the reply, and comes back on once
        // Ticks has let timer1 collect it.
        Assert.False(h.Get<Button>("btGetSpecs").Enabled);
        h.Ticks();
        Assert.Equal("01003", h.Notice);
        Assert.Equal("26-12-70000", h.Text("tbSerialNumber"));
        // Spec bytes 100, 1, 4, 2, 1, 15, 6, 24 show as code 100, firmware 1.4, hardware 2.1 and
        // release 15/6/2024, the year byte 24 shown as 2024.
        Assert.Equal("100", h.Text("tbDeviceCode"));
        Assert.Equal("DZC-ProtoCon-IE1 -> SolsaFen Modbus Protocol Converter", h.Text("tbDeviceDescription"));
        Assert.Equal("1.4", h.Text("tbFirmware"));
        Assert.Equal("2.1", h.Text("tbHardware"));
        Assert.Equal("15/6/2024", h.Text("tbReleased"));
        Assert.True(h.Get<Button>("btGetSpecs").Enabled);
      }
    }

    [Fact]
    public void SetSerialIsShownByTheNextGetSpecs()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        SetSerial(h, 27, 300, 123456);
        Assert.Equal("01005", h.Notice);
        h.Click("btGetSpecs");
        h.Ticks();
        Assert.Equal("27-300-123456", h.Text("tbSerialNumber"));
        SetSerial(h, 26, 12, 70000);
      }
    }

    static void SetSerial(Harness h, int Year, int Month, int Period)
    {
      h.Set("udPICSerialNoYr", Year);
      h.Set("udPICSerialNoMd", Month);
      h.Set("udPICSerialNoPr", Period);
      h.Click("btSetSerial");
      h.Ticks();
    }

    [Fact]
    public void AfterSendNewCommTheDeviceAnswersOnlyAtTheNewAddress()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        h.Set("udNewCommSetAdd", 7);
        h.Get<ComboBox>("cbNewCommSetBaud").Text = "38400";
        h.Click("BtSendNewComm");
        h.Ticks();
        Assert.Equal("01004", h.Notice);
        Assert.StartsWith("[1][99][1][7][4]", h.Text("TBx_TxdToChar"));
        h.Click("btGetSpecs");
        h.Ticks();
        Assert.Equal("02004", h.Notice);
        Assert.Equal("", h.Text("tbSerialNumber"));
        h.Set("udDeviceAdd", 7);
        h.Click("btGetSpecs");
        h.Ticks();
        Assert.Equal("01003", h.Notice);
        h.Set("udNewCommSetAdd", 1);
        h.Click("BtSendNewComm");
        h.Ticks();
        Assert.Equal("01004", h.Notice);
      }
    }

    [Fact]
    public void SendNewParityOnceTheDeviceIsParityCapable()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        // BtSendNewParity is hidden until this box is checked.
        h.Get<CheckBox>("cbParityCapable").Checked = true;
        h.Get<ComboBox>("cbNewCommParity").Text = "Even";
        h.Click("BtSendNewParity");
        h.Ticks();
        Assert.Equal("01006", h.Notice);
        Assert.StartsWith("[1][99][3][2][0][0][0][0]", h.Text("TBx_TxdToChar"));
      }
    }

    [Fact]
    public void UpdateOnceShowsReadingsFlagsAndDiagnostics()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        h.Show("MainTab4");
        h.Click("btUpdateOnce");
        Assert.False(h.Get<Button>("btUpdateOnce").Enabled);
        h.Ticks();
        Assert.Equal("03005", h.Notice);
        // One update cycle makes two reads, registers 0 to 29 and then 90 to 99, as the line2 test
        // shows. One good cycle therefore counts 2 successful polls.
        Assert.Equal("2", h.Text("tbSuccessPolls"));
        // Register values 273, 5 and 12 are shown in tenths as 27.3, 0.5 and 1.2.
        Assert.Equal("27.3", h.Text("tbPS1Vout"));
        Assert.Equal("0.5", h.Text("tbPS1IBat"));
        Assert.Equal("1.2", h.Text("tbPS1IPSU"));
        // 25 shows as 25.0 with a plus sign, 276 shows as 27.6 in tbPS1VPres, and register 27's 7
        // shows in tbPS1MfiBCT.
        Assert.Equal("25.0", h.Text("tbPS1Temp"));
        Assert.Equal("+", h.Text("lbPS1TempSign"));
        Assert.Equal("27.6", h.Text("tbPS1VPres"));
        Assert.Equal("7", h.Text("tbPS1MfiBCT"));
        // Register 10 holds 1 at start, which lights lbPS1CC and leaves lbPS1OL white.
        Assert.Equal(Color.PaleGreen, h.Back("lbPS1CC"));
        Assert.Equal(Color.White, h.Back("lbPS1OL"));
        // The first poll with a current flowing lights the charging label.
        Assert.Equal(Color.PaleGreen, h.Back("lbPS1BattCharging"));
        Assert.Equal(Color.White, h.Back("lbPS1BattDischarging"));
        Assert.Equal("1234", h.Text("tbDiagRunHrsLSB"));
        Assert.Equal("8", h.Text("tbDiagPakLength"));
        Assert.True(h.Get<Button>("btUpdateOnce").Enabled);
      }
    }

    [Fact]
    public void ContinuousUpdateBlinksUntilStopped()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        h.Show("MainTab4");
        Label Comms = h.Get<Label>("lbComms");
        h.Click("btContUpdate");
        Assert.Equal("03006", h.Notice);
        Assert.Equal("Updating ...", Comms.Text);
        Assert.True(h.Get<System.Windows.Forms.Timer>("timer2").Enabled);
        // Two cycles make four successful polls. The loop pumps one tick at a time, stops as soon
        // as the count reaches 4 and gives up after 100 ticks.
        for (int Tick = 0; h.Text("tbSuccessPolls") != "4" && Tick < 100; Tick++)
        {
          h.Ticks(1);
        }
        Assert.Equal("4", h.Text("tbSuccessPolls"));
        Assert.Equal("03006", h.Notice);
        bool Before = Comms.Visible;
        // timer2_Tick is called once by hand, so the label's blink can be checked without waiting
        // on the real timer.
        h.Call("timer2_Tick", null, System.EventArgs.Empty);
        Assert.NotEqual(Before, Comms.Visible);
        h.Click("btStopUpdate");
        Assert.False(h.Get<System.Windows.Forms.Timer>("timer2").Enabled);
        Assert.False(Comms.Visible);
        // Pumping after the stop lets reply collection end; only then does the notice turn to
        // 03005 and btContUpdate come back on.
        h.Ticks();
        Assert.Equal("03005", h.Notice);
        Assert.True(h.Get<Button>("btContUpdate").Enabled);
      }
    }

    [Fact]
    public void ResetCountersClearsBothCounts()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        h.Show("MainTab4");
        // Nothing answers at address 9 on COM1, so the polls in the 40 ticks below, about four
        // seconds, fail and tbFailedPolls rises.
        h.Set("udMonitorAdd", 9);
        h.Click("btContUpdate");
        h.Ticks(40);
        h.Click("btStopUpdate");
        h.Ticks();
        Assert.NotEqual("0", h.Text("tbFailedPolls"));
        h.Click("btResetCounters");
        Assert.Equal("0", h.Text("tbSuccessPolls"));
        Assert.Equal("0", h.Text("tbFailedPolls"));
      }
    }

    [Fact]
    public void BctCommandsGoInStepTwoAndLightTheirFlagsOnTheCycleAfter()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        h.Show("MainTab4");
        string[] Buttons = { "btBCTStart", "btBCTStop", "btBCTEnable", "btBCTDisable" };
        string[] Flags = { "lbPS1BCTJStarted", "lbPS1BCTJStopped", "lbPS1BCTJEnabled", "lbPS1BCTJDisabled" };
        // Each round presses one command. The first cycle sends it as a write, and the second
        // cycle reads the flags back.
        for (int Command = 0; Command < 4; Command++)
        {
          h.Click(Buttons[Command]);
          h.Click("btUpdateOnce");
          h.Ticks();
          // Command n writes 1 << n to register 12: 1 Start, 2 Stop, 4 Enable, 8 Disable, the bits
          // WriteBctCommand tests.
          Assert.StartsWith("[1][6][0][12][0][" + (1 << Command) + "]", h.Text("TBx_TxdToChar"));
          h.Click("btUpdateOnce");
          h.Ticks();
          Assert.Equal("03005", h.Notice);
          Assert.Equal(Color.PaleGreen, h.Back(Flags[Command]));
          // Each command clears its opposite: Start and Stop, Enable and Disable.
          Assert.Equal(Color.White, h.Back(Flags[Command ^ 1]));
          // lbPS1BCT follows bit 0x08 of register 10, which Start sets and Stop clears. The Enable
          // and Disable rounds come after Stop, so only the first round sees it green.
          Assert.Equal(Command == 0 ? Color.PaleGreen : Color.White, h.Back("lbPS1BCT"));
        }
        // Two commands pressed before one cycle are both sent, one cycle each.
        h.Click("btBCTStart");
        h.Click("btBCTEnable");
        // The rounds above leave Stopped and Disabled set. Both flags green after three cycles
        // therefore shows that both writes went out, one per cycle, with the third cycle reading
        // the second one back.
        for (int Cycle = 0; Cycle < 3; Cycle++)
        {
          h.Click("btUpdateOnce");
          h.Ticks();
        }
        Assert.Equal(Color.PaleGreen, h.Back("lbPS1BCTJStarted"));
        Assert.Equal(Color.PaleGreen, h.Back("lbPS1BCTJEnabled"));
      }
    }

    [Fact]
    public void GetSpecsOrUpdateOnceAtAnAddressTheDeviceDoesNotHaveFails()
    {
      using (Harness h = new Harness())
      {
        h.Open(1);
        h.Set("udDeviceAdd", 9);
        h.Click("btGetSpecs");
        h.Ticks();
        Assert.Equal("02004", h.Notice);
        h.Show("MainTab4");
        h.Set("udMonitorAdd", 9);
        h.Click("btUpdateOnce");
        h.Ticks();
        Assert.Equal("02009", h.Notice);
        Assert.True(h.Get<Button>("btUpdateOnce").Enabled);
      }
    }

    // On COM2 the test plays the device on line2.
    [Fact]
    public void AReplyWhoseCrcDoesNotHoldIsAFailedPoll()
    {
      using (Harness h = new Harness())
      using (SerialPort Line = Harness.Line2())
      {
        h.Open(2);
        h.Show("MainTab4");
        h.Click("btUpdateOnce");
        // The cycle's first read asks for 30 registers from 0: address 1, function 3, start 0,
        // count 30.
        Assert.Equal(Harness.WithCrc(1, 3, 0, 0, 0, 30), Harness.Request(Line, 8));
        // Address, function and byte count 60, followed by 30 zero registers. With the CRC the
        // reply is 65 bytes, so index 64 is the CRC's high byte, and flipping its low bit breaks
        // the check.
        byte[] Body = new byte[63];
        Body[0] = 1; Body[1] = 3; Body[2] = 60;
        byte[] Reply = Harness.WithCrc(Body);
        Reply[64] ^= 1;
        Line.Write(Reply, 0, Reply.Length);
        // Waits one tick at a time, at most 30, for the whole second request to reach line2's
        // buffer.
        for (int Tick = 0; Line.BytesToRead < 8 && Tick < 30; Tick++)
        {
          h.Ticks(1);
        }
        Assert.Equal(Harness.WithCrc(1, 3, 0, 90, 0, 10), Harness.Request(Line, 8));
        // Header plus 20 data bytes for 10 registers, with a valid CRC.
        Body = new byte[23];
        Body[0] = 1; Body[1] = 3; Body[2] = 20;
        Reply = Harness.WithCrc(Body);
        Line.Write(Reply, 0, Reply.Length);
        h.Ticks();
        // The rejected first block counts as the failure, and the readings it carried, such as
        // Vout, stay empty.
        Assert.Equal("1", h.Text("tbFailedPolls"));
        Assert.Equal("1", h.Text("tbSuccessPolls"));
        Assert.Equal("", h.Text("tbPS1Vout"));
        Assert.Equal("02009", h.Notice);
      }
    }

    [Fact]
    public void AnUnknownDeviceCodeShowsTheFirstDescription()
    {
      using (Harness h = new Harness())
      using (SerialPort Line = Harness.Line2())
      {
        h.Open(2);
        h.Click("btGetSpecs");
        // Address 1, function 99, subfunction 2 and the CRC: 5 bytes.
        Assert.Equal(Harness.WithCrc(1, 99, 2), Harness.Request(Line, 5));
        byte[] Reply = Harness.WithCrc(1, 99, 2, 26, 12, 0, 0x70, 0x11, 0x01, 55, 1, 0, 1, 0, 1, 1, 25);
        Line.Write(Reply, 0, Reply.Length);
        h.Ticks();
        Assert.Equal("01003", h.Notice);
        Assert.Equal("55", h.Text("tbDeviceCode"));
        Assert.StartsWith("Device Definition Not Found", h.Text("tbDeviceDescription"));
      }
    }
  }
}
