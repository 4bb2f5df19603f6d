// The program started in this test process as stubs/Launcher starts it (MainActivity on the
// Android stand-in), its UI loop run by the text screen on a thread of its own. Forms keeps its
// state in statics, so one start serves every test class of the collection below.
using System.Collections.Concurrent;
using System.Text;
using SetApp.HS2BTLib;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace SetApp.Tests.Rules
{
    [CollectionDefinition(Name)]
    public class InProcessAppCollection : ICollectionFixture<InProcessApp>
    {
        public const string Name = "in-process app";
    }

    public sealed class InProcessApp : IDisposable
    {
        private readonly BlockingCollection<string> mInput = new BlockingCollection<string>();
        private readonly StringBuilder mOutput = new StringBuilder();
        private int mMark;

        public InProcessApp()
        {
            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory("setapp-rules-").FullName);
            TextScreen.Out = new Output(mOutput);
            var started = new TaskCompletionSource();
            new Thread(() =>
            {
                Launcher.Program.Start();
                TextScreen.Current.EchoCommands = true;
                started.SetResult();
                TextScreen.Current.Run(new Lines(mInput));
            }) { IsBackground = true }.Start();
            started.Task.Wait();
        }

        /// <summary>Runs work on the UI thread and returns its result.</summary>
        public T OnUi<T>(Func<T> work)
        {
            var done = new TaskCompletionSource<T>();
            Device.BeginInvokeOnMainThread(() =>
            {
                try { done.SetResult(work()); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task.Result;
        }

        /// <summary>
        /// Connects to the device through the wrapper as the scan page does, and opens the
        /// protocol with CON as AppMainPage does; the queue starts empty.
        /// </summary>
        public void Connect(IHSBleWrapper wrapper, string name, string uuid)
        {
            var connected = new TaskCompletionSource<HSBleDevice>();
            lock (mOutput) mMark = mOutput.Length;
            OnUi(() =>
            {
                // HSDevice's static instance exists by the time the app connects; made inside the
                // first SetNew instead, it would take over the reply callbacks from the new one.
                _ = HSDevice.Current;
                HSCommandQueue.Current.Dispose();
                HSBleApi.Current.BleWrapper = wrapper;
                HSBleApi.Current.Init();
                HSBleApi.Current.DeviceConnectedAction = d => connected.TrySetResult(d);
                HSBleApi.Current.Connect(new HSBleDevice { Name = name, Uuid = uuid });
                return 0;
            });
            Assert.True(connected.Task.Wait(5000), "no connection");
            OnUi(() =>
            {
                HSDevice.SetNew(connected.Task.Result);
                HSDevice.Current.SendConCommand();
                return 0;
            });
            Wait(() => HSDevice.Current.IsHSProtocolInitialized && HSCommandQueue.Current.Count == 0, "CON ENL");
        }

        /// <summary>Enqueues commands on the UI thread, as pages do.</summary>
        public void Enqueue(params HSCommand[] commands) => OnUi(() =>
        {
            foreach (var command in commands)
                HSCommandQueue.Current.Enqueue(command);
            return 0;
        });

        /// <summary>Sends a screen command, waits until it ran and the output since shows the text.</summary>
        public string Do(string command, string expect = "", int seconds = 10)
        {
            lock (mOutput) mMark = mOutput.Length;
            mInput.Add(command);
            string ran = "";
            Wait(() => (ran = Recent).Contains("> " + command) && ran.Substring(ran.IndexOf("> " + command)).Contains("== "), $"'{command}' to run");
            Assert.DoesNotContain("\n! ", ran);
            // What the screen showed before the command does not count.
            lock (mOutput) mMark += ran.IndexOf("> " + command);
            return WaitFor(expect, seconds);
        }

        /// <summary>Waits until the output since the last screen command holds the text.</summary>
        public string WaitFor(string text, int seconds = 10)
        {
            string recent = null;
            Wait(() => (recent = Recent).Contains(text), $"'{text}' on the screen; output:\n{Recent}", seconds);
            return recent;
        }

        private string Recent { get { lock (mOutput) return mOutput.ToString(mMark, mOutput.Length - mMark); } }

        public static void Wait(Func<bool> condition, string what, int seconds = 10)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < until, $"waited {seconds} s for {what}");
                Thread.Sleep(20);
            }
        }

        public void Dispose() => mInput.CompleteAdding();

        private sealed class Lines : TextReader
        {
            private readonly BlockingCollection<string> mLines;
            public Lines(BlockingCollection<string> lines) { mLines = lines; }
            public override string ReadLine() => mLines.TryTake(out var line, Timeout.Infinite) ? line : null;
        }

        private sealed class Output : TextWriter
        {
            private readonly StringBuilder mText;
            public Output(StringBuilder text) { mText = text; }
            public override Encoding Encoding => Encoding.UTF8;
            public override void Write(char value) { lock (mText) mText.Append(value); }
            public override void Write(string value) { lock (mText) mText.Append(value); }
        }
    }
}
