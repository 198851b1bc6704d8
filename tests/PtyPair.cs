/*
 * Starts socat to link two raw pseudo-terminals through symlinks named from a fresh Guid in the
 * temp directory, so the program opens PortPath as its serial port while the test holds FarPath as
 * the receiver. Send writes, flushes and pauses 200 ms for the program to react; Read collects
 * exactly the requested byte count on a helper thread and fails the test if it is not there within
 * three seconds. Dispose closes the far end and kills socat if still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace PCComm.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair as the serial line: the program opens PortPath, the test
    /// plays the receiver on the other end.
    /// </summary>
    public sealed class PtyPair : IDisposable
    {
        public readonly string PortPath, FarPath;
        public readonly FileStream Receiver;
        private readonly Process socat;

        /// <param name="openFarEnd">false leaves the far end (FarPath) to another process</param>
        public PtyPair(bool openFarEnd = true)
        {
            string baza = Path.Combine(Path.GetTempPath(), "pccomm-" + Guid.NewGuid().ToString("N"));
            PortPath = baza + "-A";
            FarPath = baza + "-B";
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + PortPath + " pty,raw,echo=0,link=" + FarPath) { UseShellExecute = false });
            // Polls up to 100 times at 50 ms, about five seconds, until both links exist.
            for (int i = 0; i < 100 && !(File.Exists(PortPath) && File.Exists(FarPath)); i++) Thread.Sleep(50);
            if (openFarEnd) Receiver = new FileStream(FarPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void Send(byte[] bytes)
        {
            Receiver.Write(bytes, 0, bytes.Length);
            Receiver.Flush();
            Thread.Sleep(200);
        }

        public byte[] Read(int count)
        {
            byte[] bytes = new byte[count];
            int read = 0;
            var reader = new Thread(() => { while (read < count) read += Receiver.Read(bytes, read, count - read); });
            reader.Start();
            reader.Join(3000);
            Assert.Equal(count, read);
            return bytes;
        }

        public void Dispose()
        {
            if (Receiver != null) Receiver.Dispose();
            if (!socat.HasExited) socat.Kill();
        }
    }
}
