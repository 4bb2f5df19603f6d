// Rules of the protocol layer every device job rests on (003 Protocol/Commands, HSDevice, HSBleApi):
// wire text, reply acceptance and data, NAK codes, the password retry and the reply timeout. The
// queue runs in the app started in-process; the peer is the device stand-in, or a scripted wrapper
// where a branch needs a reply the stand-in never gives.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using DeviceStub;
using SetApp.Common;
using SetApp.HS2BTLib;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xunit;
using static SetApp.Protocol.Commands.HSCommand;

namespace SetApp.Tests.Rules
{
    /// <summary>
    /// Every test here shares the one in-process app from this collection. Each test connects the
    /// app to its own peer before it enqueues anything.
    /// </summary>
    [Collection(InProcessAppCollection.Name)]
    public class ProtocolRuleTests
    {
        /// <summary>
        /// The shared app drives the command queue, the screen and the connection. Scripted and
        /// ConnectKitchen point it at a new peer for each test.
        /// </summary>
        private readonly InProcessApp mApp;

        public ProtocolRuleTests(InProcessApp app)
        {
            mApp = app;
        }

        // --- Wire text ---

        [Fact]
        public void WireTextIsCmdIdTypeParamsWithSpacedParametersQuoted()
        {
            // Of the two parameters, only "Summer break" holds a space, so only it is put in
            // quotes; "1" stays bare.
            Assert.Equal("CMD 33 SET 1 \"Summer break\"", new HSCommand { Identifier = "33", ConnectionType = Connection.SET, Parameter = new List<string> { "1", "Summer break" } }.ToString());
            // With no connection type set, the command goes out as GET, and with no parameters
            // nothing follows the type.
            Assert.Equal("CMD 13 GET", new HSCommand { Identifier = "13" }.ToString());
            // The CON keyword is written without the CMD prefix.
            Assert.Equal("CON ENL", new HSCommand { Identifier = "CON", ConnectionType = Connection.ENL }.ToString());
        }

        // --- Reply acceptance and data ---

        [Fact]
        public void DataAreTheTokensAfterValWithQuotedTextAsOneToken()
        {
            // Each scripted GET is answered by ACK, a carriage return, then the VAL line. Any
            // other line gets null and so the wrapper's default reply.
            Scripted(line => line == "CMD 13 GET" ? "ACK\rCMD 13 VAL \"Jane D\"\r\n" : line == "CMD 16 GET 1" ? "ACK\rCMD 16 VAL 1 0\r\n" : null);
            var name = new BlockingCollection<List<string>>();
            var volume = new BlockingCollection<List<string>>();
            // Both commands go into one enqueue, and each callback feeds its own collection, so
            // the two results cannot be mixed up.
            mApp.Enqueue(new HSCommand { Identifier = "13", DataReceived = name.Add },
                new HSCommand { Identifier = "16", Parameter = GetParameterOne(), DataReceived = volume.Add });

            // The quoted text comes back as one token without its quotes, while the bare values
            // after VAL split into two tokens.
            Assert.Equal(new[] { "Jane D" }, Take(name));
            Assert.Equal(new[] { "1", "0" }, Take(volume));
        }

        [Fact]
        public void AReplyForAnotherIdIsNotTakenAndTheCommandIsSentAgain()
        {
            // Counts the writes of CMD 13 GET. The first is answered with a reply for identifier
            // 14, and every later one with the matching reply.
            int sent = 0;
            var peer = Scripted(line => line != "CMD 13 GET" ? null : ++sent == 1 ? "ACK\rCMD 14 VAL 3 3\r\n" : "ACK\rCMD 13 VAL \"Jane D\"\r\n");
            var data = new BlockingCollection<List<string>>();
            mApp.Enqueue(new HSCommand { Identifier = "13", DataReceived = data.Add });

            // The data that arrives comes from the second, matching reply, so the reply for 14 was
            // never handed to this command.
            Assert.Equal(new[] { "Jane D" }, Take(data));
            // Filtering on both prefixes shows that CMD 13 went out twice and the app sent no CMD
            // 14 of its own.
            Assert.Equal(new[] { "CMD 13 GET", "CMD 13 GET" }, peer.Sent("CMD 13 ", "CMD 14 "));
            // Waits 300 ms to show that no second callback follows.
            Assert.False(data.TryTake(out _, 300));
        }

