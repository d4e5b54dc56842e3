// Stand-in for the SELLERIX controller device (not part of the program).
// It answers the serial protocol of shared/PROTOCOL.md on its end of a socat pseudo-terminal pair;
// every frame layout and length is taken from the program's frame classes (src/Usb/V1, src/Usb/V2).
// Started by stubs/start-device.sh; `mono DeviceStub.exe --help` lists the options.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

static class DeviceStub
{
    static string PortPath = "/tmp/dorvolin-dev";      // this program's end of the pair
    static int Version = 100;                          // Property.Version / Monitor.Version
    static int UpdateVersion = 200;                    // version after a good firmware activation
    static double StartupSeconds = 3;                  // State 1 ("starting") after power-on and after the reboot
    static double RebootSeconds = 5;                   // silence after a good activation
    static int ReadyState = 9;
    static ushort ErrorBits;                           // Monitor.ErrorStatus (--error)
    static string AlarmFile = "/tmp/dorvolin-dev.alarm";
    static bool Quiet;
    static int Baud;                                   // line speed kept to, 10 bits a byte (--baud; 0: as fast as the pseudo-terminal)
    static readonly Stopwatch Line = Stopwatch.StartNew();
    static double LineFreeAt;                          // seconds on Line when the bytes so far would have crossed the line

    static readonly BlockingCollection<byte> Rx = new BlockingCollection<byte>();
    static readonly byte[][] Groups = new byte[15][];  // 0x10-0x1E frames, as last written
    static DateTime Started = DateTime.Now, ReadyAt, SilentUntil;
    static uint ProgramSize;
    static MemoryStream Image = new MemoryStream();
    static FileStream Output;

    // Initial values of the setting groups (the program's defaults, in FrameE order after [cmd][ck]).
    // Types: u1/b byte, u2 ushort, s2 short, u4 uint, s4 int, f float, aN N ASCII bytes. {V} = firmware version.
    static readonly string[] GroupSpecs =
    {
        /* 0x10 Property 18 */ "u2:{V} u2:0 a8:SELLERIX u2:2404 u2:123",
        /* 0x11 Record   72 */ "u4:1234567 s2:15 s2:-35 s2:12 s2:-38 s2:20 s2:-30 s2:1850 u2:420 u4:3120 u4:985000 " +
                               "u2:48 u2:44 u2:24 u2:22 u2:35 u2:3 u4:3120 u2:2 u1:0 u1:0 u1:0 u1:1 s4:0 s4:0 s4:0 s4:0 s4:0",
        /* 0x12 Product  78 */ "f:0.856 f:1740.2 f:0.856 f:1114 f:4.88278 f:0 f:0.0125 f:8.75 f:0.00625 f:4.875 " +
                               "f:0.0025 f:3.75 f:300 f:-0.00488758 f:4 f:0.00143678 f:0 f:-80 f:1337",
        /* 0x13 Basic  38/40 */ "u2:0 u2:0 u2:0 f:7 f:-30 f:20 f:5 s2:481 u2:20 u2:3 u2:1 f:0 s2:480",   // V2: + EevType u2:0
        /* 0x14 Thermo   40 */ "f:-30 f:2 f:20.5 f:10 u2:30 f:10.1 f:0 u2:120 f:20.5 u2:120 f:0",
        /* 0x15 Position 30 */ "u2:0 s2:480 s2:100 u2:8 s2:240 u2:0 u2:0 u2:6 f:10 u2:0 u2:2 s2:0 s2:0",
        /* 0x16 Link     12 */ "u2:0 b:0 b:0 b:0 u1:1 u2:2 u2:2",
        /* 0x17 Sensor   34 */ "f:0 f:0 f:0 f:0 u1:28 u1:28 u1:28 u1:10 f:2 f:-0.101 f:0",
        /* 0x18 Pid      12 */ "u1:100 u1:100 u1:0 u1:60 u1:50 u1:125 u1:40 u1:135 u1:125 u1:30",
        /* 0x19 Fuzzy     7 */ "s2:1 s2:1 u1:1",
        /* 0x1A Liquid   22 */ "f:0 s2:-1 u2:600 u2:15 f:0.5 s2:100 s2:-100 u1:10 u1:10",
        /* 0x1B Eev      28 */ "f:12 u2:32 u2:12 s2:520 s2:24 f:0 u2:4 u2:10 u2:60 f:0.2",
        /* 0x1C Adjust   36 */ "u2:0 f:15 f:10 f:10 u2:90 f:1 f:-0.5 u2:300 u2:300 s2:1 s2:-1 s2:-5",
        /* 0x1D Error    13 */ "s2:0 u2:0 u2:60 u2:600 u1:5 u1:1 u1:5",
        /* 0x1E Spare  47/43 */ "b:0 f:10.5 s4:0 s4:0 s4:0 s4:0 s4:0 s4:0 s4:0 s4:0 s4:0 s4:0",      // V2 drops SvVariable2
    };
    static readonly int[] V1Lengths = { 18, 72, 78, 38, 40, 30, 12, 34, 12, 7, 22, 28, 36, 13, 47 };

