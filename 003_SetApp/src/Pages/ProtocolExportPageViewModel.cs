using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

using SetApp.Common;
using SetApp.Controls;
using SetApp.Protocol;

using Xamarin.Essentials;
using Xamarin.Forms;

#pragma warning disable IDE1006 // Naming Styles
namespace SetApp.Pages
{
	/// <summary>
	/// Protocol export page view model.
	/// </summary>
	public class ProtocolExportPageViewModel : BaseViewModel
	{
		/// <summary>
		/// The warning stack, the export settings stack and the export stack.
		/// </summary>
		public enum Stacks
		{
			/// <summary>
			/// Warning is the step before settings and is shown only when the constructor is given
			/// it as start stack.
			/// </summary>
			Warning,
			Settings,
			Export
		}

		private readonly IAlertPresenter mAlertPresenter;

		/// <summary>
		/// The label texts are fetched once when the view model is built, so a later language
		/// change does not alter them here.
		/// </summary>
		private string mProtocolNoteTitle = LangManager.Current.GetLocal("software_update_warn_protocol_note");
		private string mProtocolDeleteWarning = LangManager.Current.GetLocal("software_update_warn_protocol_delete");
		private string mProtocolBackupText = LangManager.Current.GetLocal("software_update_warn_protocol_backup");
		private string mSkipText = LangManager.Current.GetLocal("updatestep_skip");
		private string mProtocolExportText = LangManager.Current.GetLocal("flush_extras_protocol_export");
		private string mCancelText = LangManager.Current.GetLocal("action_cancel");
		private string mContinueText = LangManager.Current.GetLocal("action_continue");
		private string mExportDurationText = LangManager.Current.GetLocal("flush_protocols_export_warning");
		private string mProtocolsText = LangManager.Current.GetLocal("flush_extras_protocols");
		private string mFlushProtocolText = LangManager.Current.GetLocal("flush_extras_protocol_flush");
		private string mEventProtocolText = LangManager.Current.GetLocal("flush_extras_protocol_event");
		private string mObjectProtocolText = LangManager.Current.GetLocal("flush_extras_protocol_object");
		private string mFormatText = LangManager.Current.GetLocal("flush_protocols_format");
		private string mPdfFormatText = LangManager.Current.GetLocal("flush_protocols_format_pdf");
		private string mCsvFormatText = LangManager.Current.GetLocal("flush_protocols_format_csv");
		private string mExportPreparationText = LangManager.Current.GetLocal("flush_protocols_export_exporting");

		private bool mExportInProgress;
		private bool mFlushChecked;
		private bool mEventChecked;
		private bool mObjectChecked;
		private bool mFlushEnabled;
		private bool mEventEnabled;
		private Stacks mVisibleStack;

		private ICommand mClosePopupCommand;
		private ICommand mSkipCommand;
		private ICommand mCancelCommand;
		private ICommand mFinishCommand;
		private bool mIsContinueEnabled;
		private bool mObjectReadingDone;
		private bool mProtocolReadingDone;
		private bool mExportFinished;
		/// <summary>
		/// Set by CancelExport so the next completed reading is swallowed once instead of
		/// exporting; the handler clears it again.
		/// </summary>
		private bool mReadingCanceled = false;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProtocolExportPageViewModel"/> class.
		/// </summary>
		/// <param name="requestAlertPresenter">Request alert presenter.</param>
		/// <param name="startStack">Start stack.</param>
		public ProtocolExportPageViewModel(IAlertPresenter requestAlertPresenter, Stacks startStack)
		{
			// Bound where a command is needed but nothing must happen.
			EmptyCommand = new Command(delegate ()
            {
				/* Empty command */
			});

			ProtocolExportCommand = new Command(delegate ()
				{
					VisibleStack = Stacks.Settings;
				});

			ContinueCommand = new Command(ExportAction);

			VisibleStack = startStack;

			// The reader's finished callbacks are reassigned to this instance, so the view model
			// created last receives them.
			var protocolReader = HSDevice.Current.ProtocolReader;
			protocolReader.ReadingFlushLogFinished = ReadingFlushLogFinished;
			protocolReader.ReadingEventLogFinished = ReadingEventLogFinished;

			// Seeds the enabled flags before the refresh below, which may change them through the
			// event handlers.
			FlushEnabled = protocolReader.HasFlush;
			EventEnabled = protocolReader.HasEvents;

			// The lambdas are never removed, so the controllers keep this view model reachable for
			// as long as they live.
			protocolReader.FlushLogController.HasEntriesChanged += (sender, args) => { FlushEnabled = args.NewValue; };
			protocolReader.EventLogController.HasEntriesChanged += (sender, args) => { EventEnabled = args.NewValue; };

			protocolReader.FlushLogController.RefreshHasEntries();
			protocolReader.EventLogController.RefreshHasEntries();

			mAlertPresenter = requestAlertPresenter;
		}