        // --- NAK codes ---

        [Theory]
        [InlineData("NAK 2\r\n", ResponseError.UnknownCommandKeyword)]
        [InlineData("NAK 3\r\n", ResponseError.UnknownCommandNumber)]
        [InlineData("NAK 4\r\n", ResponseError.WrongParamterCount)]
        [InlineData("NAK 5 1\r\n", ResponseError.WrongParamterType)]
        [InlineData("NAK 7\r\n", ResponseError.NeedsPassword)]
        [InlineData("NAK 98\r\n", ResponseError.VerifyFailed)]
        public void NakCodesMapToTheirErrors(string reply, ResponseError error)
        {
            // Replied sets Response directly, so NAK mapping is checked without a queue or a peer.
            var command = new Replied { Identifier = "13", ConnectionType = Connection.SET };
            // Code 5 carries an extra token after the number, which the expected error does not
            // depend on.
            command.Reply(reply);
            Assert.False(command.IsAccepted);
            Assert.Equal(error, command.Error);
        }

        [Fact]
        public void ANakDropsTheCommandGivesItsCodesToErrorReceivedAndTheQueueGoesOn()
        {
            // Loads the device state before connecting through the stub wrapper.
            StubDevice.Load();
            mApp.Connect(new StubBleWrapper(), "HS2 Basement", "E4:85:01:02:32:F2");
            var errors = new BlockingCollection<List<string>>();
            var name = new BlockingCollection<List<string>>();
            // A SET of 13 with two parameters is answered by NAK 4, the wrong parameter count.
            var wrong = new HSCommand { Identifier = "13", ConnectionType = Connection.SET, Parameter = new List<string> { "a", "b" }, ErrorReceived = errors.Add };
            mApp.Enqueue(wrong, new HSCommand { Identifier = "13", DataReceived = name.Add });

            // ErrorReceived gets the tokens after NAK, here only the code.
            Assert.Equal(new[] { "4" }, Take(errors));
            Assert.Equal(ResponseError.WrongParamterCount, wrong.Error);
            // The read queued behind the refused set still runs and returns the unchanged name, so
            // the queue went on.
            Assert.Equal(new[] { "HS2 Basement" }, Take(name));
        }

        [Fact]
        public void ANakOnABackupReadLeavesOutOnlyThatLineAndTheBackupEnds()
        {
            // Only the read of 33 with parameter 0 is refused with NAK 5. Every other backup read
            // gets the default VAL 0 reply.
            Scripted(line => line == "CMD 33 GET 0" ? "NAK 5\r\n" : null);
            var backup = new BlockingCollection<List<string>>();
            // SettingsReader is built on the UI thread. Its callback stores null on failure, so a
            // failed backup would make the next asserts fail.
            mApp.OnUi(() => new SettingsReader((success, data) => backup.Add(success ? data : null)));

            var lines = Take(backup);
            // A line from another read is present, so the backup ran past the refused read to its
            // end.
            Assert.Contains("CMD 41 SET 0", lines);
            // Nothing for 33 is in the result, so the refused read left no partial line.
            Assert.DoesNotContain(lines, l => l.StartsWith("CMD 33 "));
        }

        // --- Password retry (the device stand-in's HS2 Kitchen has password 1234) ---

        [Fact]
        public void Nak7AsksForThePasswordAndAfterVal1TheFailedCommandIsSentAgain()
        {
            // The kept password is cleared first, so the set on 33 is refused with NAK 7 and the
            // prompt opens.
            var kitchen = ConnectKitchen();
            var data = new BlockingCollection<List<string>>();
            mApp.Enqueue(SetModeName(data));

            AnswerPasswordPrompt("1234");

            // Data arrives only once the password is accepted and the set has been sent again.
            Take(data);
            // The device holds the new name in quotes, as it was written.
            Assert.Equal("\"Summer break\"", kitchen.Get("33 1"));
            // The accepted password is kept in the static field for the session.
            Assert.Equal("1234", DefinedPassword.GetValue(null));
        }

