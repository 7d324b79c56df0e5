// Stand-in for the battery-management board, which these machines lack. One table of registers (the
// Modbus map that src/Comm/ModbusRtuProtocol.cs parses) holds its measurements and stored parameters,
// and every answer is computed from that table and the request:
//  - Modbus RTU on the board's end of a pseudo-terminal, linked as SIMBOARD_TTY (default /dev/ttyUSB0);
//  - CAN frames (as src/Comm/CanProtocols.cs parses them) carried over loopback UDP by the adapter
//    stand-ins, at SIMBOARD_CAN (default 127.0.0.1:15760): 13-byte datagrams, id (big-endian), length, 8 data bytes.
// "mono SimBoard.exe set REG VALUE" changes one register of the running board (decimal or 0x.. numbers).
// Registers of the table that stand for a faulty board: 0x2F0 nonzero = it refuses upgrade requests (with
// that cause, 1-10) and erasing the alarm records; 0x2F1 nonzero = it answers nothing on either link;
// 0x2F2 nonzero = the register with that number is write-protected (Modbus exception 03, CAN reply 0).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

static class SimBoard
{
    static readonly ushort[] R = new ushort[0x300];
    static readonly List<byte[]> His = new List<byte[]>();
    static readonly Queue<byte[]> CanOut = new Queue<byte[]>();
    static TimeSpan clockOffset;
    static readonly byte[] blk = new byte[256];
    static int blkPos, blkNo, blocks;
    static UdpClient udp;
    static IPEndPoint host;
    static int Addr { get { return R[0x100]; } }

    // CAN SET id, GET id, first register, kind: 0 = one byte, n = n registers (paged 7 bytes a frame past 8 bytes).
    static readonly int[] Map = {
        0x1600, 0x1601, 0x100, 0,  0x1604, 0x1605, 0x106, 0,  0x1606, 0x1607, 0x109, 2,  0x1608, 0x1609, 0x10B, 2,
        0x160A, 0x160B, 0x10D, 2,  0x160C, 0x160D, 0x10F, 2,  0x160E, 0x160F, 0x111, 0,  0x1610, 0x1611, 0x112, 0,
        0x1612, 0x1613, 0x11C, 1,  0x1614, 0x1615, 0x11E, 1,  0x1616, 0x1617, 0x115, 1,  0x1618, 0x1619, 0x11F, 0,
        0x161A, 0x161B, 0x123, 3,  0x161C, 0x161D, 0x113, 0,  0x161E, 0, 0x116, 1,        0x161F, 0, 0x117, 1,
        0x1620, 0x1621, 0x120, 0,  0x1622, 0x1623, 0x12C, 0,  0x1624, 0x1625, 0x12B, 0,  0x162A, 0x162B, 0x121, 0,
        0x162C, 0x162D, 0x122, 0,  0x162E, 0x162F, 0x17F, 7,  0, 0x1630, 0x178, 7,        0, 0x1631, 0x186, 7,
        0x1632, 0x1633, 0x18D, 14, 0x1634, 0x1635, 0x19B, 16, 0x1636, 0x1637, 0x1AB, 24, 0x1643, 0x1644, 0x172, 0,
        0x1645, 0x1646, 0x119, 0,  0x164E, 0x164F, 0x177, 0,  0x1656, 0x1657, 0x1F5, 0,  0x1658, 0x1659, 0x114, 1,
        0x165A, 0x165B, 0x129, 2,  0x1701, 0x1700, 0x203, 10, 0, 0x1702, 0x20D, 2,        0, 0x1703, 0x200, 3,
        0x170C, 0x170D, 0x1FD, 0,  0x170E, 0x170F, 0x1FE, 0,  0x1710, 0, 0x1FC, 0,        0x1712, 0x1713, 0x1FF, 0,
    };