		public void RegisterModelChanged()
        {
			PropertyChanged += ModelPropertyChanged;
		}

		public void UnregisterModelChanged()
        {
			PropertyChanged -= ModelPropertyChanged;
		}

		private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// All output happens here: once the combined flag turns true, the reading results are
			// exported or the empty notice is shown.
			if (e.PropertyName.Equals("ProtocolReadingDone"))
			{
				if(ProtocolReadingDone)
				{
					// A canceled reading still ends with ProtocolReadingDone true; the flag is
					// consumed and nothing is exported.
					if(mReadingCanceled)
                    {
						mReadingCanceled = false;
						return;
					}

					// Format button 0 is PDF; any other id is CSV.
					var format = FormatButtonId == 0 ? ExportFormat.Pdf : ExportFormat.Csv;

					// With nothing read, no file is produced; instead the user is told and
					// returned to the settings step once the alert is closed.
					if (((FlushEntries == null || !FlushEntries.Any()) &&
						(EventEntries == null || !EventEntries.Any()) &&
						(ObjectData == null || ObjectData.Equals(string.Empty))))
					{
						var alert = new MessageAlert(
							LangManager.Current.GetLocal("flush_export_empty_repot_title"),
							LangManager.Current.GetLocal("flush_export_empty_repot_text"),
							LangManager.Current.GetLocal("action_continue"));
						alert.AlertClosed += (o, args) =>
						{
							VisibleStack = Stacks.Settings;
						};
						alert.Show();
					}
					else
                    {
						ProtocolExporter.Export(format, FlushEntries, EventEntries, ObjectData, DeviceInfos, HSDevice.Current.Name);
					}

					// Posted to the main thread because reading callbacks may set
					// ProtocolReadingDone off it.
					Device.BeginInvokeOnMainThread(() => { ExportInProgress = false; });
				}
			}
		}

		/// <summary>
		/// Gets or sets the close popup command.
		/// </summary>
		/// <value>The close popup command.</value>
		public ICommand ClosePopupCommand
		{
			get => mClosePopupCommand;
			set => SetValue(ref mClosePopupCommand, value);
		}

		/// <summary>
		/// Gets the empty command.
		/// </summary>
		/// <value>The empty command.</value>
		public ICommand EmptyCommand { get; }

		/// <summary>
		/// Gets or sets the skip command.
		/// </summary>
		/// <value>The skip command.</value>
		public ICommand SkipCommand
		{
			get => mSkipCommand;
			set => SetValue(ref mSkipCommand, value);
		}

		/// <summary>
		/// Gets the protocol export command.
		/// </summary>
		/// <value>The protocol export command.</value>
		public ICommand ProtocolExportCommand { get; }

		/// <summary>
		/// Gets or sets the cancel command.
		/// </summary>
		/// <value>The cancel command.</value>
		public ICommand CancelCommand
		{
			get => mCancelCommand;
			set => SetValue(ref mCancelCommand, value);
		}

		/// <summary>
		/// Gets the continue command.
		/// </summary>
		/// <value>The continue command.</value>
		public ICommand ContinueCommand { get; }

		/// <summary>
		/// Gets or sets the finish command.
		/// </summary>
		/// <value>The finish command.</value>
		public ICommand FinishCommand
		{
			get => mFinishCommand;
			set => SetValue(ref mFinishCommand, value);
		}

		/// <summary>
		/// Changing the step also raises every visibility property derived from it, since they have
		/// no change notification of their own.
		/// </summary>
		private Stacks VisibleStack

