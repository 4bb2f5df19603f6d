/*
 * Reads the device's current settings as a list of "CMD <id> SET ..." text lines by sending read
 * commands one after another and collecting the answers. The constructor fills commandsToCheck
 * with fixed reads and at once sends commands 32 and 30 through HSCommandQueue. Their handlers,
 * GetModeNames and GetPrograms, append further reads, and GetPrograms then calls Start. Start
 * fixes the progress total and sends the first command, and every response or error handler ends
 * in SendNextCmd, so the queue is drained one command at a time. When it is empty, initCallback
 * gets true and the collected lines; closing the progress dialog, or a null answer to 32 or 30,
 * gives false and null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using SetApp.Controls;
using SetApp.Events;
using SetApp.Protocol.Commands;

using Xamarin.Forms;

namespace SetApp.Common
{
	public class SettingsReader
	{
		/// <summary>
		/// Output lines in the order their answers arrived, passed unchanged to initCallback on
		/// success.
		/// </summary>
		List<string> settingsData;
		/// <summary>
		/// Pending reads. SendNext removes one per step, and reads added by GetModeNames and
		/// GetPrograms before Start runs are counted in the progress total.
		/// </summary>
		readonly Queue<HSCommand> commandsToCheck;

		/// <summary>
		/// Set only when the progress dialog is closed. It is checked at the start of each
		/// SendNextCmd, so reading stops at the next step rather than at once.
		/// </summary>
		bool stopReading;
		int maxProgress;

		/// <summary>
		/// Stays null while a firmware update is running; progress then goes out through
		/// ProgressEventHandler instead.
		/// </summary>
		CustomAlert alert;

		/// <summary>
		/// Called with (true, lines) after the last read, or with (false, null) on cancel or when
		/// command 32 or 30 returns null.
		/// </summary>
		Action<bool, List<string>> initCallback;

		internal event EventHandler<ProgressEventArgs> ProgressEventHandler;

		public SettingsReader(Action<bool, List<string>> initCallback)
		{
			this.initCallback = initCallback;
			stopReading = false;
			settingsData = new List<string>();
			commandsToCheck = new Queue<HSCommand>();

			// Every error handler just moves on to the next command, so a failed read only leaves
			// its line out of settingsData.
			commandsToCheck.Enqueue(new HSCommand { Identifier = "19", Parameter = HSCommand.GetParameter(1), DataReceived = (res) => { AddSettings("19", res, "1"); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "19", Parameter = HSCommand.GetParameter(2), DataReceived = (res) => { AddSettings("19", res, "2"); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "20", Parameter = HSCommand.GetParameter(1), DataReceived = (res) => { AddSettings("20", res, "1"); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "20", Parameter = HSCommand.GetParameter(2), DataReceived = (res) => { AddSettings("20", res, "2"); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "22", DataReceived = (res) => { AddSettings("22", res); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "13", DataReceived = (res) => { AddSettings("13", res); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "14", DataReceived = (res) => { AddSettings("14", res); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "16", Parameter = HSCommand.GetParameterOne(), DataReceived = (res) => { AddSettings("16", res); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "17", Parameter = HSCommand.GetParameterOne(), DataReceived = (res) => { AddSettings("17", res); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "18", DataReceived = (res) => { AddSettings("18", res); }, ErrorReceived = (res) => { SendNextCmd(); } });
			commandsToCheck.Enqueue(new HSCommand { Identifier = "41", DataReceived = (res) => { AddSettings("41", res); }, ErrorReceived = (res) => { SendNextCmd(); } });

			// Command 11 reports through the OnResponseReceived event instead of DataReceived, but
			// still ends in AddSettings, which moves the chain on.
			var summerCmd = new HSCommand { Identifier = "11", ErrorReceived = (res) => { SendNextCmd(); } };
			summerCmd.OnResponseReceived += (sender, e) => { AddSettings("11", e.Response); };
			commandsToCheck.Enqueue(summerCmd);

			// These two go straight to HSCommandQueue rather than into commandsToCheck; their
			// handlers queue the mode and program reads, and the program handler starts the
			// sequence.
			var modeCmd = new HSCommand { Identifier = "32", DataReceived = GetModeNames };
			HSCommandQueue.Current.Enqueue(modeCmd);

			var prgCmd = new HSCommand { Identifier = "30", DataReceived = GetPrograms };
			HSCommandQueue.Current.Enqueue(prgCmd);
		}

		public void Start()
		{
			Console.WriteLine("Start reading settings... ");

			// Taken when Start runs, so it covers every read queued by then: 12 fixed reads plus
			// one mode read and 3 program reads give 16.
			maxProgress = commandsToCheck.Count;
			if (!HS2BTLib.HSBleApi.Current.UpdateManager.IsUpdateInProgress)
			{
				// Closing this dialog sets stopReading and resets HSCommandQueue, and the next
				// SendNextCmd then reports failure through initCallback.
				alert = new ProgressAlert(LangManager.Current.GetLocal("settings_save_title"), LangManager.Current.GetLocal("settings_save_text"), true, false, new string[] { LangManager.Current.GetLocal("action_cancel") });
				alert.AlertClosed += (sender, e) => {
					stopReading = true;
					HSCommandQueue.Current.Reset();
				};
				alert.Show();
			}

			// The first send runs on a thread-pool task, so Start returns without waiting for it.
			Task.Run(() => { SendNextCmd(); });
		}

		void SendNextCmd()
		{
			if (stopReading)
			{
				initCallback?.Invoke(false, null);
				return;
			}

			// SendNext returns false only when the queue was already empty, that is, after the
			// last answer has been handled.
			if (!SendNext(commandsToCheck, maxProgress, alert, e => ProgressEventHandler?.Invoke(this, e)))
			{
				alert?.Hide();
				ReadingDone();
			}
		}

		/// <summary>
		/// Shows the progress in the dialog or, during a firmware update, through progress, then
		/// hands the next command to HSCommandQueue; false when none is left. Also used by
		/// SettingsWriter.
		/// </summary>
		internal static bool SendNext(Queue<HSCommand> commands, int maxProgress, CustomAlert alert, Action<ProgressEventArgs> progress)
		{
			// Progress counts the commands already taken: with maxProgress 16 and 10 left, the
			// dialog shows 6 of 16, and the final call with an empty queue shows 16 of 16. The
			// update is posted to the main thread because this can run on the task started in
			// Start.
			if (alert != null)
				Device.BeginInvokeOnMainThread(() => alert.Progress(maxProgress - commands.Count, maxProgress));

			// During a firmware update there is no dialog, so the same count is raised through the
			// progress callback.
			if (HS2BTLib.HSBleApi.Current.UpdateManager.IsUpdateInProgress)
			{
				progress(new ProgressEventArgs { CurrentProgress = maxProgress - commands.Count, MaxProgress = maxProgress });
			}

			if (commands.Count == 0)
				return false;
			// Peek comes before Dequeue so the log names the command that is about to be sent.
			Console.WriteLine("Get next command (" + commands.Peek()?.ToString() + ") ... ");
			HSCommandQueue.Current.Enqueue(commands.Dequeue());
			return true;
		}

		void ReadingDone()
		{
			Console.WriteLine("All Save Data collected!");
			foreach (string s in settingsData)
			{
				Console.WriteLine(s);
			}

			initCallback?.Invoke(true, settingsData);
		}

		void AddSettings(string commandNr, List<string> response, string options = null)
		{
			// A null answer adds no line but still advances, so the chain does not stall on an
			// empty reply.
			if (response == null)
			{
				SendNextCmd();
				return;
			}

			switch (commandNr)
			{
				// Command 14 stores only response.GetNumber(1), without AddQuotes.
				case "14":
					settingsData.Add("CMD " + commandNr + " SET " + response.GetNumber(1));
					break;
				// Command 18's reply is joined without quoting and followed by a bare "CMD 12 SET"
				// line, a command that is never read here.
				case "18":
					settingsData.Add("CMD " + commandNr + " SET " + string.Join(" ", response));
					settingsData.Add("CMD 12 SET");
					break;
				default:
					// Other commands pass the reply through AddQuotes, with options first when
					// given: AddSettings("19", r, "2") yields "CMD 19 SET 2 " followed by the
					// quoted items of r.
					if (options == null)
					{
						settingsData.Add("CMD " + commandNr + " SET " + string.Join(" ", response.AddQuotes()));
					}
					else
					{
						settingsData.Add("CMD " + commandNr + " SET " + options + " " + string.Join(" ", response.AddQuotes()));
					}
					break;
			}
			SendNextCmd();
		}

		void GetModeNames(List<string> modes)
		{
			// A null mode list fails the whole read at once.
			if (modes == null)
			{
				initCallback?.Invoke(false, null);
				return;
			}
			// Mode 0 is always read. Its reply is prefixed with "0", so the stored line is "CMD 33
			// SET" followed by 0 and the reply, all passed through AddQuotes.
			var mode1 = new HSCommand { Identifier = "33", Parameter = HSCommand.GetParameterZero(), DataReceived = (res) => {
				if (res == null) { AddSettings("33", null); return; }
				var list = new List<string> { "0" };
				list.AddRange(res);
				AddSettings("33", list);
			}, ErrorReceived = (res) => { SendNextCmd(); } };
			commandsToCheck.Enqueue(mode1);

			// A second mode, read with parameter one and prefixed with "1", is added only when the
			// mode list's GetNumber(-1) item is "1".
			if (modes.GetNumber(-1) == "1")
			{
				var mode2 = new HSCommand
				{
					Identifier = "33",
					Parameter = HSCommand.GetParameterOne(),
					DataReceived = (res) => {
						if (res == null) { AddSettings("33", null); return; }
						var list = new List<string> { "1" };
						list.AddRange(res);
						AddSettings("33", list);
					},
					ErrorReceived = (res) => { SendNextCmd(); }
				};
				commandsToCheck.Enqueue(mode2);
			}
		}

		void GetPrograms(List<string> programs)
		{
			if (programs == null)
			{
				initCallback?.Invoke(false, null);
				return;
			}
			var programCount = 0;
			// Start runs only when the count parses as an integer. A count of 0 adds no program
			// reads but still starts.
			if (int.TryParse(programs.GetNumber(-1), out programCount))
			{
				// Programs are numbered from 1. A count of 3 queues reads with GetParameter(1),
				// (2) and (3), each stored as "CMD 31 SET 0 ..." because option "0" is passed.
				for (var i = 1; i <= programCount; i++)
				{
					var prgCmd = new HSCommand
					{
						Identifier = "31",
						Parameter = HSCommand.GetParameter(i),
						DataReceived = (res) => { AddSettings("31", res, "0"); },
						ErrorReceived = (res) => { SendNextCmd(); }
					};
					commandsToCheck.Enqueue(prgCmd);
				}

				Console.WriteLine("Reader init done... ");
				Start();
			}
		}
	}
}
