using System;
using Xunit;

namespace PCComm.Tests
{
    public class DecodingTests
    {
        [Fact]
        public void ModuleTimeIsUnpackedAndOutOfRangeFieldsFallBack()
        {
            var form = FormHost.Bare();
            Assert.Equal(new DateTime(2026, 12, 13, 10, 20, 30).ToString(), form.DataCzas13757(30, 20, 10, 13 | (26 & 7) << 5, 12 | (26 >> 3) << 4, 0));
            Assert.Equal(new DateTime(2000, 1, 1, 0, 0, 0).ToString(), form.DataCzas13757(60, 60, 24, 0, 13, 0));
            form.Dispose();
        }

        [Fact]
        public void TemperaturesAreSignedHundredths()
        {
            var form = FormHost.Bare();
            Assert.Equal(24.0, form.wartoscZeZnakiem(0x0960));
            Assert.Equal(-2.0, form.wartoscZeZnakiem(0xFF38));
            Assert.Equal(-327.68, form.wartoscZeZnakiem(0x8000));
            form.Dispose();
        }
    }
}