    static void Main(string[] args)
    {
        string[] a = (Environment.GetEnvironmentVariable("SIMBOARD_CAN") ?? "127.0.0.1:15760").Split(':');
        var ep = new IPEndPoint(IPAddress.Parse(a[0]), int.Parse(a[1]));
        if (args.Length == 3 && args[0] == "set")
        {
            byte[] cmd = Encoding.ASCII.GetBytes(string.Join(" ", args));
            new UdpClient().Send(cmd, cmd.Length, ep);
            return;
        }
        Init();
        udp = new UdpClient(AddressFamily.InterNetwork) { ExclusiveAddressUse = true }; // a second board fails here
        udp.Client.Bind(ep);
        new Thread(Serial) { IsBackground = true }.Start();
        new Thread(CanSender) { IsBackground = true }.Start();
        Console.WriteLine("CAN on udp " + ep);
        while (true)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            byte[] d;
            try { d = udp.Receive(ref from); } catch (SocketException) { continue; }
            lock (R) OnUdp(d, from);
        }
    }

    static void Set(int reg, params int[] v) { for (int i = 0; i < v.Length; i++) R[reg + i] = (ushort)v[i]; }

    static void Str(int reg, int n, string s)
    {
        for (int i = 0; i < 2 * n; i++) SetByte(reg, i, i < s.Length ? (byte)s[i] : (byte)0);
    }

    static void SetByte(int reg, int pos, byte b)
    {
        int r = reg + pos / 2;
        R[r] = (ushort)(pos % 2 == 0 ? b << 8 | R[r] & 0xFF : R[r] & 0xFF00 | b);
    }

    static void Init()
    {
        for (int i = 0; i < 16; i++) R[i] = (ushort)(3290 + i * 7 % 23);
        Set(48, 65, 66, 64, 67);
        Set(57, 30052, 856, 0, 16, 4);
        Set(72, 1, 1, 0, 856, 12, 0, 30000);
        Set(82, 1, 1, 0, 0, 0);
        Set(89, 4280, 68, 66, 65, 0, 0, 0, 30000);
        Set(106, 30000, 0x10);
        Set(116, 30052, 1000, 0, 2048, 0, 0, 0x0102, 0x0300);
        Set(0x100, 1, 16, 1, 16, 0, 0, 4, 0, 0, 1, 34464, 1, 32464, 18, 54352, 18, 20352);
        Set(0x111, 40, 50, 1, 51200, 6, 856, 1000, 1000, 1, 3400, 30, 10, 100, 1000, 3, 0x55, 1, 1);
        Set(0x129, 24 << 8 | 5, 20 << 8);
        Set(0x130, 3550, 3650, 3450, 2000, 2900, 2700, 2950, 2000, 568, 584, 552, 2000, 464, 432, 472, 2000,
            28950, 28900, 5000, 28500, 1000, 31050, 31100, 5000, 31500, 1000, 95, 100, 90, 2000, 42, 40, 45, 2000,
            100, 105, 95, 2000, 25, 20, 30, 2000, 300, 500, 200, 2000, 10, 15, 8, 2000, 100, 50, 150, 2000,
            120, 130, 110, 2000, 100, 105, 95, 2000, 500, 200, 1, 0, 1, 5, 0, 0, 0, 1);
        Set(0x1C3, 3700, 3450, 1000, 2500, 2950, 1000, 592, 552, 1000, 400, 472, 1000, 105, 90, 1000, 35, 45, 1000,
            110, 95, 1000, 15, 30, 1000, 800, 200, 1000, 20, 8, 1000, 20, 150, 1000, 140, 110, 1000, 110, 95, 1000);
        Str(0x178, 7, "SIM-SW-1.0.3"); Str(0x17F, 7, "SIM-HW-A1"); Str(0x186, 7, "SIM-PV-1.0");
        Str(0x18D, 14, "SIMBOARD-000001"); Str(0x19B, 16, "SIM-BATTERY-CODE"); Str(0x1AB, 24, "127.0.0.1");
        Str(0x1EA, 7, "SLV-SW-1.0"); Str(0x1F1, 4, "SLV-HW1");
        Set(0x1F5, 75);
        Set(0x200, 0x0C1A, 0x2B3C, 0x4D5E);
        Str(0x203, 10, "SIM-BMS-BT");
        Set(0x20D, 0x0102, 0x0300);
        Update();
        for (int k = 1; k <= 3; k++) His.Add(Record(k));
    }

    // Values that follow from others: life counter, pack clock, pack voltage and the extremes.
    static void Update()
    {
        R[59] = (ushort)(Environment.TickCount / 1000 & 0xFF);
        DateTime t = DateTime.Now + clockOffset;
        R[97] = R[0x123] = (ushort)((t.Year - 2000) << 8 | t.Month);
        R[98] = R[0x124] = (ushort)(t.Day << 8 | t.Hour);
        R[99] = R[0x125] = (ushort)(t.Minute << 8 | t.Second);
        int n = Math.Min((int)R[60], 48), m = Math.Min((int)R[61], 8);
        if (n > 0)
        {
            ushort[] c = R.Take(n).ToArray();
            int hi = Array.IndexOf(c, c.Max()), lo = Array.IndexOf(c, c.Min()), sum = c.Sum(x => (int)x);
            Set(56, sum / 100);
            Set(62, c[hi], hi + 1, c[lo], lo + 1, c[hi] - c[lo]);
            Set(87, sum / n, R[56] * Math.Abs(R[57] - 30000) / 100);
        }
        if (m > 0)
        {
            ushort[] c = R.Skip(48).Take(m).ToArray();
            int hi = Array.IndexOf(c, c.Max()), lo = Array.IndexOf(c, c.Min());
            Set(67, c[hi], hi + 1, c[lo], lo + 1, c[hi] - c[lo]);
        }
    }

    static bool Locked(int reg, int n) { return R[0x2F2] != 0 && R[0x2F2] >= reg && R[0x2F2] < reg + n; }

    static void Write(int reg, int v)
    {
        if (reg < 0 || reg >= R.Length) return;
        R[reg] = (ushort)v;
        if (reg == 0x116) R[58] = R[reg];
        else if (reg == 0x121 || reg == 0x122) R[82 + reg - 0x121] = R[reg];
        else if (reg == 0x1F8) R[86] = R[reg];
        else if (reg == 0xFA || reg == 0xFB) R[101] = (ushort)(v != 0 ? R[101] | 0x100 << (reg - 0xFA) : R[101] & ~(0x100 << (reg - 0xFA)));
        else if (reg == 0x125)
        {
            try { clockOffset = new DateTime(2000 + (R[0x123] >> 8), R[0x123] & 0xFF, R[0x124] >> 8, R[0x124] & 0xFF, R[0x125] >> 8, R[0x125] & 0xFF) - DateTime.Now; }
            catch (ArgumentException) { }
        }
    }

    // One stored alarm record (vmStaticData.ParseEventAlarm layout), taken from the table; sum of bytes 0..126 is 0, byte 127 is 0.
    static byte[] Record(int k)
    {
        DateTime t = DateTime.Now.AddHours(-7 * k);
        var r = new byte[128];
        P(t.Year - 2000, t.Month, t.Day, t.Hour, t.Minute, t.Second, 100 + k, k << 4 | k % 2, R[56], R[57], R[58],
          R[82] | R[83] << 1, R[62], R[63] & 0xFF, R[64], R[65] & 0xFF, R[67] & 0xFF, R[68] & 0xFF, R[69] & 0xFF, R[70] & 0xFF, 0,
          H(0, 24), new byte[16], L(48, 4), R[90] & 0xFF, 0, R[0x117]).CopyTo(r, 0);
        r[126] = (byte)-r.Take(126).Sum(x => x);
        return r;
    }

    // ushort: two bytes, high first; uint: four bytes; byte[]: as is; int or byte: one byte.
    static byte[] P(params object[] p)
    {
        var l = new List<byte>();
        foreach (object o in p)
        {
            if (o is ushort) l.AddRange(new[] { (byte)((ushort)o >> 8), (byte)(ushort)o });
            else if (o is uint) l.AddRange(BitConverter.GetBytes((uint)o).Reverse());
            else if (o is byte[]) l.AddRange((byte[])o);
            else l.Add((byte)Convert.ToInt32(o));
        }
        return l.ToArray();
    }

    static byte[] H(int reg, int n) { return P(Enumerable.Range(reg, n).Select(i => (object)(i < R.Length ? R[i] : (ushort)0)).ToArray()); }
    static byte[] L(int reg, int n) { return R.Skip(reg).Take(n).Select(x => (byte)x).ToArray(); }

    static ushort Crc16(byte[] b, int n)
    {
        int c = 0xFFFF;
        for (int i = 0; i < n; i++)
        {
            c ^= b[i];
            for (int j = 0; j < 8; j++) c = (c & 1) != 0 ? c >> 1 ^ 0xA001 : c >> 1;
        }
        return (ushort)c;
    }

    static byte[] WithCrc(byte[] f) { ushort c = Crc16(f, f.Length); return P(f, c & 0xFF, c >> 8); }

    // ---------------------------------------------------------------- Modbus RTU
    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern int open(string path, int flags);
    [DllImport("libc")] static extern int tcgetattr(int fd, byte[] t);
    [DllImport("libc")] static extern void cfmakeraw(byte[] t);
    [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] t);
    [DllImport("libc")] static extern IntPtr read(int fd, byte[] b, IntPtr n);
    [DllImport("libc")] static extern IntPtr write(int fd, byte[] b, IntPtr n);
    [DllImport("libc")] static extern int symlink(string target, string link);
    [DllImport("libc")] static extern int unlink(string path);
    [DllImport("libc")] static extern IntPtr readlink(string path, byte[] b, IntPtr n);

    static void Serial()
    {
        string link = Environment.GetEnvironmentVariable("SIMBOARD_TTY") ?? "/dev/ttyUSB0";
        int m = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
        grantpt(m);
        unlockpt(m);
        string pts = Marshal.PtrToStringAnsi(ptsname(m));
        int s = open(pts, 2 | 0x100); // kept open, so the line stays up while the program closes and reopens it
        var t = new byte[256];
        tcgetattr(s, t);
        cfmakeraw(t);
        tcsetattr(s, 0, t);
        if ((long)readlink(link, new byte[256], (IntPtr)256) >= 0 || !File.Exists(link)) unlink(link);
        Console.WriteLine(symlink(pts, link) == 0 ? "Modbus RTU on " + link + " -> " + pts : "Modbus RTU on " + pts + " (cannot link " + link + ")");
        var acc = new List<byte>();
        var buf = new byte[512];
        while (true)
        {
            int n = (int)read(m, buf, (IntPtr)buf.Length);
            if (n <= 0) { Thread.Sleep(50); continue; }
            acc.AddRange(buf.Take(n));
            while (acc.Count >= 8)
            {
                if (acc[0] == 'A' && acc[1] == 'T') // the Bluetooth module's AT commands: the name query
                {
                    int end = acc.IndexOf((byte)'\n');
                    if (end < 0) break;
                    string cmd = Encoding.ASCII.GetString(acc.Take(end + 1).ToArray()).Trim();
                    acc.RemoveRange(0, end + 1);
                    string answer;
                    lock (R) answer = cmd == "AT+NAME=?" ? "+NAME=" + Encoding.ASCII.GetString(H(0x203, 10)).TrimEnd('\0') : "ERROR";
                    Console.WriteLine("{0} -> {1}", cmd, answer);
                    byte[] text = Encoding.ASCII.GetBytes(answer);
                    write(m, text, (IntPtr)text.Length);
                    continue;
                }
                int fn = acc[1], len = fn == 0x10 ? 8 + 2 * (acc[4] << 8 | acc[5]) : 8;
                if (acc[0] < 0x81 || acc[0] > 0x90 || fn != 3 && fn != 6 && fn != 0x10 || len > 300) { acc.RemoveAt(0); continue; }
                if (acc.Count < len) break;
                byte[] f = acc.Take(len).ToArray();
                if (Crc16(f, len) != 0) { acc.RemoveAt(0); continue; }
                acc.RemoveRange(0, len);
                byte[] reply;
                lock (R) reply = f[0] == 0x80 + Addr ? Modbus(f) : null;
                if (reply != null && R[0x2F1] == 0) write(m, reply, (IntPtr)reply.Length);
            }
        }
    }

    static byte[] Modbus(byte[] f)
    {
        int fn = f[1], reg = f[2] << 8 | f[3], val = f[4] << 8 | f[5];
        byte me = (byte)(0x50 + Addr);
        Update();
        if (fn == 3)
        {
            int k = reg - 0x3000;
            byte[] data = reg >= 0x3000 ? P((ushort)k, (ushort)His.Count, 0, k >= 1 && k <= His.Count ? His[k - 1] : new byte[128]) : H(reg, val);
            return WithCrc(P(me, 3, data.Length, data));
        }
        Console.WriteLine("modbus write 0x{0:X3} ({1})", reg, fn == 6 ? "value " + val : val + " registers");
        if (Locked(reg, fn == 6 ? 1 : val)) return WithCrc(P(me, fn | 0x80, 3)); // illegal data value
        if (fn == 6)
        {
            if (reg == 0x3000) { if (R[0x2F0] == 0) His.Clear(); else val = 0; } else Write(reg, val);
            return WithCrc(P(me, 6, (ushort)reg, (ushort)val));
        }
        ushort[] w = Enumerable.Range(0, val).Select(i => (ushort)(f[6 + 2 * i] << 8 | f[7 + 2 * i])).ToArray();
        int answer = val;
        if (reg == 0xF05) answer = 0xAA;                  // upgrade query: this is a master
        else if (reg == 0xF01) { blocks = 0; answer = R[0x2F0] == 0 ? 0xAA00 : 0x5500 | R[0x2F0] & 0xFF; } // upgrade request accepted or refused
        else if (reg == 0xF02)
        {
            byte[] b = w.Skip(2).Take(128).SelectMany(x => new[] { (byte)(x >> 8), (byte)x }).ToArray();
            ushort c = Crc16(b, 256);
            if ((c & 0xFF) << 8 != (w[130] & 0xFF00) || c >> 8 != (w[130] & 0xFF))
                return WithCrc(P(me, 0x10, (ushort)0xF04, (ushort)((w[0] << 16 | w[1]) / 256))); // ask to resend this block
            blocks++;
            answer = 0xAA00;
        }
        else if (reg == 0xF03) answer = blocks > 0 ? 0xAA00 : 0x5501;
        else for (int i = 0; i < val; i++) Write(reg + i, w[i]);
        return WithCrc(P(me, 0x10, (ushort)reg, (ushort)answer));
    }

    // ---------------------------------------------------------------- CAN
    static uint Rid(int top, int dd) { return (uint)(top << 24 | dd << 16 | 0x8000 | Addr); }

    static void Send(uint id, byte[] d)
    {
        var f = new byte[13];
        P(id, 8).CopyTo(f, 0);
        Array.Copy(d, 0, f, 5, Math.Min(8, d.Length));
        lock (CanOut) { CanOut.Enqueue(f); Monitor.Pulse(CanOut); }
    }

    // Frames go out a few ms apart, as on a bus, so the program's 20-frame receive list is not overrun.
    static void CanSender()
    {
        while (true)
        {
            byte[] f;
            lock (CanOut)
            {
                while (CanOut.Count == 0) Monitor.Wait(CanOut);
                f = CanOut.Dequeue();
            }
            try { udp.Send(f, f.Length, host); } catch (SocketException) { }
            Thread.Sleep(6);
        }
    }

    static int Num(string s) { return s.StartsWith("0x") ? Convert.ToInt32(s, 16) : int.Parse(s); }

    static void OnUdp(byte[] d, IPEndPoint from)
    {
        if (d.Length > 4 && d[0] == 's')
        {
            string[] a = Encoding.ASCII.GetString(d).Split(' ');
            Write(Num(a[1]), Num(a[2]));
            Console.WriteLine("set 0x{0:X3} = {1}", Num(a[1]), Num(a[2]));
            return;
        }
        if (d.Length < 13 || R[0x2F1] != 0) return;
        host = from;
        uint id = (uint)(d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]);
        byte[] data = d.Skip(5).Take(8).ToArray();
        int top = (int)(id >> 24), dd = (int)(id >> 16 & 0xFF), to = (int)(id >> 8 & 0xFF);
        if ((id & 0xFF) != 0x80 || to != Addr && to != 0xFF) return;
        Update();
        if (top == 0x04) Periodic();
        else if (top == 0x16 || top == 0x17) CanEvent(top << 8 | dd, data);
        else if (top == 0x00) CanUpgrade(dd, data);
    }

    static void Periodic()
    {
        for (int i = 0; i * 3 < Math.Min((int)R[60], 48); i++) Send(Rid(4, 0), P(i + 1, R[3 * i], R[3 * i + 1], R[3 * i + 2]));
        Send(Rid(4, 1), P(1, L(48, 7)));
        Send(Rid(4, 2), P(R[56], R[57], R[58], R[59] & 0xFF));
        Send(Rid(4, 3), P(R[88], R[89], L(90, 4)));
        Send(Rid(4, 4), P(R[62], R[63] & 0xFF, R[64], R[65] & 0xFF, R[66]));
        Send(Rid(4, 5), L(67, 5));
        Send(Rid(4, 6), L(82, 5));
        Send(Rid(4, 7), P(L(72, 3), R[101] >> 8, R[101] & 0xFF, R[0x1FC] & 0xFF));
        Send(Rid(4, 8), P(L(60, 2), (uint)(R[75] * 100), R[76]));
        Send(Rid(4, 0xA), P(R[77] & 0xFF, 0, R[78], R[79], R[80]));
        Send(Rid(4, 0xB), P(0, 0, R[107] & 0xFF));
        Send(Rid(4, 0xC), H(97, 3));
        Send(Rid(4, 0xD), P(R[95] & 0xFF, R[96], R[0x117], R[120]));
        for (int idx = 1; idx <= 2; idx++)
            Send(Rid(4, 0xE), P(idx, Enumerable.Range(idx * 7 - 7, 7).Select(j => (byte)(R[109 + j / 2] >> (j % 2 * 8))).ToArray()));
        Send(Rid(4, 0xF), P((ushort)(R[116] - 27000), R[117], R[118], R[119]));
    }

    // Register of a threshold: k = SET id - 0x1680 (GET id - 0x16B0), sel = group << 4 | level.
    static int ThrReg(int k, int sel)
    {
        int g = sel >> 4, l = sel & 15;
        if (k == 4 || k == 5) return g == 1 && l == 1 ? 0x140 + 5 * (k - 4) : g >= 2 && g <= 3 && l >= 1 && l <= 2 ? 0x140 + 5 * (k - 4) + 2 * g - 4 + l : -1;
        if (k >= 0xF) return g == 1 && l == 1 ? new[] { 0x11A, 0x11B, 0x16E }[k - 0xF] : k == 0x11 && g == 1 && l == 2 ? 0x16F : -1;
        int[] b2 = { 0x130, 0x138, 0x134, 0x13C, 0, 0, 0x14A, 0x152, 0x14E, 0x156, 0x15A, 0x15E, 0x162, 0x166, 0x16A };
        int[] b3 = { 0x1C3, 0x1C9, 0x1C6, 0x1CC, 0, 0, 0x1CF, 0x1D5, 0x1D2, 0x1D8, 0x1DB, 0x1DE, 0x1E1, 0x1E4, 0x1E7 };
        int[] off2 = { -1, 1, 3, 2 }, off3 = { -1, 0, 2, 1 };
        if (g == 1 && l == 1) return b2[k];
        if (g == 2 && l >= 1 && l <= 3) return b2[k] + off2[l];
        if (g == 3 && l >= 1 && l <= 3) return b3[k] + off3[l];
        return -1;
    }

    static void CanEvent(int id, byte[] d)
    {
        uint rid = Rid(id >> 8, id & 0xFF);
        bool get = id >= 0x16B0 && id <= 0x16C1;
        if (get || id >= 0x1680 && id <= 0x1691)
        {
            int reg = ThrReg(id - (get ? 0x16B0 : 0x1680), d[2]);
            bool ok = reg >= 0 && !Locked(reg, 1);
            if (!get && ok) Write(reg, d[3] << 8 | d[4]);
            Send(rid, get ? P(1, 2, d[2], reg >= 0 ? R[reg] : (ushort)0) : P(ok ? 1 : 0));
            return;
        }
        for (int i = 0; i < Map.Length; i += 4)
        {
            int reg = Map[i + 2], n = Map[i + 3];
            if (id == Map[i + 1])
            {
                if (n == 0) Send(rid, P(R[reg] & 0xFF));
                else if (n <= 4) Send(rid, H(reg, n));
                else for (int p = 0; p * 7 < 2 * n; p++) Send(rid, P(p + 1, H(reg, n).Concat(new byte[7]).Skip(p * 7).Take(7).ToArray()));
                return;
            }
            if (id == Map[i])
            {
                Console.WriteLine("can set 0x{0:X4}: {1}", id, BitConverter.ToString(d));
                if (Locked(reg, Math.Max(n, 1))) { Send(rid, P(0)); return; }
                if (id == 0x1622) Write(0x12B, d[1]); // inverter brand and port type in one frame
                if (n == 0) Write(reg, id == 0x1604 ? d[1] : d[0]);
                else if (n <= 4) for (int j = 0; j < n; j++) Write(reg + j, d[2 * j] << 8 | d[2 * j + 1]);
                else for (int j = 0; j < 7 && d[0] > 0 && d[0] * 7 - 7 + j < 2 * n; j++) SetByte(reg, d[0] * 7 - 7 + j, d[1 + j]);
                Send(rid, P(1));
                return;
            }
        }
        if (id == 0x1639)
        {
            int k = d[1] << 8 | d[2];
            if (k >= 1 && k <= His.Count)
                for (int f = 0; f < 19; f++) Send(rid, P(f, His[k - 1].Concat(new byte[5]).Skip(7 * f).Take(7).ToArray()));
            else Send(rid, P(0xFF, 0, 0, (ushort)His.Count));
            return;
        }
        Console.WriteLine("can command 0x{0:X4}: {1}", id, BitConverter.ToString(d));
        if (id == 0x1638 && R[0x2F0] == 0) His.Clear();
        else if (id == 0x1650 && (d[1] == 0 || d[1] == 3 || d[1] == 4)) Write(d[1] == 0 ? 0xFA : d[1] == 3 ? 0xFB : 0x1F8, d[0]);
        Send(rid, P(id == 0x1638 && R[0x2F0] != 0 ? 0 : 1));
    }

    static void CanUpgrade(int dd, byte[] d)
    {
        if (dd == 1) { blocks = 0; Send(Rid(0, 1), P(R[0x2F0] == 0 ? 0xAA : 0x55, R[0x2F0] & 0xFF)); Console.WriteLine("upgrade request answered, refusal 0x2F0 = {0}", R[0x2F0]); }
        else if (dd == 2) { blkNo = (d[0] << 24 | d[1] << 16 | d[2] << 8 | d[3]) / 256; blkPos = 0; }
        else if (dd == 3 && blkPos < 256) { Array.Copy(d, 0, blk, blkPos, 8); blkPos += 8; }
        else if (dd == 4)
        {
            ushort c = Crc16(blk, 256);
            bool ok = blkPos == 256 && d[0] == (c & 0xFF) && d[1] == c >> 8;
            if (ok) blocks++;
            Send(Rid(0, 5), P(ok ? 0xAA : 0x55, ok ? 0 : 8, 0, 0, (ushort)blkNo));
        }
        else if (dd == 6) { Send(Rid(0, 6), P(blocks > 0 ? 0xAA : 0x55, blocks > 0 ? 0 : 1)); Console.WriteLine("upgrade finished, {0} blocks", blocks); }
    }
}
