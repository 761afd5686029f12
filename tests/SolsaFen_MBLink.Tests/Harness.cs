using System;
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolsaFen_MBLink.Tests
{
  // The form as Program creates it, shown, with its private controls and handlers reached by name.
  // stubs/start.sh test sets MBLINK_RUN to the folder where COM1 leads to the device stand-in and
  // COM2 to line2, which a test answers itself.
  public sealed class Harness : IDisposable
  {
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    public static readonly string Run = Environment.GetEnvironmentVariable("MBLINK_RUN");
    public readonly MBLink Form;

    public Harness()
    {
      if (Run != null)
      {
        Environment.CurrentDirectory = Run;
      }
      Form = new MBLink();
      Form.Show();
    }

    public T Get<T>(string Name) => (T)typeof(MBLink).GetField(Name, Members).GetValue(Form);
    public string Text(string Name) => Get<Control>(Name).Text;
    public string Notice => Text("tbNoticeCode");
    public Color Back(string Name) => Get<Control>(Name).BackColor;
    public void Set(string Name, decimal Value) => Get<NumericUpDown>(Name).Value = Value;
    public object Call(string Method, params object[] Args) => typeof(MBLink).GetMethod(Method, Members).Invoke(Form, Args);

    // A click as the user gives it: the control raises Click and the designer's wiring runs.
    public void Click(string Name)
    {
      typeof(Control).GetMethod("OnClick", Members).Invoke(Get<Control>(Name), new object[] { EventArgs.Empty });
    }

    public void Show(string Tab)
    {
      Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>(Tab);
    }

    // timer1's ticks, 100 ms apart, until reply collection stops or Most ticks have passed.
    public void Ticks(int Most = 200)
    {
      for (int Tick = 0; Get<System.Windows.Forms.Timer>("timer1").Enabled && Tick < Most; Tick++)
      {
        Thread.Sleep(100);
        Call("timer1_Tick", null, EventArgs.Empty);
      }
    }

    public void Open(int Com)
    {
      Set("udComPort", Com);
      Click("BtOpenCommPort");
      Assert.Equal("01001", Notice);
    }

    public void Dispose()
    {
      Form.Dispose();
    }

    // Frames for line2, where a test plays the device.
    public static byte[] WithCrc(params byte[] Body)
    {
      int Crc = 0xFFFF;
      foreach (byte Data in Body)
      {
        Crc ^= Data;
        for (int Bit = 0; Bit < 8; Bit++)
        {
          Crc = (Crc & 1) != 0 ? (Crc >> 1) ^ 0xA001 : Crc >> 1;
        }
      }
      byte[] Frame = new byte[Body.Length + 2];
      Body.CopyTo(Frame, 0);
      Frame[Body.Length] = (byte)Crc;
      Frame[Body.Length + 1] = (byte)(Crc >> 8);
      return Frame;
    }

    public static SerialPort Line2()
    {
      SerialPort Line = new SerialPort(Run + "/line2");
      Line.ReadTimeout = 2000;
      Line.Open();
      Line.DiscardInBuffer();
      return Line;
    }

    public static byte[] Request(SerialPort Line, int Length)
    {
      byte[] Frame = new byte[Length];
      for (int Index = 0; Index < Length; Index++)
      {
        Frame[Index] = (byte)Line.ReadByte();
      }
      return Frame;
    }
  }
}