    static int Main(string[] args)
    {
        try
        {
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": PortPath = args[++i]; break;
                    case "--version": Version = int.Parse(args[++i]); break;
                    case "--update-to": UpdateVersion = int.Parse(args[++i]); break;
                    case "--startup": StartupSeconds = double.Parse(args[++i], CultureInfo.InvariantCulture); break;
                    case "--reboot": RebootSeconds = double.Parse(args[++i], CultureInfo.InvariantCulture); break;
                    case "--state": ReadyState = int.Parse(args[++i]); break;
                    case "--error": ErrorBits = (ushort)ParseNumber(args[++i]); break;
                    case "--alarm-file": AlarmFile = args[++i]; break;
                    case "--quiet": Quiet = true; break;
                    case "--baud": Baud = int.Parse(args[++i]); break;
                    case "-h": case "--help": Usage(); return 0;
                    default: Version = int.Parse(args[i]); break;   // a bare number is the version
                }
            }
        }
        catch (Exception)
        {
            Usage();
            return 2;
        }

        Boot(Version, StartupSeconds);
        var input = new FileStream(PortPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        Output = new FileStream(PortPath, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        new Thread(() => ReadLoop(input)) { IsBackground = true }.Start();
        Console.WriteLine($"device stand-in: version {Version} on {PortPath} (state 1 for {StartupSeconds}s, alarm file {AlarmFile})");
        while (true) Serve();
    }

    static void Usage()
    {
        Console.WriteLine("usage: mono DeviceStub.exe [VERSION] [--port PATH] [--version N] [--update-to N] [--startup S]\n" +
                          "       [--reboot S] [--state N] [--error BITS] [--alarm-file PATH] [--baud N] [--quiet]");
    }

    static void ReadLoop(FileStream input)
    {
        var buffer = new byte[512];
        try
        {
            while (true)
            {
                int n = input.Read(buffer, 0, buffer.Length);
                if (n <= 0) { Thread.Sleep(20); continue; }
                for (int i = 0; i < n; i++) Rx.Add(buffer[i]);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("device stand-in: port closed: " + e.Message);
            Environment.Exit(1);
        }
    }

    // (Re)starts the "firmware": version, setting groups back to their initial values, State 1 for a while.
    static void Boot(int version, double startupSeconds)
    {
        Version = version;
        for (int g = 0; g < 15; g++)
        {
            string spec = GroupSpecs[g].Replace("{V}", version.ToString());
            if (version >= 200 && g == 3) spec += " u2:0";
            if (version >= 200 && g == 14) spec = spec.Substring(0, spec.Length - 5);   // V2 Spare: one s4 less (SvVariable2 dropped; all are 0)
            Groups[g] = Encode(spec);
            int expected = V1Lengths[g] + (version >= 200 && g == 3 ? 2 : version >= 200 && g == 14 ? -4 : 0);
            if (Groups[g].Length != expected) throw new InvalidOperationException($"group 0x{0x10 + g:X2}: {Groups[g].Length} != {expected}");
        }
        ReadyAt = DateTime.Now.AddSeconds(startupSeconds);
        ProgramSize = 0;
        Image = new MemoryStream();
    }

    static byte[] Encode(string spec)
    {
        var bytes = new MemoryStream();
        bytes.WriteByte(0x33);
        bytes.WriteByte(0);
        foreach (string item in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string type = item.Substring(0, item.IndexOf(':')), value = item.Substring(item.IndexOf(':') + 1);
            byte[] b;
            switch (type)
            {
                case "u1": case "b": b = new[] { byte.Parse(value) }; break;
                case "u2": b = BitConverter.GetBytes(ushort.Parse(value)); break;
                case "s2": b = BitConverter.GetBytes(short.Parse(value)); break;
                case "u4": b = BitConverter.GetBytes(uint.Parse(value)); break;
                case "s4": b = BitConverter.GetBytes(int.Parse(value)); break;
                case "f": b = BitConverter.GetBytes(float.Parse(value, CultureInfo.InvariantCulture)); break;
                default: b = Encoding.ASCII.GetBytes(value.PadRight(int.Parse(type.Substring(1)))); break;
            }
            bytes.Write(b, 0, b.Length);
        }
        return bytes.ToArray();
    }

    static void Serve()
    {
        byte cmd = Rx.Take();
        if (DateTime.Now < SilentUntil) return;   // rebooting: nothing answers
        int requestLength = RequestLength(cmd);
        if (requestLength == 0)
        {
            Log($"rx {cmd:X2}: unknown command, ignored");
            return;
        }
        var request = new byte[requestLength];
        request[0] = cmd;
        for (int i = 1; i < requestLength; i++)
        {
            if (!Rx.TryTake(out request[i], 500))
            {
                Log($"rx {Hex(request, i)}: incomplete frame ({requestLength} bytes expected), dropped");
                return;
            }
        }

        byte[] response = request[1] == Checksum(request) ? Answer(request) : Reply(0x44, ResponseLength(cmd), 1);
        KeepLineSpeed(requestLength + response.Length);
        Output.Write(response, 0, response.Length);
        Output.Flush();
        Log($"rx {Hex(request, Math.Min(requestLength, 12))}{(requestLength > 12 ? " .." : "")} -> {Hex(response, Math.Min(response.Length, 12))} ({response.Length} bytes)");
    }

    // answers no sooner than the request and the response would have crossed a line of Baud
    static void KeepLineSpeed(int bytes)
    {
        if (Baud <= 0) return;
        LineFreeAt = Math.Max(LineFreeAt, Line.Elapsed.TotalSeconds) + bytes * 10.0 / Baud;
        double ahead = LineFreeAt - Line.Elapsed.TotalSeconds;
        if (ahead > 0.002) Thread.Sleep((int)(ahead * 1000));
    }

    static int RequestLength(byte cmd)
    {
        if (cmd >= 0x10 && cmd <= 0x1E) return 2;
        if (cmd >= 0x20 && cmd <= 0x2E) return Groups[cmd - 0x20].Length;
        if (cmd >= 0x50 && cmd <= 0x55) return 2;
        if (cmd == 0x60) return 25;
        if (cmd == 0x61) return 4;
        if (cmd == 0x81 || cmd == 0x90 || cmd == 0x91) return 10;
        return 0;
    }

    static int ResponseLength(byte cmd)
    {
        if (cmd >= 0x10 && cmd <= 0x1E) return Groups[cmd - 0x10].Length;
        switch (cmd)
        {
            case 0x50: case 0x52: case 0x60: return 70;
            case 0x51: return 144;
            case 0x53: return 341;
            case 0x54: return 338;
            case 0x55: return 334;
            case 0x81: case 0x90: case 0x91: return 10;
            default: return 3;   // 0x2X writes, 0x61
        }
    }

    static byte[] Answer(byte[] request)
    {
        byte cmd = request[0];
        if (cmd >= 0x10 && cmd <= 0x1E) return Seal((byte[])Groups[cmd - 0x10].Clone());
        if (cmd >= 0x20 && cmd <= 0x2E)
        {
            var group = (byte[])request.Clone();
            group[0] = 0x33;
            if (cmd == 0x20) Array.Copy(BitConverter.GetBytes((ushort)Version), 0, group, 2, 2);   // the firmware version is not writable
            Groups[cmd - 0x20] = group;
            return Reply(0x33, 3, 0);
        }
        double t = (DateTime.Now - Started).TotalSeconds;
        switch (cmd)
        {
            case 0x50: return Monitor(t);
            case 0x51: return Character(t);
            case 0x52: return PositionTable();
            case 0x53: return Ad(t);
            case 0x54: return Sensor(t);
            case 0x55: return Shc(t);
            case 0x60:
            {
                var b = Monitor(t);
                Array.Copy(request, 3, b, 46, 4);   // EevVoltage
                Array.Copy(request, 7, b, 38, 2);   // PositionTarget
                Array.Copy(request, 7, b, 40, 2);   // PositionNow
                return Seal(b);
            }
            case 0x61: return Reply(0x33, 3, 0);
            case 0x81:
                ProgramSize = BitConverter.ToUInt32(request, 2);
                Image = new MemoryStream();
                Log($"update start: program size {ProgramSize}");
                return Reply(0x33, 10, 0);
            case 0x90:
                Image.Write(request, 2, 8);
                return Reply(0x33, 10, 0);
            default: // 0x91
                return Activate(request[2], BitConverter.ToUInt16(request, 3));
        }
    }

    // 0x91: type 0 commits the image when its CRC matches, type 1 (or anything else) aborts.
    static byte[] Activate(byte type, ushort crc)
    {
        if (type != 0)
        {
            Log($"update aborted (type {type}); stays version {Version}");
            ProgramSize = 0;
            Image = new MemoryStream();
            return Reply(0x33, 10, 0);
        }
        var image = Image.ToArray();
        int size = ProgramSize > 0 ? (int)ProgramSize : image.Length;
        var flash = new byte[size];
        for (int i = 0; i < size; i++) flash[i] = i < image.Length ? image[i] : (byte)0xFF;   // unsent tail stays erased (0xFF)
        ushort calculated = Crc16(flash);
        if (calculated != crc)
        {
            Log($"update activation refused: CRC {crc:X4} sent, {calculated:X4} over {size} bytes ({image.Length} received)");
            return Reply(0x44, 10, 2);   // ParameterError
        }
        Log($"update activated: CRC {crc:X4} over {size} bytes; rebooting for {RebootSeconds}s as version {UpdateVersion}");
        Boot(UpdateVersion, RebootSeconds + StartupSeconds);
        SilentUntil = DateTime.Now.AddSeconds(RebootSeconds);
        return Reply(0x33, 10, 0);
    }

    // CRC-16, CCITT polynomial reflected (0x8408), initial value 0, table driven: as Crc16Manager.CalcByteEnumCrc16Right.
    static readonly ushort[] CrcTable = MakeCrcTable();
    static ushort[] MakeCrcTable()
    {
        var table = new ushort[256];
        for (int i = 0; i < 256; i++)
        {
            ushort c = (ushort)i;
            for (int bit = 0; bit < 8; bit++) c = (c & 1) != 0 ? (ushort)((c >> 1) ^ 0x8408) : (ushort)(c >> 1);
            table[i] = c;
        }
        return table;
    }
    static ushort Crc16(byte[] data)
    {
        ushort crc = 0;
        foreach (byte b in data) crc = (ushort)((crc >> 8) ^ CrcTable[(crc ^ b) & 0xFF]);
        return crc;
    }

    // ---- readings ----
    static double Wave(double t, double period, double amplitude) => amplitude * Math.Sin(2 * Math.PI * t / period);
    static float T1(double t) => (float)(-25 + Wave(t, 60, 3));
    static float T2(double t) => (float)(-30 + Wave(t, 45, 2));
    static float T3(double t) => (float)(-20 + Wave(t, 80, 2.5));
    static float Pressure(double t) => (float)(0.25 + Wave(t, 40, 0.05));
    static float PgTemperature(double t) => (float)(-28 + Wave(t, 40, 2));
    static float SuperheatTarget() => BitConverter.ToSingle(Groups[3], 8);   // Basic.Superheat
    static short Position(double t) => (short)(240 + Wave(t, 50, 80));

    static ushort ErrorStatus()
    {
        ushort bits = ErrorBits;
        if (File.Exists(AlarmFile))
        {
            string text = File.ReadAllText(AlarmFile).Trim();
            bits |= text.Length == 0 ? (ushort)1 : (ushort)ParseNumber(text);
        }
        return bits;
    }

    static byte[] Monitor(double t)
    {
        bool starting = DateTime.Now < ReadyAt;
        var b = new byte[70];
        b[0] = 0x33;
        b[2] = (byte)(starting ? 0 : 1);                   // SignalStart
        b[3] = (byte)(starting ? 1 : 0);                   // SignalInitialize
        PutF(b, 4, T1(t)); PutF(b, 8, T2(t)); PutF(b, 12, T3(t));
        PutF(b, 16, Pressure(t)); PutF(b, 20, PgTemperature(t));
        PutF(b, 24, (float)Wave(t, 14, 0.05));             // LiquidTemperature; LiquidFront/Rear @28/29 stay 0
        PutF(b, 30, SuperheatTarget());
        PutF(b, 34, (float)(SuperheatTarget() + Wave(t, 30, 1.5)));
        Put(b, 38, Position(t)); Put(b, 40, Position(t - 2));
        Array.Copy(Groups[5], 4, b, 42, 4);                // PositionMax, PositionMin from the Position group
        Array.Copy(Groups[11], 2, b, 46, 4);               // EevVoltage from the Eev group
        Put(b, 50, (short)ErrorStatus());
        Put(b, 52, (short)(starting ? 1 : ReadyState));
        Put(b, 54, 1);                                     // StateSwitch
        Put(b, 56, (short)((int)(t / 30) % 2));            // StateThermo: on/off every 30 s
        Put(b, 58, 2);                                     // StateSuperheat
        Put(b, 64, 1);                                     // StateEev
        Put(b, 68, (short)Version);
        return Seal(b);
    }

    static byte[] Character(double t)
    {
        var b = new byte[144];
        b[0] = 0x33;
        float[] temps = { T1(t), T2(t), T3(t) };
        for (int s = 0; s < 3; s++)
        {
            int o = 2 + s * 32;
            PutF(b, o, temps[s]); PutF(b, o + 4, temps[s]);
            PutF(b, o + 8, 1000 + 3.9f * temps[s]);         // resistance [Ω]
            PutF(b, o + 12, 1900 + 10 * temps[s]); PutF(b, o + 16, 1000 + 10 * temps[s]);
            PutF(b, o + 20, temps[s]); PutF(b, o + 24, 1000 + 3.9f * temps[s]); PutF(b, o + 28, 200 + temps[s]);
        }
        PutF(b, 98, PgTemperature(t)); PutF(b, 102, Pressure(t)); PutF(b, 106, Pressure(t));
        PutF(b, 110, 4 + 16 * (Pressure(t) + 0.101f) / 2.101f);   // current [mA]
        PutF(b, 114, 1200); PutF(b, 118, 2400); PutF(b, 122, 3600);
        PutF(b, 126, 46); PutF(b, 130, 0.1f); Put(b, 134, 2100);
        PutF(b, 136, 0.3f); PutF(b, 140, 210);
        return Seal(b);
    }

    // Max s16[17]@2 and Min s16[17]@36 for -70..+10 ℃ in steps of 5.
    static byte[] PositionTable()
    {
        var b = new byte[70];
        b[0] = 0x33;
        for (int i = 0; i < 17; i++)
        {
            Put(b, 2 + i * 2, (short)(160 + 16 * i));
            Put(b, 36 + i * 2, (short)(40 + 6 * i));
        }
        return Seal(b);
    }

    // Index u8@2, TemperatureSensor u16@3, then 8 blocks of 42 bytes (Average u16 + 20 samples u16) from @5.
    static byte[] Ad(double t)
    {
        var b = new byte[341];
        b[0] = 0x33;
        b[2] = (byte)((int)t % 20);
        Put(b, 3, (short)((int)t % 3));
        for (int k = 0; k < 8; k++)
        {
            int o = 5 + k * 42;
            short average = (short)(1000 + 300 * k + Wave(t, 60, 20));
            Put(b, o, average);
            for (int i = 0; i < 20; i++) Put(b, o + 2 + i * 2, (short)(average + (i % 5) - 2));
        }
        return Seal(b);
    }

    static byte[] Sensor(double t)
    {
        var b = new byte[338];
        b[0] = 0x33;
        float[] temps = { T1(t), T2(t), T3(t) };
        for (int s = 0; s < 3; s++)
        {
            int o = 2 + s * 36;
            PutF(b, o, temps[s]); PutF(b, o + 4, temps[s]); PutF(b, o + 8, temps[s]);
            PutF(b, o + 12, 1000 + 3.9f * temps[s]);
        }
        PutF(b, 203, PgTemperature(t)); PutF(b, 207, Pressure(t)); PutF(b, 211, Pressure(t)); PutF(b, 215, Pressure(t));
        PutF(b, 219, 4 + 16 * (Pressure(t) + 0.101f) / 2.101f);
        PutF(b, 296, 46); PutF(b, 300, 46); PutF(b, 310, 0.3f);
        return Seal(b);
    }

    static byte[] Shc(double t)
    {
        var b = new byte[334];
        b[0] = 0x33;
        Put(b, 0x0A, (short)(DateTime.Now < ReadyAt ? 1 : ReadyState));
        Array.Copy(Groups[4], 2, b, 0x18, 4);              // ThermoTemperatureTarget from the Thermo group
        PutF(b, 0x2B, SuperheatTarget());
        PutF(b, 0x2F, (float)(SuperheatTarget() + Wave(t, 30, 1.5)));
        Put(b, 0x37, Position(t));
        Put(b, 0x12A, (short)Version);                     // LinkVersion
        return Seal(b);
    }

    // ---- frames ----
    static byte Checksum(byte[] b)
    {
        int sum = 0xAA + b[0];
        for (int i = 2; i < b.Length; i++) sum += b[i];
        return (byte)sum;
    }
    static byte[] Seal(byte[] b) { b[1] = Checksum(b); return b; }
    static byte[] Reply(byte head, int length, byte code)
    {
        var b = new byte[length];
        b[0] = head;
        b[2] = code;
        return Seal(b);
    }
    static void Put(byte[] b, int offset, short value) => Array.Copy(BitConverter.GetBytes(value), 0, b, offset, 2);
    static void PutF(byte[] b, int offset, float value) => Array.Copy(BitConverter.GetBytes(value), 0, b, offset, 4);
    static long ParseNumber(string s) =>
        s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt64(s.Substring(2), 16) : long.Parse(s);
    static string Hex(byte[] b, int count) => BitConverter.ToString(b, 0, count).Replace('-', ' ');
    static void Log(string text)
    {
        if (!Quiet) Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {text}");
    }
}
