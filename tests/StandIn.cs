/*
 * Runs Receiver.exe under mono on the far end of a new pty pair and collects its console output
 * for tests to check. The module file is written first and its path passed as the second argument.
 * Install types a command into the receiver's input. Pump keeps the UI message loop turning so the
 * form's timers can reach the receiver. Dispose stops the process before closing the pair.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PCComm.Tests
{
    /// <summary>
    /// The stand-in receiver of stubs/ (Receiver.exe, built by tests/run.sh) on the far end of a
    /// socat pty pair; the program opens PortPath.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string PortPath;
        private readonly PtyPair pair = new PtyPair(false);
        private readonly Process receiver;
        private readonly StringBuilder output = new StringBuilder();

        public StandIn(string modules)
        {
            PortPath = pair.PortPath;
            string plik = pair.FarPath + ".txt";
            File.WriteAllText(plik, modules);
            var start = new ProcessStartInfo("mono", "../../Receiver.exe " + pair.FarPath + " " + plik) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            receiver = Process.Start(start);
            // Output lines arrive on another thread, so both appending here and reading Output
            // lock the builder.
            receiver.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            receiver.BeginOutputReadLine();
        }

        public string Output { get { lock (output) return output.ToString(); } }

        public void Install(string number)
        {
            // Flushing sends the line now rather than leaving it buffered.
            receiver.StandardInput.WriteLine("install " + number);
            receiver.StandardInput.Flush();
        }

        /// <summary>Lets the form's own timers run (poll, interrupt handling, programming) for a while.</summary>
        public static void Pump(int milliseconds, Func<bool> until = null)
        {
            var watch = Stopwatch.StartNew();
            // Ends at the time limit or once until returns true, checked about every 20 ms.
            while (watch.ElapsedMilliseconds < milliseconds && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Kill throws on a process that has already exited, hence the check.
            if (!receiver.HasExited) receiver.Kill();
            pair.Dispose();
        }
    }
}
