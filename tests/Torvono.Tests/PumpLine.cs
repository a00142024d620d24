/*
 * Builds a serial line for one test. socat joins two raw pseudo-terminals: one end's path becomes
 * the pumpPort setting, and the other goes to PumpStandIn under mono with a history file, or is
 * left for the test to read. Open runs in order: start socat, wait for both links, set the port,
 * then write the history, start the pump program and wait for its "listening on" line. Each
 * started process is kept, so Dispose can kill it; if the constructor fails it disposes before
 * rethrowing, so no socat keeps running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Torvono.Properties;

namespace Torvono.Tests
{
    /// <summary>
    /// The serial line for one test: a socat pty pair whose one end becomes the pumpPort setting,
    /// and the pump stand-in with the given history on the other end (none for a silent line).
    /// Both processes are killed on Dispose.
    /// </summary>
    sealed class PumpLine : IDisposable
    {
        readonly List<Process> processes = new List<Process>();

        /// <summary>The pump's end of the line, which a test can read when no stand-in runs.</summary>
        public string PumpEnd;

        public PumpLine(string history, string serialNo = Seed.DeviceNo)
        {
            try
            {
                Open(history, serialNo);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        void Open(string history, string serialNo)
        {
            // A new directory for each line, so no two lines share link paths.
            string dir = Path.Combine(Path.GetTempPath(), "torvono-line-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string port = Path.Combine(dir, "serial"), pumpEnd = port + "-pump";
            // raw and echo=0 pass bytes unchanged and echo nothing back to the sender.
            Start("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", port, pumpEnd), null);
            // The links exist only once socat has made the ptys; opening the port before then
            // would fail.
            Until(() => File.Exists(port) && File.Exists(pumpEnd), "socat's pty pair");
            Settings.Default["pumpPort"] = port;
            PumpEnd = pumpEnd;
            if (history == null)
                return;

            string file = Path.Combine(dir, "history.txt");
            File.WriteAllText(file, history);
            // Resolved from the test's output directory up to the repository root.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../../stubs/PumpStandIn/bin/Debug/net48/PumpStandIn.exe"));
            bool listening = false;
            Start("mono", string.Format("\"{0}\" {1} {2} \"{3}\"", exe, pumpEnd, serialNo, file),
                line => listening |= line != null && line.Contains("listening on"));
            Until(() => listening, "the pump stand-in");
        }

        void Start(string file, string arguments, Action<string> output)
        {
            // Standard output is redirected only when a callback will read it.
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = output != null };
            Process process = Process.Start(info);
            processes.Add(process);
            if (output != null)
            {
                // The handler is attached before reading starts, so no line is missed.
                process.OutputDataReceived += (s, e) => output(e.Data);
                process.BeginOutputReadLine();
            }
        }

        static void Until(Func<bool> ready, string what)
        {
            // Polls every 50 ms; the check after 10050 ms of waiting throws, so a start gets about
            // 10 s.
            for (int waited = 0; !ready(); waited += 50)
            {
                if (waited > 10000)
                    throw new TimeoutException(what + " did not start within 10 s");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            foreach (Process process in processes)
            {
                if (!process.HasExited)
                    process.Kill();
                // Waits at most 2 s, so Dispose cannot hang on a process that does not exit.
                process.WaitForExit(2000);
            }
        }
    }
}
