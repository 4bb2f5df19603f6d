/*
 * Shows either the device's flush log or its event log as a list, and keeps that list in step with
 * the shared protocol reader. The log type is fixed at construction. On appearing, the page hooks
 * its alert and list handlers to the matching log controller, fills the list from the entries
 * already held, then asks the reader to read again. When the controller raises ReadingDone, the
 * view model turns its valid entries into cell models and the wait alert is hidden. On
 * disappearing, the handlers are detached and reading is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Rg.Plugins.Popup.Extensions;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Controls.AlertDialog;
using SetApp.CListView;
using SetApp.Protocol;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static SetApp.Protocol.LogFilter;

namespace SetApp.Pages.Extras
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogPage : ContentPage
    {
        private LogPageViewModel mViewModel;
        private LogType mLogType;
        private bool mAlertVisible;
        /// <summary>
        /// The wait alert is static and built on first use, so every LogPage shares one alert,
        /// while mAlertVisible tracks it per page.
        /// </summary>
        private static PleaseWaitAlert sPleaseWaitAlert;
        private static PleaseWaitAlert PleaseWaitAlert => sPleaseWaitAlert ?? (sPleaseWaitAlert = new PleaseWaitAlert());

        public LogPage(LogType logType)
        {
            mLogType = logType;
            // Any LogType other than Flush gets the event title and icon.
            var isFlushType = logType == LogType.Flush;
            Title = isFlushType ? LangManager.Current.GetLocal("flush_extras_protocol_flush") : LangManager.Current.GetLocal("flush_extras_protocol_event");
            Icon = (FileImageSource) (isFlushType ? "ic_playlist_play.png" : "ic_event_note.png");

            InitializeComponent();

            BindingContext = mViewModel = new LogPageViewModel(logType);

            // The command is built by the page, not the view model, because opening the popup
            // needs this page's Navigation and must stop reading first.
            mViewModel.OpenLogFilterPageCommand = new Command(() => OpenPopupPage(new TimeRangeSettingsPopupPage()));
            // Index 0 places the device status view above the other children of mStackLayout.
            mStackLayout.Children.Insert(0, DeviceStatus.Current.GetInterface());
        }

        public void OpenPopupPage(TransparentPopupPage page)
        {
            // Reading stops before the popup opens, so the list stays as it is while the user
            // picks a time range.
            HSDevice.Current.ProtocolReader.CancelReading();

            page.PopupClosed += (sender, args) =>
            {
                // Only an Ok close rebuilds and reads again; any other result leaves the list
                // unchanged and reading cancelled.
                if (args.ReturnCode == UiCloseResult.Ok)
                    ReInitList();
            };
            Navigation.PushPopupAsync(page);
        }

        /// <summary>
        /// The list is not rebuilt here; RebuildList does that once the new read raises
        /// ReadingDone.
        /// </summary>
        public void Clear()
        {
            mViewModel.Clear();
            ReadLogs();
        }

        private void ReInitList()
        {
            // Rebuilding first shows the entries already held while the new read is still running.
            mViewModel.InitList();
            ReadLogs();
        }

        public void ReadLogs()
        {
            if (mViewModel.LogType == LogType.Flush)
                HSDevice.Current.ProtocolReader.ReadFlushLogs(true);
            else
                HSDevice.Current.ProtocolReader.ReadEventLogs(true);
        }

        public void ShowAlert()
        {
            // Repeated calls show one alert only. In simulation nothing is shown, and because
            // mAlertVisible stays false, HideAlert then does nothing.
            if (mAlertVisible || HSDevice.Current.IsSimulation)
                return;

            PleaseWaitAlert.Show();
            mAlertVisible = true;
        }

        private void HideAlert(object sender, EventArgs eventArgs)
        {
            if (mAlertVisible)
            {
                PleaseWaitAlert.Hide();
                mAlertVisible = false;
            }
        }

        /// <summary>
        /// Skips the rebuild while any popup is open, so the list is not rebuilt under the
        /// time-range popup; closing it with return code 0 rebuilds through ReInitList instead.
        /// </summary>
        private void RebuildList(object sender, EventArgs eventArgs)
        {
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0)
                return;

            mViewModel.InitList();
        }

        private void RegisterEvents()
        {
            // ShowAlert is assigned, so the last page to register owns it. The ReadingDone
            // handlers are added, so each call must be matched by UnregisterEvents, or the
            // handlers pile up and run twice.
            if (mLogType == LogType.Flush)
            {
                HSDevice.Current.ProtocolReader.FlushLogController.ShowAlert = ShowAlert;
                HSDevice.Current.ProtocolReader.FlushLogController.ReadingDone += RebuildList;
                HSDevice.Current.ProtocolReader.FlushLogController.ReadingDone += HideAlert;
            }
            else
            {
                HSDevice.Current.ProtocolReader.EventLogController.ShowAlert = ShowAlert;
                HSDevice.Current.ProtocolReader.EventLogController.ReadingDone += RebuildList;
                HSDevice.Current.ProtocolReader.EventLogController.ReadingDone += HideAlert;
            }
        }

        private void UnregisterEvents()
        {
            if (mLogType == LogType.Flush)
            {
                // Setting ShowAlert to null clears it even if another page assigned it after this
                // one.
                HSDevice.Current.ProtocolReader.FlushLogController.ShowAlert = null;
                HSDevice.Current.ProtocolReader.FlushLogController.ReadingDone -= RebuildList;
                HSDevice.Current.ProtocolReader.FlushLogController.ReadingDone -= HideAlert;
            }
            else
            {
                HSDevice.Current.ProtocolReader.EventLogController.ShowAlert = null;
                HSDevice.Current.ProtocolReader.EventLogController.ReadingDone -= RebuildList;
                HSDevice.Current.ProtocolReader.EventLogController.ReadingDone -= HideAlert;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The handlers are attached before ReInitList starts the read, so that read's
            // ReadingDone reaches RebuildList and HideAlert.
            RegisterEvents();
            ReInitList();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Detaching before cancelling means a hidden page no longer reacts to the controller.
            UnregisterEvents();
            HSDevice.Current.ProtocolReader.CancelReading();
        }
    }

    public class LogPageViewModel: BaseViewModel
    {
        private readonly ProtocolReader mReader;

        public LogPageViewModel(LogType logType)
        {
            LogType = logType;
            mReader = HSDevice.Current.ProtocolReader;

            // A time-range change only refreshes the filter label. The list is rebuilt by the
            // popup's Ok close instead.
            LogFilter.TimeRangeChanged += (sender, args) => RaisePropertyChanged("FilterText");
            // The ReadingDone rebuild is attached and detached by the page with its other events.
        }

        private ICommand mOpenLogFilterPageCommand;

        public ICommand OpenLogFilterPageCommand
        {
            get => mOpenLogFilterPageCommand;
            set => SetValue(ref mOpenLogFilterPageCommand, value);
        }
        
        public void Clear()
        {
            LogController.Clear();
        }

        public void InitList()
        {
            // ToList takes a snapshot, so later changes in the controller don't touch this build.
            // For example, three valid entries give three cells and NoEntriesVisible false, and
            // none gives an empty list and true.
            var logs = (LogType == LogType.Flush ? mReader.FlushLogController.ValidEntries : mReader.EventLogController.ValidEntries).ToList();
            var tempList = new List<CustomCellModel>();

            logs.ForEach(e => tempList.Add(e.ToCustomCellModel(LogType)));

            // Replacing the collection, rather than editing it, routes through the setter, which
            // also announces NoEntriesVisible.
            ItemsSource = new System.Collections.ObjectModel.ObservableCollection<CustomCellModel>(tempList);
        }

        private LogController LogController => LogType == LogType.Flush ? mReader.FlushLogController : mReader.EventLogController;

        private LogFilter LogFilter => HSDevice.Current.ProtocolReader.LogFilter;

        public LogType LogType { get; }

        private System.Collections.ObjectModel.ObservableCollection<CustomCellModel> mItemsSource = new System.Collections.ObjectModel.ObservableCollection<CustomCellModel>();
        public System.Collections.ObjectModel.ObservableCollection<CustomCellModel> ItemsSource
        {
            get => mItemsSource;
            set
            {
                SetValue(ref mItemsSource, value);
                // NoEntriesVisible is computed, so it needs its own change notice each time
                // ItemsSource is replaced.
                RaisePropertyChanged(nameof(NoEntriesVisible));
            }
        }

        public string FilterText
        {
            get
            {
                // The three preset options map to fixed texts. Any other option falls through to a
                // custom range such as "from <start> to <end>", with both dates in the current
                // culture's short date format.
                switch (LogFilter.FilterOption)
                {
                    case FilterOptions.LastDay:
                        return LangManager.Current.GetLocal("flush_protocols_filter_option1");
                    case FilterOptions.LastWeek:
                        return LangManager.Current.GetLocal("flush_protocols_filter_option2");
                    case FilterOptions.LastMonth:
                        return LangManager.Current.GetLocal("flush_protocols_filter_option3");
                    default:
                        return LangManager.Current.GetLocal("flush_protocols_from") + " " +
                               LogFilter.CustomDateStart.ToShortDateString() +
                               " " +
                               LangManager.Current.GetLocal("flush_protocols_to") + " " +
                               LogFilter.CustomDateEnd.ToShortDateString();
                }
            }
        }

        private string mNoEntriesText = LangManager.Current.GetLocal("notify_missing_entries");

        public string NoEntriesText
        {
            get => mNoEntriesText;
            set => SetValue(ref mNoEntriesText, value);
        }

        /// <summary>
        /// This is recomputed on each read, and its change notice comes only from the ItemsSource
        /// setter.
        /// </summary>
        public bool NoEntriesVisible => !ItemsSource.Any();
    }
}
