/*
 * xUnit checks of MBLink that need nothing on the line: the state after load, the port list, an
 * open that fails, GetSpecs with the port closed, the parity checkbox's hold on its combo boxes,
 * button and serialPort1, and ComputeCRC called directly through reflection. Each test builds its
 * own form through Harness and reads notice codes and control text from it.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace SolsaFen_MBLink.Tests
{
  // The jobs that need no device.
  public class FormTests
  {
    [Fact]
    public void WindowLoadsReadyToChooseAPort()
    {
      using (Harness h = new Harness())
      {
        Assert.Equal("03003", h.Notice);
        Assert.Equal("Notice", h.Text("tbNoticeType"));
        Assert.NotEqual("", h.Text("tbNoticeDescription"));
        Assert.False(h.Get<Button>("BtSendNewParity").Visible);
      }
    }

    [Fact]
    public void ListPortsShowsTheMachinesPortNames()
    {
      using (Harness h = new Harness())
      {
        h.Click("ListCommPorts");
        Assert.Equal("03001", h.Notice);
        // Every name the runtime lists must appear in the notice description; with no ports at all
        // the loop checks nothing.
        foreach (string Port in SerialPort.GetPortNames())
        {
          Assert.Contains(Port, h.Text("tbNoticeDescription"));
        }
      }
    }

    [Fact]
    public void OpeningAComNumberWithNoPortGivesAnError()
    {
      using (Harness h = new Harness())
      {
        // The run folder is expected to hold no COM32, so opening it fails with error 02001.
        h.Set("udComPort", 32);
        h.Click("BtOpenCommPort");
        Assert.Equal("02001", h.Notice);
        Assert.Equal("Error", h.Text("tbNoticeType"));
      }
    }

    [Fact]
    public void GetSpecsWithThePortClosedShowsNoComms()
    {
      using (Harness h = new Harness())
      {
        // No port was opened, so GetSpecs fills all six boxes and gives the button back at once,
        // with no ticks needed.
        h.Click("btGetSpecs");
        foreach (string Box in new[] { "tbSerialNumber", "tbDeviceCode", "tbDeviceDescription", "tbFirmware", "tbHardware", "tbReleased" })
        {
          Assert.Equal("No Comms!", h.Text(Box));
        }
        Assert.Equal("02003", h.Notice);
        Assert.True(h.Get<Button>("btGetSpecs").Enabled);
      }
    }

    [Fact]
    public void UncheckingParityCapableSetsBothParitiesBackToNone()
    {
      using (Harness h = new Harness())
      {
        CheckBox Capable = h.Get<CheckBox>("cbParityCapable");
        Capable.Checked = true;
        Assert.True(h.Get<Button>("BtSendNewParity").Visible);
        h.Get<ComboBox>("cbCommSetParity").Text = "Odd";
        h.Get<ComboBox>("cbNewCommParity").Text = "Even";
        // Choosing Odd in cbCommSetParity already changes serialPort1's parity.
        Assert.Equal(Parity.Odd, h.Get<SerialPort>("serialPort1").Parity);
        Capable.Checked = false;
        Assert.Equal("None", h.Text("cbCommSetParity"));
        Assert.Equal("None", h.Text("cbNewCommParity"));
        Assert.Equal(Parity.None, h.Get<SerialPort>("serialPort1").Parity);
        Assert.False(h.Get<Button>("BtSendNewParity").Visible);
      }
    }

    /// <summary>
    /// 1, 3, 0, 0, 0, 10 reads 10 registers from 0 at address 1. Its Modbus CRC is 0xC5 low and
    /// 0xCD high, that is 197 and 205.
    /// </summary>
    [Theory]
    [InlineData(new[] { 1, 3, 0, 0, 0, 10 }, 197, 205)]
    [InlineData(new[] { 1, 99, 2 }, 137, 49)]
    public void ComputeCrcGivesTheModbusCheckValues(int[] Frame, byte Low, byte High)
    {
      using (Harness h = new Harness())
      {
        // PacketBuffer holds one int per byte. Harness can only read fields, so the next line sets
        // CRCPacketLength to the frame's length through reflection itself.
        Frame.CopyTo(h.Get<int[]>("PacketBuffer"), 0);
        typeof(MBLink).GetField("CRCPacketLength", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(h.Form, Frame.Length);
        h.Call("ComputeCRC");
        Assert.Equal(Low, h.Get<byte>("CRCLow"));
        Assert.Equal(High, h.Get<byte>("CRCHigh"));
      }
    }
  }
}
