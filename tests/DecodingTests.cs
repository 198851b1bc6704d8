/*
 * Checks decoding helpers of a main form built by FormHost.Bare, which is never shown, and of
 * MarshalHelper. It covers the packed module date, signed hundredths, NUL-ended fixed strings, and
 * a struct read back from a stream that hands out only a few bytes at a time.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace PCComm.Tests
{
    public class DecodingTests
    {
        [Fact]
        public void ModuleTimeIsUnpackedAndOutOfRangeFieldsFallBack()
        {
            var form = FormHost.Bare();
            // Year 26 is split across two bytes. 26 & 7 = 2 goes into the top three bits of the
            // day byte (13 | 64 = 77), and 26 >> 3 = 3 goes into the top nibble of the month byte
            // (12 | 48 = 60).
            Assert.Equal(new DateTime(2026, 12, 13, 10, 20, 30).ToString(), form.DataCzas13757(30, 20, 10, 13 | (26 & 7) << 5, 12 | (26 >> 3) << 4, 0));
            // Every field here is out of range (seconds 60, minutes 60, hours 24, day 0, month
            // 13), and the expected result is 2000-01-01 00:00:00.
            Assert.Equal(new DateTime(2000, 1, 1, 0, 0, 0).ToString(), form.DataCzas13757(60, 60, 24, 0, 13, 0));
            form.Dispose();
        }

        [Fact]
        public void TemperaturesAreSignedHundredths()
        {
            var form = FormHost.Bare();
            Assert.Equal(24.0, form.wartoscZeZnakiem(0x0960));
            // Read as a signed 16-bit value, 0xFF38 is -200, so -2.0; 0x8000 is -32768.
            Assert.Equal(-2.0, form.wartoscZeZnakiem(0xFF38));
            Assert.Equal(-327.68, form.wartoscZeZnakiem(0x8000));
            form.Dispose();
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct Rekord { public int A; public int B; }

        /// <summary>A stream that hands out at most three bytes a read, as a serial line may.</summary>
        private class Kawalki : MemoryStream
        {
            public Kawalki(byte[] dane) : base(dane) { }
            public override int Read(byte[] buffer, int offset, int count) { return base.Read(buffer, offset, Math.Min(count, 3)); }
        }

        [Fact]
        public void FixedFieldsEndAtTheFirstNulAndRecordsAreReadAcrossChunks()
        {
            Assert.Equal("", MarshalHelper.ByteArrayToString(new byte[4]));
            Assert.Equal("ab", MarshalHelper.ByteArrayToString(MarshalHelper.StringToByteArray("ab", 5)));

            // Rekord is eight bytes, so with three-byte reads FromStream has to gather it over
            // three reads of 3, 3 and 2 bytes.
            var stream = new Kawalki(MarshalHelper.ToByteArray(new Rekord { A = 7, B = -2 }));
            Rekord rekord = MarshalHelper.FromStream<Rekord>(stream);
            Assert.Equal(7, rekord.A);
            Assert.Equal(-2, rekord.B);
            // Once the stream is empty a zeroed record is expected, whereas five of eight bytes
            // end in EndOfStreamException.
            Assert.Equal(0, MarshalHelper.FromStream<Rekord>(stream).A);
            Assert.Throws<EndOfStreamException>(() => MarshalHelper.FromStream<Rekord>(new Kawalki(new byte[5])));
        }
    }
}
