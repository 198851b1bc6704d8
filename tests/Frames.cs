using System;
using System.Security.Cryptography;

namespace PCComm.Tests
{
    /// <summary>Builds receiver frames in the layout of the modules (spec/radio.md).</summary>
    public static class Frames
    {
        public static byte[] Address(string numer)
        {
            byte[] a = new byte[4];
            for (int i = 0; i < 4; i++) a[i] = Convert.ToByte(numer.Substring(6 - 2 * i, 2), 16);
            return a;
        }

        /// <summary>A short frame of the given C field (request 0x46, acknowledge 0x00).</summary>
        public static byte[] Short(string numer, byte c)
        {
            byte[] r = new byte[] { 9, c, 0xB4, 0x09, 0, 0, 0, 0, 0x10, 0x1B };
            Address(numer).CopyTo(r, 4);
            return r;
        }

        /// <summary>
        /// A full data frame: temperature (hundredths of a degree) and humidity (tenths of %RH)
        /// blocks, status byte, module time and twelve history words; encrypted with key when one
        /// is given.
        /// </summary>
        public static byte[] Data(string numer, short temp, ushort hum, byte status, DateTime czas, byte[] key = null, byte access = 0x21)
        {
            int k = key == null ? 0 : 2;
            byte[] r = new byte[113 + k];
            r[0] = (byte)(r.Length - 1);
            r[1] = 0x44; r[2] = 0xB4; r[3] = 0x09;
            Address(numer).CopyTo(r, 4);
            r[8] = 0x10; r[9] = 0x1B; r[10] = 0x7A; r[11] = access; r[12] = status;
            r[14] = (byte)(key == null ? 0 : 5);
            if (key != null) { r[15] = 0x2F; r[16] = 0x2F; }
            r[20 + k] = 0x65;
            foreach (int p in new[] { 17, 21, 26, 30, 34, 38, 42 }) Word(r, p + k, (ushort)temp);
            r[45 + k] = 0xFB;
            foreach (int p in new[] { 47, 52, 58, 63, 68, 73, 78 }) Word(r, p + k, hum);
            r[82 + k] = (byte)czas.Second; r[83 + k] = (byte)czas.Minute; r[84 + k] = (byte)czas.Hour;
            r[85 + k] = (byte)(czas.Day | ((czas.Year - 2000) & 7) << 5);
            r[86 + k] = (byte)(czas.Month | ((czas.Year - 2000) >> 3) << 4);
            for (int i = 0; i < 12; i++) { r[89 + k + 2 * i] = 0x34; r[90 + k + 2 * i] = 0x02; }
            if (key != null) Encrypt(r, key);
            return r;
        }

        private static void Word(byte[] r, int p, ushort v)
        {
            r[p] = (byte)(v & 0xFF);
            r[p + 1] = (byte)(v >> 8);
        }

        private static void Encrypt(byte[] r, byte[] key)
        {
            byte[] iv = new byte[16];
            iv[0] = 0xB4; iv[1] = 0x09;
            Array.Copy(r, 4, iv, 2, 4);
            iv[6] = r[8]; iv[7] = r[9];
            for (int i = 8; i < 16; i++) iv[i] = r[11];
            int n = (r.Length - 15) / 16 * 16;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                aes.CreateEncryptor(key, iv).TransformBlock((byte[])r.Clone(), 15, n, r, 15);
            }
        }
    }
}