        [Fact]
        public void AfterVal0TheCommandIsRefusedAgainAndThePasswordIsAskedAgain()
        {
            var kitchen = ConnectKitchen();
            var data = new BlockingCollection<List<string>>();
            mApp.Enqueue(SetModeName(data));

            AnswerPasswordPrompt("9999");

            // The prompt opens again without the test enqueuing anything.
            mApp.WaitFor(PasswordTitle);
            // The device value is still the old name, so the set was not resent after VAL 0.
            Assert.Equal("Holidays", kitchen.Get("33 1"));
            Assert.Empty(data);
            // A refused password is not kept.
            Assert.Equal("", DefinedPassword.GetValue(null));
            // The correct answer lets the pending set finish, so no command is left waiting in the
            // shared app.
            AnswerPasswordPrompt("1234");
            Take(data);
        }

        // --- Reply timeout ---

        [Fact]
        public void AnUnansweredCommandTimesOutAfter3_5SecondsAndTheNextOneIsSent()
        {
            // The empty reply keeps the wrapper silent on CMD 13, so only the timeout can move the
            // queue on.
            var peer = Scripted(line => line == "CMD 13 GET" ? "" : line == "CMD 14 GET" ? "ACK\rCMD 14 VAL 3 3\r\n" : null);
            var timedOut = new BlockingCollection<List<string>>();
            var data = new BlockingCollection<List<string>>();
            mApp.Enqueue(new HSCommand { Identifier = "13", ErrorReceived = timedOut.Add },
                new HSCommand { Identifier = "14", DataReceived = data.Add });

            Assert.Equal(new[] { "3", "3" }, Take(data));
            // The timed-out command reports one error and is not retried.
            Assert.Single(timedOut);
            Assert.Equal(new[] { "CMD 13 GET", "CMD 14 GET" }, peer.Sent("CMD 13 ", "CMD 14 "));
            // The gap between the two writes must fall between 3.4 and 6.0 seconds, a window
            // around the timeout with slack for task start-up.
            Assert.InRange(peer.At("CMD 14 GET") - peer.At("CMD 13 GET"), 3.4, 6.0);
        }

        // --- helpers ---

        private static List<string> Take(BlockingCollection<List<string>> received)
        {
            // Waits up to 10 seconds, then fails with a message instead of hanging.
            Assert.True(received.TryTake(out var data, 10000), "nothing received");
            return data;
        }

        private ScriptedWrapper Scripted(Func<string, string> reply)
        {
            var peer = new ScriptedWrapper(reply);
            // Connecting replaces the app's peer, so the test's later commands go to this script.
            mApp.Connect(peer, "scripted", "00:00:00:00:00:01");
            return peer;
        }

        /// <summary>The password the session keeps once the device accepted it (HSDevice, internal).</summary>
        private static readonly FieldInfo DefinedPassword = typeof(HSDevice).GetField("DefinedPassword", BindingFlags.NonPublic | BindingFlags.Static);

        private StubDevice ConnectKitchen()
        {
            // The field is static and survives between tests, so it is reset through reflection.
            DefinedPassword.SetValue(null, "");
            StubDevice.Load();
            mApp.Connect(new StubBleWrapper(), "HS2 Kitchen", "E4:85:01:02:32:F1");
            // Returns the device the stub wrapper talks to, so values can be read after the
            // commands ran.
            return StubDevice.Find("HS2 Kitchen");
        }

        /// <summary>
        /// A SET of 33 with "1" and "Summer break". Its data callback fires only once the set is
        /// accepted.
        /// </summary>
        private static HSCommand SetModeName(BlockingCollection<List<string>> data) => new HSCommand
        {
            Identifier = "33", ConnectionType = Connection.SET, Parameter = new List<string> { "1", "Summer break" }, DataReceived = data.Add
        };

        private void AnswerPasswordPrompt(string password)
        {
            string screen = mApp.WaitFor(PasswordTitle);
            // Takes the last trimmed screen line that starts with # and contains {, and uses its
            // first word as the field handle for the type action.
            string field = screen.Split('\n').Select(l => l.Trim()).Last(l => l.StartsWith("#") && l.Contains("{")).Split(' ')[0];
            mApp.Do("type " + field + " " + password);
            // The button is found by its localized label, so this follows the current language.
            mApp.Do("tap " + LangManager.Current.GetLocal("action_continue"));
        }

        private static string PasswordTitle => LangManager.Current.GetLocal("title_password_needed");

