// Runs the program as a user does: stubs/Launcher in a process of its own, with a home folder of
// its own, driven by the text screen's commands on standard input.
using System.Diagnostics;
using System.Text;
using Xunit;

namespace SetApp.Tests.App
{
    public sealed class AppProcess : IDisposable
    {
        private readonly Process mProcess;
        private readonly StringBuilder mOutput = new StringBuilder();
        private int mMark;

        public AppProcess()
        {
            Home = Directory.CreateTempSubdirectory("setapp-").FullName;
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Launcher.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                WorkingDirectory = AppContext.BaseDirectory,
            };
            start.Environment["HOME"] = Home;
            // Dates show in the C locale's format, as the tests expect them.
            start.Environment["LC_ALL"] = "C.UTF-8";
            mProcess = new Process { StartInfo = start };
            mProcess.OutputDataReceived += (s, e) => { lock (mOutput) mOutput.AppendLine(e.Data); };
            mProcess.ErrorDataReceived += (s, e) => { lock (mOutput) mOutput.AppendLine(e.Data); };
            mProcess.Start();
            mProcess.BeginOutputReadLine();
            mProcess.BeginErrorReadLine();
        }

        public string Home { get; }

        /// <summary>Everything printed since the last command.</summary>
        public string Recent { get { lock (mOutput) return mOutput.ToString(mMark, mOutput.Length - mMark); } }

        /// <summary>The last screen printed.</summary>
        public string Screen
        {
            get
            {
                string all;
                lock (mOutput) all = mOutput.ToString();
                int at = all.LastIndexOf("\n== ", StringComparison.Ordinal);
                return at < 0 ? all : all.Substring(at + 1);
            }
        }

        public bool HasExited => mProcess.WaitForExit(10000);

        /// <summary>Sends one screen command and waits until the output since it shows the text.</summary>
        public string Do(string command, string expect = null, int seconds = 20)
        {
            lock (mOutput) mMark = mOutput.Length;
            mProcess.StandardInput.WriteLine(command);
            mProcess.StandardInput.Flush();
            return expect == null ? WaitQuiet() : WaitFor(expect, seconds);
        }

        /// <summary>Waits until the output since the last command holds the text; returns the screen.</summary>
        public string WaitFor(string text, int seconds = 20)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            var look = DateTime.UtcNow.AddSeconds(3);
            while (!Recent.Contains(text))
            {
                Assert.True(DateTime.UtcNow < until, $"'{text}' did not show in {seconds} s. Output since the last command:\n{Recent}");
                // The screen prints by itself only when its rows come or go; an empty command
                // prints it again, with the values changed since.
                if (DateTime.UtcNow > look)
                {
                    mProcess.StandardInput.WriteLine();
                    look = DateTime.UtcNow.AddSeconds(3);
                }
                Thread.Sleep(100);
            }
            WaitQuiet();
            return Screen;
        }

        private string WaitQuiet()
        {
            int length = -1;
            while (true)
            {
                Thread.Sleep(400);
                lock (mOutput)
                {
                    if (mOutput.Length == length) return Screen;
                    length = mOutput.Length;
                }
            }
        }

        /// <summary>From the start to the device list, choosing English on the language page.</summary>
        public string ToDeviceList()
        {
            WaitFor("English");
            Do("tap English", "HS2 Kitchen");
            // The rows can be tapped once the two-second scan has stopped.
            return Do("wait 3");
        }

        /// <summary>From the start to the overview of a connected device.</summary>
        public string ConnectTo(string device, string expect)
        {
            ToDeviceList();
            return Do("tap " + device, expect, 40);
        }

        public void Dispose()
        {
            try
            {
                if (!mProcess.HasExited)
                {
                    mProcess.StandardInput.WriteLine("quit");
                    if (!mProcess.WaitForExit(5000)) mProcess.Kill(true);
                }
            }
            catch (InvalidOperationException) { }
            mProcess.Dispose();
            try { Directory.Delete(Home, true); } catch (IOException) { }
        }
    }
}
