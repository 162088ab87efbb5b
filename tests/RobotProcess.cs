/*
 * Runs the program's host as a child dotnet process, on a manifest and a port of its own. Standard
 * output and error are collected into one shared buffer from asynchronous event handlers, and
 * tests type lines into the process's standard input. WaitFor keeps a read offset, so each match
 * consumes output up to its end and later waits only see newer text. Position and PositionWhen
 * build on that by sending pos and parsing the answer. Dispose kills the whole process tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Robotics.Tests
{
    /// <summary>
    /// The program as a user starts it (the host with a manifest), typed to on its console.
    /// </summary>
    public sealed class RobotProcess : IDisposable
    {
        readonly Process _process;
        /// <summary>
        /// Written by the output and error event threads and read by the test thread, so every
        /// access locks it.
        /// </summary>
        readonly StringBuilder _output = new StringBuilder();
        /// <summary>
        /// Index just past the last WaitFor match; text before it is never searched again.
        /// </summary>
        int _read;
        /// <summary>
        /// Static and incremented with Interlocked, so processes started by tests running in
        /// parallel get distinct ports; the first one gets 50301.
        /// </summary>
        static int _nextPort = 50300;

        public static string RepoRoot
        {
            get
            {
                string dir = AppContext.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "manifest.xml"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        public RobotProcess(string manifest = null, int port = 0)
        {
            string host = Path.Combine(AppContext.BaseDirectory, "Host.dll");
            ProcessStartInfo info = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            info.ArgumentList.Add(host);
            // Without an explicit manifest, the repository's manifest.xml is used.
            info.ArgumentList.Add(manifest ?? Path.Combine(RepoRoot, "manifest.xml"));
            info.ArgumentList.Add("--port");
            // A port of 0 means the next free number from the shared counter.
            info.ArgumentList.Add((port == 0 ? Interlocked.Increment(ref _nextPort) : port).ToString());
            _process = Process.Start(info);
            _process.OutputDataReceived += (s, e) => { lock (_output) _output.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { lock (_output) _output.AppendLine(e.Data); };
            // Asynchronous reading starts only after both handlers are attached, so no early line
            // is missed.
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
        }

        public string Output { get { lock (_output) return _output.ToString(); } }

        public void Send(string line)
        {
            _process.StandardInput.WriteLine(line);
            // Flushing sends the line to the child at once instead of leaving it in the writer's
            // buffer.
            _process.StandardInput.Flush();
        }

        /// <summary>Waits for the pattern in what was printed since the last match; fails after the time-out.</summary>
        public Match WaitFor(string pattern, int seconds = 20)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                string text = Output;
                // The pattern is a regular expression, so characters such as dots or brackets in
                // it act as regex syntax. The search starts at _read, clamped to the text length.
                Match m = new Regex(pattern).Match(text, Math.Min(_read, text.Length));
                if (m.Success)
                {
                    // Moving the offset past the match means the same line cannot satisfy a later
                    // wait.
                    _read = m.Index + m.Length;
                    return m;
                }
                // The exception carries only the unread output, which is what the pattern was
                // searched in.
                if (DateTime.Now > until) throw new TimeoutException("No \"" + pattern + "\" in:\n" + text.Substring(Math.Min(_read, text.Length)));
                Thread.Sleep(50);
            }
        }

        /// <summary>The position and heading that pos prints.</summary>
        public (double X, double Y, int Heading) Position()
        {
            Send("pos");
            // X and Y are any non-blank tokens, the heading may be negative, and a line break
            // separates them. For example, "position: 2 x 2 " followed by "and it's heading is
            // 270" gives (2, 2, 270).
            Match m = WaitFor(@"position: (\S+) x (\S+) \s*\n\s*and it's heading is (-?\d+)");
            // The invariant culture makes "7.5" parse as 7.5 regardless of the machine's locale.
            return (double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture),
                double.Parse(m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture),
                int.Parse(m.Groups[3].Value));
        }

        /// <summary>Asks pos until the position reaches what is wanted; fails after the time-out.</summary>
        public (double X, double Y, int Heading) PositionWhen(Func<(double X, double Y, int Heading), bool> reached, int seconds = 10)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                // Each attempt sends pos again and consumes its answer, so the predicate always
                // sees a new reading.
                var p = Position();
                if (reached(p)) return p;
                // The message includes the last position read, showing where the robot stopped
                // short.
                if (DateTime.Now > until) throw new TimeoutException("The robot did not get there; it is at " + p);
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Kill(true) ends the child and its descendants; any exception, such as for a process
            // that has already exited, is ignored so Dispose still runs.
            try { _process.Kill(true); } catch { }
            _process.Dispose();
        }
    }
}