        /// <summary>Takes a reply the way HSDevice hands it over.</summary>
        private sealed class Replied : HSCommand
        {
            /// <summary>
            /// Setting Response is what fills IsAccepted and Error in the NAK test.
            /// </summary>
            public void Reply(string reply) => Response = reply;
        }

        /// <summary>
        /// A peer that answers each written line with the script's reply: "" is silence, null the
        /// plain ACK (for CON and the app's own status polls). Its radio events come from a
        /// background thread.
        /// </summary>
        private sealed class ScriptedWrapper : IHSBleWrapper
        {
#pragma warning disable CS0067
            public event EventHandler<HSBleDeviceListEventArgs> OnDeviceDiscovered;
            public event EventHandler<EventArgs> OnScanStop;
            public event EventHandler<EventArgs> OnScanError;
            public event EventHandler<HSBleDeviceEventArgs> OnDeviceConnected;
            public event EventHandler<EventArgs> OnDeviceConnectionError;
            public event EventHandler<EventArgs> OnDeviceConnectionClosed;
            public event EventHandler<EventArgs> OnDeviceConnectionClosedUnexpected;
            public event EventHandler<EventArgs> OnDeviceConnectionNeedsReconnect;
            public event EventHandler<EventArgs> OnMessageWriteError;
            public event EventHandler<HSBleMessageEventArgs> OnMessageWritten;
            public event EventHandler<HSBleMessageEventArgs> OnMessageReceived;
            public event EventHandler<HSBleUploadEventArgs> OnUploadProgress;
            public event EventHandler<HSBleUploadEventArgs> OnUploadError;
            public event EventHandler<HSBleUploadEventArgs> OnUploadFinished;
            public event EventHandler<HSBleUploadEventArgs> OnUploadUnexpectedDisconnect;
#pragma warning restore CS0067

            private readonly Func<string, string> mReply;
            /// <summary>
            /// Each written line is kept with its time in seconds. The list is locked because
            /// writes run on pool tasks.
            /// </summary>
            private readonly List<(string Line, double At)> mLines = new List<(string, double)>();
            /// <summary>
            /// The clock starts at construction, so At measures from the moment Scripted made the
            /// peer.
            /// </summary>
            private readonly Stopwatch mClock = Stopwatch.StartNew();

            public ScriptedWrapper(Func<string, string> reply) { mReply = reply; }

            /// <summary>The lines written that start with one of the prefixes, in order.</summary>
            public List<string> Sent(params string[] prefixes) { lock (mLines) return mLines.Select(l => l.Line).Where(l => prefixes.Any(l.StartsWith)).ToList(); }

            /// <summary>Seconds from creation to the first write of the line.</summary>
            public double At(string line) { lock (mLines) return mLines.First(l => l.Line == line).At; }
            public HSBleFirmwareInfo FirmwareInfo => null;
            public bool BluetoothEnabled => true;
            public bool IsUploading => false;

            public void Init() { }
            public Task<bool> AwaitSetup() => Task.FromResult(true);
            public bool StartScan(int seconds = 2) => false;
            public void StopScan() { }
            /// <summary>
            /// The connected event is raised on a pool task, after Connect has returned.
            /// </summary>
            public void Connect(HSBleDevice device) => Task.Run(() => OnDeviceConnected?.Invoke(this, new HSBleDeviceEventArgs(device)));
            public void Disconnect() { }
            public void SetFirmwareFile(string content) { }
            public void StartUpload(bool application = true) { }
            public void StopUpload() { }

            /// <summary>
            /// Each write is handled on a pool task, so its reply arrives after Write returns.
            /// </summary>
            public void Write(string message) => Task.Run(() =>
            {
                // The time is recorded before the reply is sent, which the timeout test relies on.
                lock (mLines) mLines.Add((message, mClock.Elapsed.TotalSeconds));
                OnMessageWritten?.Invoke(this, new HSBleMessageEventArgs(message));
                // The default reply is ACK, then the line with " GET" turned into " VAL 0"; for
                // example, CMD 14 GET becomes CMD 14 VAL 0. A line without " GET" is echoed
                // unchanged after the ACK.
                var reply = mReply(message) ?? "ACK\r" + message.Replace(" GET", " VAL 0") + "\r\n";
                // An empty script reply means silence, so no received event fires.
                if (reply != "")
                    OnMessageReceived?.Invoke(this, new HSBleMessageEventArgs(reply));
            });
        }
    }
}