		{
			get => mVisibleStack;
			set
			{
				SetValue(ref mVisibleStack, value);
				RaisePropertyChanged("WarningStackVisible");
				RaisePropertyChanged("ExportSettingsStackVisible");
				RaisePropertyChanged("ExportStackVisible");
				RaisePropertyChanged("CancelButtonVisible");
			}
		}

		/// <summary>
		/// Gets or sets the protocol export text.
		/// </summary>
		/// <value>The protocol export text.</value>
		public string ProtocolExportText
		{
			get => mProtocolExportText;
			set => SetValue(ref mProtocolExportText, value);
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// warning stack visible.
		/// </summary>
		/// <value><c>true</c> if warning stack visible; otherwise, <c>false</c>.</value>
		public bool WarningStackVisible
		{
			get => VisibleStack == Stacks.Warning;
		}

		/// <summary>
		/// Gets or sets the protocol note title.
		/// </summary>
		/// <value>The protocol note title.</value>
		public string ProtocolNoteTitle
		{
			get => mProtocolNoteTitle;
			set => SetValue(ref mProtocolNoteTitle, value);
		}

		/// <summary>
		/// Gets or sets the protocol delete warning.
		/// </summary>
		/// <value>The protocol delete warning.</value>
		public string ProtocolDeleteWarning
		{
			get => mProtocolDeleteWarning;
			set => SetValue(ref mProtocolDeleteWarning, value);
		}

		/// <summary>
		/// Gets or sets the protocol backup text.
		/// </summary>
		/// <value>The protocol backup text.</value>
		public string ProtocolBackupText
		{
			get => mProtocolBackupText;
			set => SetValue(ref mProtocolBackupText, value);
		}

		/// <summary>
		/// Gets or sets the skip text.
		/// </summary>
		/// <value>The skip text.</value>
		public string SkipText
		{
			get => mSkipText;
			set => SetValue(ref mSkipText, value);
		}

		/// <summary>
		/// Gets a value indicating whether this
		/// <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/> export settings stack
		/// visible.
		/// </summary>
		/// <value>
		/// <c>true</c> if export settings stack visible; otherwise, <c>false</c>.
		/// </value>
		public bool ExportSettingsStackVisible
		{
			get => VisibleStack == Stacks.Settings;
		}

		/// <summary>
		/// Gets or sets the export duration text.
		/// </summary>
		/// <value>The export duration text.</value>
		public string ExportDurationText
		{
			get => mExportDurationText;
			set => SetValue(ref mExportDurationText, value);
		}

		/// <summary>
		/// Gets or sets the protocols text.
		/// </summary>
		/// <value>The protocols text.</value>
		public string ProtocolsText
		{
			get => mProtocolsText;
			set => SetValue(ref mProtocolsText, value);
		}

		/// <summary>
		/// Gets or sets the flush protocol text.
		/// </summary>
		/// <value>The flush protocol text.</value>
		public string FlushProtocolText
		{
			get => mFlushProtocolText;
			set => SetValue(ref mFlushProtocolText, value);
		}

		/// <summary>
		/// Gets or sets the event protocol text.
		/// </summary>
		/// <value>The event protocol text.</value>
		public string EventProtocolText
		{
			get => mEventProtocolText;
			set => SetValue(ref mEventProtocolText, value);
		}

		/// <summary>
		/// Gets or sets the object protocol text.
		/// </summary>
		/// <value>The object protocol text.</value>
		public string ObjectProtocolText
		{
			get => mObjectProtocolText;
			set => SetValue(ref mObjectProtocolText, value);
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// flush checked.
		/// </summary>
		/// <value><c>true</c> if flush checked; otherwise, <c>false</c>.</value>
		public bool FlushChecked
		{
			get => mFlushChecked;
			set
			{
				SetValue(ref mFlushChecked, value);
				SetContinueEnabled();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// event checked.
		/// </summary>
		/// <value><c>true</c> if event checked; otherwise, <c>false</c>.</value>
		public bool EventChecked
		{
			get => mEventChecked;
			set
			{
				SetValue(ref mEventChecked, value);
				SetContinueEnabled();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// object checked.
		/// </summary>
		/// <value><c>true</c> if object checked; otherwise, <c>false</c>.</value>
		public bool ObjectChecked
		{
			get => mObjectChecked;
			set
			{
				SetValue(ref mObjectChecked, value);
				SetContinueEnabled();
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// flush enabled.
		/// </summary>
		/// <value><c>true</c> if flush enabled; otherwise, <c>false</c>.</value>
		public bool FlushEnabled
		{
			get => mFlushEnabled;
			set => SetValue(ref mFlushEnabled, value);
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// event enabled.
		/// </summary>
		/// <value><c>true</c> if event enabled; otherwise, <c>false</c>.</value>
		public bool EventEnabled
		{
			get => mEventEnabled;
			set => SetValue(ref mEventEnabled, value);
		}

		/// <summary>
		/// Gets or sets the format text.
		/// </summary>
		/// <value>The format text.</value>
		public string FormatText
		{
			get => mFormatText;
			set => SetValue(ref mFormatText, value);
		}

		/// <summary>
		/// Gets or sets the csv format text.
		/// </summary>
		/// <value>The csv format text.</value>
		public string CsvFormatText
		{
			get => mCsvFormatText;
			set => SetValue(ref mCsvFormatText, value);
		}

		/// <summary>
		/// Gets or sets the pdf format text.
		/// </summary>
		/// <value>The pdf format text.</value>
		public string PdfFormatText
		{
			get => mPdfFormatText;
			set => SetValue(ref mPdfFormatText, value);
		}

		/// <summary>
		/// Gets or sets the format button id.
		/// </summary>
		/// <value>The format button id.</value>
		public int FormatButtonId
		{
			// Not notifying; it is only read when reading has finished, so a binding that writes
			// it is enough.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the cancel text.
		/// </summary>
		/// <value>The cancel text.</value>
		public string CancelText
		{
			get => mCancelText;
			set => SetValue(ref mCancelText, value);
		}

		/// <summary>
		/// Gets or sets the continue text.
		/// </summary>
		/// <value>The continue text.</value>
		public string ContinueText
		{
			get => mContinueText;
			set => SetValue(ref mContinueText, value);
		}

		/// <summary>
		/// Continue needs at least one protocol type chosen.
		/// </summary>
		private void SetContinueEnabled()
		{
			IsContinueEnabled = FlushChecked || EventChecked || ObjectChecked;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this
		/// <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/> is continue
		/// enabled.
		/// </summary>
		/// <value><c>true</c> if is continue enabled; otherwise, <c>false</c>.</value>
		public bool IsContinueEnabled
		{
			get => mIsContinueEnabled;
			set => SetValue(ref mIsContinueEnabled, value);
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// export stack visible.
		/// </summary>
		/// <value><c>true</c> if export stack visible; otherwise, <c>false</c>.</value>
		public bool ExportStackVisible
		{
			get => VisibleStack == Stacks.Export;
		}

		/// <summary>
		/// Gets or sets the export preparation text.
		/// </summary>
		/// <value>The export preparation text.</value>
		public string ExportPreparationText
		{
			get => mExportPreparationText;
			set => SetValue(ref mExportPreparationText, value);
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="T:SetApp.Pages.ProtocolExportPageViewModel"/>
		/// cancel button visible.
		/// </summary>
		/// <value><c>true</c> if cancel button visible; otherwise, <c>false</c>.</value>
		public bool CancelButtonVisible { get => ExportSettingsStackVisible || ExportStackVisible; }

		/// <summary>
		/// These hold results of the last reading and are cleared when a new export starts, so an
		/// unchecked type carries no older entries into the next export.
		/// </summary>
		private IEnumerable<LogEntry> FlushEntries { get; set; }
		private IEnumerable<LogEntry> EventEntries { get; set; }

		private string DeviceInfos { get; set; }
		private string ObjectData { get; set; }

		public bool FlushReadingDone
		{
			get => mFlushReadingDone;
			set
			{
				SetValue(ref mFlushReadingDone, value);
				SetProtocolReadingDone();
			}
		}
		/// <summary>
		/// Starts as done so a type that is not requested never blocks the combined flag.
		/// </summary>
		private bool mFlushReadingDone = true;

		public bool ExportInProgress
		{
			get => mExportInProgress;
			set => SetValue(ref mExportInProgress, value);
		}

		public bool EventReadingDone
		{
			get => mEventReadingDone;
			set
			{
				SetValue(ref mEventReadingDone, value);
				SetProtocolReadingDone();
			}
		}
		private bool mEventReadingDone = true;

		public bool ObjectReadingDone
		{
			get => mObjectReadingDone;
			set
			{
				SetValue(ref mObjectReadingDone, value);
				SetProtocolReadingDone();
			}
		}

		/// <summary>
		/// Recomputed on every change of the three flags; it is true only when each requested
		/// reading has finished.
		/// </summary>
		void SetProtocolReadingDone()
		{
            ProtocolReadingDone = EventReadingDone && FlushReadingDone && ObjectReadingDone;

			// ExportFinished follows on the main thread, so it can lag ProtocolReadingDone
			// briefly.
			MainThread.BeginInvokeOnMainThread(() => { ExportFinished = ProtocolReadingDone; });
		}

		public bool ProtocolReadingDone
		{
			get => mProtocolReadingDone;
			set => SetValue(ref mProtocolReadingDone, value);
		}

		public bool ExportFinished
		{
			get => mExportFinished;
			set => SetValue(ref mExportFinished, value);
		}

		/// <summary>
		/// mReadingCanceled is set before CancelReading so that a finish signal raised during
		/// cancellation is ignored by the handler.
		/// </summary>
		public void CancelExport()
		{
			mReadingCanceled = true;
			HSDevice.Current.ProtocolReader.CancelReading();
			ExportInProgress = false;
		}

		/// <summary>
		/// async void: exceptions from the permission request are not observed by the caller of the
		/// command.
		/// </summary>
		private async void ExportAction()
		{
			// Done before the busy check, so it runs on every press.
			ProtocolExporter.UpdatePresentationSourceBounds();

			// Repeated presses while an export runs are ignored.
			if (ExportInProgress)
			{
				return;
			}

			var protocolReader = HSDevice.Current.ProtocolReader;
			// The temporary filter is applied before reading so the logs read below honour it.
			protocolReader.LogFilter.ApplyTempFilter();

			var permissionService = App.Current.Services.GetService<IPermissionService>();

			bool result = false;
			// The first request passes true, letting the permission service treat the first-time
			// prompt differently.
			if (permissionService.IsFirstStoragePermissionRequest)
			{
				result = await permissionService.RequestStoragePermission(mAlertPresenter, true);
			}
			else
			{
				result = await permissionService.RequestStoragePermission(mAlertPresenter);
			}

			// Without storage permission nothing is read and the page stays on the settings step.
			if (!result)
			{
				return;
			}

				ExportInProgress = true;
			// The step switch is posted to the main thread, since after the awaits this method may
			// no longer run there.
			Device.BeginInvokeOnMainThread(() => { VisibleStack = Stacks.Export; });

			// Captured now so device info is taken at the start of this export.
			DeviceInfos = protocolReader.DeviceInfos;
			FlushEntries = null;
			EventEntries = null;
			ObjectData = null;

			if (FlushChecked)
			{
					// Cleared before the read starts so the finish callback, which sets it true,
					// cannot be overtaken and leave it false.
					FlushReadingDone = false;
					protocolReader.ReadFlushLogs(withAlert: false);
			}

			if (EventChecked)
			{
				EventReadingDone = false;
				protocolReader.ReadEventLogs(withAlert: false);
			}

			// Object data is taken synchronously, so its flag is cleared and set again in the same
			// call.
			if (ObjectChecked)
			{
				ObjectReadingDone = false;
				ObjectData = protocolReader.ObjectData;
			}

			// Always set true, even when object data was not requested; this is what completes the
			// combined flag when no asynchronous log reading was started.
			ObjectReadingDone = true;
		}

		private void ReadingFlushLogFinished()
		{
			// Only the controller's valid entries go into the export.
			FlushEntries = HSDevice.Current.ProtocolReader.FlushLogController.ValidEntries;
			FlushReadingDone = true;
		}

		private void ReadingEventLogFinished()
		{
			EventEntries = HSDevice.Current.ProtocolReader.EventLogController.ValidEntries;
			EventReadingDone = true;
		}
	}
}
