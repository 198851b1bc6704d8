// Stand-in, not the real radio receiver: there is no receiver here, so this small console
// program plays one on the other end of a socat pty pair. It builds the frames of the modules in a
// module file that the user writes (plain, or AES-encrypted when a key is given), answers every
// 0x37 poll with them, sends a module's installation request when "install NUMBER" is typed, prints
// the configuration that the program sends back and answers with the module's acknowledge.
// Written from the frame layout of shared/spec/radio.md.
//
// Build: mcs -out:Receiver.exe stubs/Receiver.cs     Run: mono Receiver.exe /tmp/ttyRFM1 modules.txt
//
// Module file, one module a line, fields separated by ';' (lines starting with # are comments):
//   number;temperature °C;humidity %RH;status;module time;history;AES key
//   status: the status byte (4 battery, 8 open, 16 sensor, 32 temperature, 64 humidity exceeded)
//   module time: yyyy-MM-dd HH:mm:ss, empty for now; history: twelve values (six temperatures and
//   six humidities) separated by spaces, empty for none; AES key: 32 hex digits, empty for plain.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Threading;

class Receiver
{
    static FileStream port;
    static string moduleFile;
    static byte access = 1;
    static readonly object writeLock = new object();
    static string awaiting;
    static List<byte> configuration = new List<byte>();

