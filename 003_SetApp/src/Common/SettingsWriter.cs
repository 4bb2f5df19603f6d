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
	/// <summary>
	/// Writes stored "CMD &lt;nr&gt; SET &lt;values&gt;" lines, as SettingsReader collects them,
	/// back to the device. Commands run one at a time: each response handler calls SendNextCmd,
	/// which hands the next command to the shared HSCommandQueue.
	/// </summary>
	public class SettingsWriter
	{
		readonly List<HSCommand> settingsCommands;
		readonly Queue<HSCommand> commandsToSend;

		bool stopWriting;
		bool writeFailed;
		bool done;
		int maxProgress;

		CustomAlert alert;

		/// <summary>
		/// Called once: true when every line was accepted, false after a failed line (the others
		/// are still written), a cancel or an unanswered program count.
		/// </summary>
		Action<bool> doneCallback;

		internal event EventHandler<ProgressEventArgs> ProgressEventHandler;

		public SettingsWriter(List<string> data, Action<bool> doneCallback)
		{
			this.doneCallback = doneCallback;
			commandsToSend = new Queue<HSCommand>();

			// With the Custom identifier each stored line sets identifier, type and parameters
			// itself.
			settingsCommands = data.Select(line => CreateCommand(HSCommand.Custom, line.GetParameter())).ToList();

			// Stored programs are added with number 0, so the programs on the device are removed
			// first. Command 30 goes directly to HSCommandQueue; its reply queues the deletes and
			// starts the writing.
			if (settingsCommands.Any(c => c.Compare(HSCommand.FlpPrg)))
			{
				var prgCmd = new HSCommand { Identifier = "30", DataReceived = DeletePrograms, ErrorReceived = (res) => { Finish(false); } };
				HSCommandQueue.Current.Enqueue(prgCmd);
			}
			else
			{
				Start();
			}
		}

		HSCommand CreateCommand(string identifier, List<string> parameter, HSCommand.Connection type = HSCommand.Connection.Undefined)
		{
			var cmd = new HSCommand { Identifier = identifier };
			if (type != HSCommand.Connection.Undefined)
				cmd.ConnectionType = type;
			cmd.Parameter = parameter;
			// A rejected reply can also bring DataReceived(null); the error handler moves on then.
			cmd.DataReceived = (res) => { if (res != null) SendNextCmd(); };
			cmd.ErrorReceived = (res) =>
			{
				// A password request is answered by the queue, which sends the command again.
				if (cmd.Error == HSCommand.ResponseError.NeedsPassword)
					return;
				writeFailed = true;
				SendNextCmd();
			};
			return cmd;
		}

		void DeletePrograms(List<string> programs)
		{
			if (programs == null)
			{
				Finish(false);
				return;
			}
			int.TryParse(programs.GetNumber(-1), out var programCount);
			// From the last to the first, so the numbers stay valid while the device renumbers.
			for (var i = programCount; i > 0; i--)
			{
				commandsToSend.Enqueue(CreateCommand(HSCommand.FlpPrg, HSCommand.GetParameter(i), HSCommand.Connection.RST));
			}
			Start();
		}

		void Start()
		{
			Console.WriteLine("Start writing settings... ");

			foreach (var cmd in settingsCommands)
			{
				commandsToSend.Enqueue(cmd);
			}
			maxProgress = commandsToSend.Count;
			// No dialog is shown while a firmware update runs. Progress is then reported through
			// ProgressEventHandler.
			if (!HS2BTLib.HSBleApi.Current.UpdateManager.IsUpdateInProgress)
			{
				alert = new ProgressAlert(Texts.SettingsLoad, Texts.PleaseWait, true, false, new string[] { Texts.Cancel });
				// Closing the dialog stops the writing and reports failure.
				alert.AlertClosed += (sender, e) => {
					stopWriting = true;
					HSCommandQueue.Current.Reset();
					Finish(false);
				};
				alert.Show();
			}

			Task.Run(() => { SendNextCmd(); });
		}

		void SendNextCmd()
		{
			if (stopWriting)
			{
				Finish(false);
				return;
			}

			if (!SettingsReader.SendNext(commandsToSend, maxProgress, alert, e => ProgressEventHandler?.Invoke(this, e)))
			{
				alert?.Hide();
				Finish(!writeFailed);
			}
		}

		void Finish(bool success)
		{
			if (done)
				return;
			done = true;
			Console.WriteLine("Writing settings done: " + success);
			doneCallback?.Invoke(success);
		}
	}
}
