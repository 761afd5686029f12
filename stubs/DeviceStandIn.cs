// Stand-in for the protocol converter on a serial line, not the real device. It answers MBLink's
// Modbus RTU requests on its end of a pty pair as ../shared/protocol.md says, from its own state.
// Run with Mono under LD_PRELOAD=ptyshim.so: DeviceStandIn.exe <its end of the pty pair>
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace DeviceStandIn
{
  static class Program
  {
    static int Address = 1;
    static int BaudCode = 1;
    static int ParityCode = 0;
    // Yr, MdL, MdH, PrL, PrM, PrH: 26-12-70000.
    static byte[] Serial = { 26, 12, 0, 0x70, 0x11, 0x01 };
    // Code, FwMaj, FwMin, HwMaj, HwMin, RelDay, RelMonth, RelYear.
    static readonly byte[] Specs = { 100, 1, 4, 2, 1, 15, 6, 24 };
    static readonly int[] Registers = new int[100];

    static void Main(string[] args)
    {
      // A charger at rest: CC set, float current flowing, 25 degrees.
      Registers[10] = 0x0001;
      Registers[13] = 273; Registers[14] = 5; Registers[15] = 12;
      Registers[16] = 25; Registers[17] = 1;
      Registers[18] = 276; Registers[19] = 210; Registers[20] = 230; Registers[21] = 200;
      Registers[22] = 80; Registers[23] = 30; Registers[24] = 15; Registers[25] = 3; Registers[26] = 2; Registers[27] = 7;
      Registers[90] = 1; Registers[93] = 42; Registers[94] = 1234;

      SerialPort Port = new SerialPort(args[0]);
      Port.Open();
      while (true)
      {
        byte[] Reply = Answer(ReadFrame(Port));
        if (Reply != null)
        {
          Port.Write(Reply, 0, Reply.Length);
        }
      }
    }

    // A frame ends at 20 ms of silence on the line.
    static byte[] ReadFrame(SerialPort Port)
    {
      List<byte> Frame = new List<byte>();
      Port.ReadTimeout = SerialPort.InfiniteTimeout;
      Frame.Add((byte)Port.ReadByte());
      Port.ReadTimeout = 20;
      try
      {
        while (true)
        {
          Frame.Add((byte)Port.ReadByte());
        }
      }
      catch (TimeoutException)
      {
      }
      return Frame.ToArray();
    }

    static int Crc(IList<byte> Data, int Length)
    {
      int Value = 0xFFFF;
      for (int Index = 0; Index < Length; Index++)
      {
        Value ^= Data[Index];
        for (int Bit = 0; Bit < 8; Bit++)
        {
          Value = (Value & 1) != 0 ? (Value >> 1) ^ 0xA001 : Value >> 1;
        }
      }
      return Value;
    }

    static byte[] WithCrc(List<byte> Body)
    {
      int Value = Crc(Body, Body.Count);
      Body.Add((byte)(Value & 0xFF));
      Body.Add((byte)(Value >> 8));
      return Body.ToArray();
    }

    static byte[] Answer(byte[] Frame)
    {
      int Length = Frame.Length;
      if (Length < 4 || Crc(Frame, Length - 2) != (Frame[Length - 2] | (Frame[Length - 1] << 8)))
      {
        Registers[92]++;
        return null;
      }
      if (Frame[0] != Address)
      {
        return null;
      }
      Registers[96] = Length;
      List<byte> Reply = new List<byte> { Frame[0], Frame[1] };
      if (Frame[1] == 3 && Length == 8)
      {
        int Start = (Frame[2] << 8) | Frame[3];
        int Count = (Frame[4] << 8) | Frame[5];
        if (Start + Count > Registers.Length)
        {
          return null;
        }
        Registers[0]++;
        Reply.Add((byte)(2 * Count));
        for (int Register = Start; Register < Start + Count; Register++)
        {
          Reply.Add((byte)(Registers[Register] >> 8));
          Reply.Add((byte)(Registers[Register] & 0xFF));
        }
        return WithCrc(Reply);
      }
      if (Frame[1] == 6 && Length == 8)
      {
        if (((Frame[2] << 8) | Frame[3]) == 12)
        {
          WriteBctCommand((Frame[4] << 8) | Frame[5]);
        }
        return Frame;
      }
      if (Frame[1] != 99)
      {
        return null;
      }
      if (Frame[2] == 2 && Length == 5)
      {
        Reply.Add(2);
        Reply.AddRange(Serial);
        Reply.AddRange(Specs);
        return WithCrc(Reply);
      }
      if (Frame[2] == 1 && Length == 7)
      {
        Address = Frame[3];
        BaudCode = Frame[4];
        return Frame;
      }
      if (Frame[2] == 100 && Length == 11)
      {
        Array.Copy(Frame, 3, Serial, 0, 6);
        return Frame;
      }
      if (Frame[2] == 3 && Length == 10)
      {
        ParityCode = Frame[3];
        return Frame;
      }
      return null;
    }

    // Register 12: 1 starts the battery charge test, 2 stops it, 4 enables it, 8 disables it.
    static void WriteBctCommand(int Value)
    {
      const int Bct = 0x08, Started = 0x01, Stopped = 0x02, Enabled = 0x04, Disabled = 0x08;
      if ((Value & 1) != 0)
      {
        Registers[11] = (Registers[11] | Started) & ~Stopped;
        Registers[10] |= Bct;
      }
      if ((Value & 2) != 0)
      {
        Registers[11] = (Registers[11] | Stopped) & ~Started;
        Registers[10] &= ~Bct;
      }
      if ((Value & 4) != 0)
      {
        Registers[11] = (Registers[11] | Enabled) & ~Disabled;
      }
      if ((Value & 8) != 0)
      {
        Registers[11] = (Registers[11] | Disabled) & ~Enabled;
      }
    }
  }
}
