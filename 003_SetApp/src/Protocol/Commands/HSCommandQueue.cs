/*
 * Sends commands to the device one at a time. Enqueue and InsertCommand place commands in a shared
 * list, and Execute sends only the head, and only while no command is executing, the queue isn't
 * paused and the app isn't asleep. TransferResponse handles each send outcome: Sent starts a
 * 3.5-second timer whose expiry reports Error; Received logs the head, removes it when appropriate
 * and sends the next; Error calls the command's error callback, drops the command and forces the
 * next. Until an accepted "CON" reply initialises the protocol, only CON commands are sent, and a
 * reply that needs a password pauses the queue behind a prompt.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.Forms;
using static SetApp.Protocol.HSDevice;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Pages;

namespace SetApp.Protocol.Commands
{
    public class HSCommandQueue
    {
        public static HSCommandQueue Current = new HSCommandQueue();

        /// <summary>
        /// Inserts and removals take mCommandListLock; every change to the list raises a
        /// DeviceStatus queue notification.
        /// </summary>
        private ObservableCollection<HSCommand> mCommandList;
        private readonly object mCommandListLock = new object();

        private bool mIsHsProtocolInitialized;
        private bool mIsCommandExecuting;
        private bool mIsPaused;
        private int mCmdCnt;

        private SentTimer mSentTimer;
        private int mRetryCounter;

        public int Count { get { return mCommandList?.Count ?? 0; } }
        public bool IsRunning { get { return mIsCommandExecuting; } }

        private HSCommandQueue()
        {
            // setup command list
            mCommandList = new ObservableCollection<HSCommand>();
            // The handler belongs to this list instance, so Reset has to attach it again to the
            // replacement list.
            mCommandList.CollectionChanged += (sender, args) =>
            {
                DeviceStatus.Current.OnQueueStatusChanged(null);
            };

            // With AutoReset false the timer fires once per Start; TransferResponse stops it on
            // every callback.
            mSentTimer = new SentTimer(3500) { AutoReset = false };
            mSentTimer.Elapsed += SentResponseTimedOut;

            // set flags
            mIsCommandExecuting = false;
            mIsHsProtocolInitialized = false;
        }


        #region -- Methods --

        /// <summary>
        /// Is called if command response timed out
        /// </summary>
        private void SentResponseTimedOut(object sender, ElapsedEventArgs e)
        {
            TransferResponse(TransferStatus.Error);
        }

        /// <summary>
        /// Indicates if a command is in the list to be sent where the connection shold be established dynamically
        /// </summary>
        private Boolean ConCommandInQueue
        {
            get { return mCommandList.FirstOrDefault() != null && mCommandList.FirstOrDefault().Compare("CON"); }
        }

        /// <summary>
        /// Enqueues a new Command.
        /// </summary>
        /// <param name="cmd">a new command</param>
        public void Enqueue(HSCommand cmd)
        {
            // Before initialisation, a non-CON command is accepted only while a CON command waits
            // at the head, so work queued right after a connect request is kept. While paused, new
            // commands are dropped silently.
            if (!mIsHsProtocolInitialized && !cmd.Compare("CON") && !ConCommandInQueue)
                return;

            if (mIsPaused)
                return;

            lock (mCommandListLock)
            {
                // CON goes to the front, so the connection is set up before anything already
                // queued.
                if (cmd.Compare("CON"))
                    mCommandList.Insert(0, cmd);
                else
                    mCommandList.Add(cmd);
            }

            Execute();
        }

        /// <summary>
        /// Inserts a new command to the list of commands
        /// </summary>
        /// <param name="cmd">a new command</param>
        /// <param name="index"></param>
        public void InsertCommand(HSCommand cmd, int index = 0)
        {
            // Unlike Enqueue, this ignores mIsPaused and admits no non-CON command before
            // initialisation, even with a CON queued; index 0 makes the command the next one sent.
            if (!mIsHsProtocolInitialized && !cmd.Compare("CON"))
                return;

            lock (mCommandListLock)
            {
                if (cmd != null)
                    mCommandList.Insert(index, cmd);
            }

            Execute();
        }

        /// <summary>
        /// Resets the command list.
        /// </summary>
        public void Reset()
        {
            // The head's response state is reset before the list is discarded; the dropped
            // commands get no callbacks.
            if (Count > 0)
                mCommandList[0].ResponseReset();

            mCommandList = new ObservableCollection<HSCommand>();
            mCommandList.CollectionChanged += (sender, args) =>
            {
                DeviceStatus.Current.OnQueueStatusChanged(null);
            };

            ResetFlags();
            mCmdCnt = 0;
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            Reset();
            // Dispose also forgets initialisation, so the next session needs another accepted CON.
            mIsHsProtocolInitialized = false;
        }

        /// <summary>
        /// Forces the next command to be executed.
        /// </summary>
        public void ForceNext()
        {
            // Clears both the pause and the executing flags before trying to send, overriding any
            // command in flight.
            ResetFlags();
            Execute();
        }

        public void Pause()
        {
            mIsPaused = true;
        }

        private void ResetFlags()
        {
            mIsPaused = false;
            mIsCommandExecuting = false;
        }

        /// <summary>
        /// Executes the first item of the command list.
        /// </summary>
        private void Execute()
        {
            if (mCommandList.Count == 0)
                return;

            // Only one command is in flight at a time; TransferResponse calls Execute again once a
            // reply completes.
            if (mIsCommandExecuting || mIsPaused || App.IsSleepMode)
                return;

            HSCommand cmd = mCommandList[0];

            // A null head is removed without sending, and this call ends there; sending resumes on
            // the next enqueue or response.
            if (cmd == null)
            {
                RemoveCommand(null);
                return;
            }

            if (!mIsHsProtocolInitialized && !cmd.Compare("CON"))
                return;

            mIsCommandExecuting = true;

            // Commands "81", "82" and "51" don't raise a per-command status notification.
            if (!cmd.Identifier.Equals("81") && !cmd.Identifier.Equals("82") && !cmd.Identifier.Equals("51"))
                DeviceStatus.Current.OnQueueStatusChanged(cmd);

            // Clears the head's previous response so a resend starts fresh.
            cmd.ResponseReset();

            if (HSDevice.Current.SvnVersion < 900 && App.IsiOS)
                Task.Delay(20);

            // TransferResponse is the callback for every status of this send.
            HSDevice.Current.SendCommand(cmd, TransferResponse);
        }

        private void TransferResponse(TransferStatus status)
        {
            // Every callback, including the timer's own Error, stops the timeout first.
            if (mSentTimer.Enabled)
                mSentTimer.Stop();

            if (mCommandList.Count == 0)
                return;


            HSCommand cmd = mCommandList[0];

            switch (status)
            {
                // An accepted reply removes the head only if it is CON or the reply's command key
                // equals the head's identifier; otherwise the head stays and the following Execute
                // sends it again. A rejected reply removes it.
                case TransferStatus.Received:
                    // show in log
                    HSCommandLog.Current.Add(DateTime.Now, cmd);

                    // evaluates the response
                    if (cmd.IsAccepted)
                    {
                        // Once an accepted CON sets this flag, later replies can't clear it; only
                        // Dispose does.
                        mIsHsProtocolInitialized |= cmd.Compare("CON");

                        // removes the command successfully executed
                        if (cmd.Compare("CON") || cmd.Identifier == cmd.Response.GetCommandKey())
                            RemoveCommand(cmd);
                    }
                    else
                    {
                        // removes the command
                        RemoveCommand(cmd);
                    }
                    mRetryCounter = 0;

                    mIsCommandExecuting = false;

                    // A reply that needs a password pauses the queue and returns without calling
                    // Execute; the prompt then either resumes or resets the queue.
                    if (cmd.Error.Equals(HSCommand.ResponseError.NeedsPassword))
                    {
                        mIsPaused = true;
                        ShowPasswordAlert(cmd);
                        return;
                    }

                    // execute next command
                    Execute();
                    break;
                // Sent arms the 3500 ms timeout; a Received callback before it expires stops the
                // timer.
                case TransferStatus.Sent:
                    mSentTimer.Command = cmd;
                    mSentTimer.Start();
                    break;
                // On error the command's ErrorReceived callback gets null, the command is removed,
                // and ForceNext moves on to the next one.
                case TransferStatus.Error:
                    mRetryCounter++;
                    if (mRetryCounter >= 1)
                    {
                        // removes the command
                        cmd.ErrorReceived?.Invoke(null);
                        mRetryCounter = 0;

                        RemoveCommand(cmd);
                        ForceNext();
                    }
                    else
                    {
                        ForceNext();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With the first button, the rejected command and then the password command "92" are each
        /// inserted at index 0, so the password goes first and the original command is retried
        /// after it. A reply of "1" stores the entered text as HSDevice.DefinedPassword. Any other
        /// button clears the staged values, copying a staged "92" value into DefinedPassword, then
        /// empties the queue and runs the main page's back-button handling.
        /// </summary>
        private void ShowPasswordAlert(HSCommand cmd)
        {
            PasswordAlert alert = new PasswordAlert(LangManager.Current.GetLocal("title_password_needed"), LangManager.Current.GetLocal("text_enter_password"));
            alert.AlertClosed += (sender, ea) =>
            {
                if (ea.ButtonIndex.Equals(0))
                {
                    HSCommand pwCmd = new HSCommand()
                    {
                        Identifier = "92",
                        Parameter = HSCommandExtensions.AddQuotes(ea.Text).GetParameter(),
                        DataReceived = (response) =>
                        {
                            if (response.GetNumber().Equals("1"))
                                HSDevice.DefinedPassword = ea.Text;
                        }
                    };
                    InsertCommand(cmd);
                    InsertCommand(pwCmd);
                    // The queue is unpaused here because InsertCommand's own Execute calls ran
                    // while it was still paused and sent nothing.
                    mIsPaused = false;
                    Execute();
                }
                else
                {
                    HSPreConfig.Current.Reset(false);
                    Reset();
                    AppMainPage.Instance.SendBackButtonPressed();
                }
            };

            Device.BeginInvokeOnMainThread(() =>
            {
                alert.Show();
            });
        }

        /// <summary>
        /// A null argument removes the head. Otherwise the first command in list order that matches
        /// cmd's identifier through Compare is removed, searched on a ToList snapshot.
        /// </summary>
        private void RemoveCommand(HSCommand cmd)
        {
            lock (mCommandListLock)
            {
                if (cmd == null && mCommandList.Any())
                {
                    mCommandList.RemoveAt(0);
                }
                else
                {
                    HSCommand cmdToRemove = mCommandList.ToList().FirstOrDefault(c => c.Compare(cmd.Identifier));

                    if (cmdToRemove == null || !mCommandList.Any())
                        return;

                    mCommandList.Remove(cmdToRemove);
                }
            }
        }
        #endregion

        #region -- Local Class - SentTimer --
        /// <summary>
        /// Timer that records which command it is timing; TransferResponse sets Command before each
        /// Start.
        /// </summary>
        class SentTimer : Timer
        {
            public SentTimer(double interval) : base(interval)
            {

            }

            public HSCommand Command { get; set; }
        }
        #endregion
    }
}