    static void Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.WriteLine("usage: mono Receiver.exe PTY MODULE-FILE");
            return;
        }
        port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        moduleFile = args[1];
        new Thread(Listen) { IsBackground = true }.Start();
        Console.WriteLine("Receiver on " + args[0] + ", modules from " + moduleFile + ". Commands: install NUMBER, quit");
        string line;
        while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
        {
            string[] words = line.Trim().Split(' ');
            if (words.Length == 2 && words[0] == "install" && words[1].Length == 8)
            {
                awaiting = words[1];
                configuration.Clear();
                Send(Short(words[1], 0x46));
                Console.WriteLine("Installation request sent for " + words[1]);
            }
        }
    }

    static void Listen()
    {
        byte[] buffer = new byte[256];
        while (true)
        {
            int count = port.Read(buffer, 0, buffer.Length);
            for (int i = 0; i < count; i++)
            {
                if (awaiting != null)
                {
                    configuration.Add(buffer[i]);
                    if (configuration.Count == 37) Configured();
                }
                else if (buffer[i] == 0x37)
                {
                    Poll();
                }
            }
        }
    }

    static void Poll()
    {
        var frames = new List<byte>();
        foreach (string line in File.ReadAllLines(moduleFile))
        {
            if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
            try
            {
                frames.AddRange(Data(line.Split(';')));
            }
            catch (Exception e)
            {
                Console.WriteLine("Skipped line '" + line + "': " + e.Message);
            }
        }
        access++;
        Send(frames.ToArray());
    }

    static void Configured()
    {
        byte[] c = configuration.ToArray();
        string number = c[36].ToString("X2") + c[35].ToString("X2") + c[34].ToString("X2") + c[33].ToString("X2");
        Console.WriteLine("Configuration for module " + number + ":");
        Console.WriteLine("  date and time  {0:X2}.{1:X2}.20{2:X2} {3:X2}:{4:X2}:{5:X2} (day of week {6})", c[1], c[3], c[4], c[5], c[6], c[7], c[2]);
        Console.WriteLine("  configuration  " + BitConverter.ToString(c, 8, 8).Replace("-", " ") + "  conf7 " + c[32].ToString("X2"));
        Console.WriteLine("  temperature {0}, humidity {1}, set date {2}, clear alarms {3}", Bit(c[8], 128), Bit(c[8], 64), Bit(c[8], 16), Bit(c[8], 4));
        Console.WriteLine("  encryption {0}, chosen months {1}, hour range {2}, history {3}", Bit(c[9], 128), Bit(c[9], 64), Bit(c[9], 32), Bit(c[9], 16));
        Console.WriteLine("  months (Jan..Dec) " + Bits(c[10] | c[11] << 8, 12) + ", days (Sun..Sat) " + Bits(c[15], 7));
        Console.WriteLine("  hours {0} to {1}, interval {2} s", (c[12] >> 4) * 2, (c[12] & 15) * 2, c[14] * 256 + c[13]);
        Console.WriteLine("  key            " + BitConverter.ToString(c, 16, 16).Replace("-", ""));
        awaiting = null;
        Send(Short(number, 0x00));
        Console.WriteLine("Acknowledge sent for " + number);
    }

    static string Bit(int value, int mask)
    {
        return (value & mask) != 0 ? "on" : "off";
    }

    static string Bits(int value, int count)
    {
        string s = "";
        for (int i = 0; i < count; i++) s += (value >> i & 1) == 1 ? "1" : "0";
        return s;
    }

    static void Send(byte[] bytes)
    {
        lock (writeLock)
        {
            port.Write(bytes, 0, bytes.Length);
            port.Flush();
        }
    }

    internal static byte[] Address(string number)
    {
        byte[] a = new byte[4];
        for (int i = 0; i < 4; i++) a[i] = Convert.ToByte(number.Substring(6 - 2 * i, 2), 16);
        return a;
    }

    internal static byte[] Short(string number, byte c)
    {
        byte[] r = { 9, c, 0xB4, 0x09, 0, 0, 0, 0, 0x10, 0x1B };
        Address(number).CopyTo(r, 4);
        return r;
    }

    static void Word(byte[] r, int p, int v)
    {
        r[p] = (byte)(v & 0xFF);
        r[p + 1] = (byte)(v >> 8 & 0xFF);
    }

    /// <summary>A full data frame of one line of the module file.</summary>
    internal static byte[] Data(string[] f)
    {
        string key = f.Length > 6 ? f[6].Trim() : "";
        int k = key.Length > 0 ? 2 : 0;
        byte[] r = new byte[113 + k];
        r[0] = (byte)(r.Length - 1);
        r[1] = 0x44; r[2] = 0xB4; r[3] = 0x09;
        Address(f[0].Trim()).CopyTo(r, 4);
        r[8] = 0x10; r[9] = 0x1B; r[10] = 0x7A; r[11] = access;
        r[12] = (byte)(f.Length > 3 && f[3].Trim().Length > 0 ? int.Parse(f[3].Trim()) : 0);
        r[14] = (byte)(k > 0 ? 5 : 0);
        if (k > 0) { r[15] = 0x2F; r[16] = 0x2F; }
        int temperature = (int)Math.Round(double.Parse(f[1], CultureInfo.InvariantCulture) * 100);
        int humidity = (int)Math.Round(double.Parse(f[2], CultureInfo.InvariantCulture) * 10);
        r[19 + k] = 0x02; r[20 + k] = 0x65;
        foreach (int p in new[] { 17, 21, 26, 30, 34, 38, 42 }) Word(r, p + k, temperature);
        r[44 + k] = 0x02; r[45 + k] = 0xFB;
        foreach (int p in new[] { 47, 52, 58, 63, 68, 73, 78 }) Word(r, p + k, humidity);
        DateTime time = f.Length > 4 && f[4].Trim().Length > 0 ? DateTime.ParseExact(f[4].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : DateTime.Now;
        r[80 + k] = 0x04; r[81 + k] = 0x6D;
        r[82 + k] = (byte)time.Second; r[83 + k] = (byte)time.Minute; r[84 + k] = (byte)time.Hour;
        r[85 + k] = (byte)(time.Day | ((time.Year - 2000) & 7) << 5);
        r[86 + k] = (byte)(time.Month | ((time.Year - 2000) >> 3) << 4);
        string[] history = f.Length > 5 ? f[5].Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
        for (int i = 0; i < 12; i++)
        {
            int bcd = i < history.Length ? Convert.ToInt32(((int)Math.Round(double.Parse(history[i], CultureInfo.InvariantCulture) * 10)).ToString("D4"), 16) : 0xFFFF;
            Word(r, 89 + k + 2 * i, bcd);
        }
        if (k > 0) Encrypt(r, Hex(key));
        return r;
    }

    static byte[] Hex(string hex)
    {
        byte[] b = new byte[hex.Length / 2];
        for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
        return b;
    }

    /// <summary>AES-128-CBC of the whole 16-byte blocks from byte 15; IV B4 09, address, version, type, 8 x access.</summary>
    static void Encrypt(byte[] r, byte[] key)
    {
        byte[] iv = new byte[16];
        iv[0] = 0xB4; iv[1] = 0x09;
        Array.Copy(r, 4, iv, 2, 4);
        iv[6] = r[8]; iv[7] = r[9];
        for (int i = 8; i < 16; i++) iv[i] = r[11];
        using (Aes aes = Aes.Create())
        {
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.None;
            aes.CreateEncryptor(key, iv).TransformBlock((byte[])r.Clone(), 15, (r.Length - 15) / 16 * 16, r, 15);
        }
    }
}
