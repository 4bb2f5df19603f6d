/*
 * Coordinates reading and exporting of one device's flush and event logs. It owns one
 * LogController per log type and forwards their ReadingDone events to the ReadingFlushLogFinished
 * and ReadingEventLogFinished callbacks. Once InitControllers has run, it also tells both
 * controllers when the shared LogFilter's time range changes. For export it assembles two
 * semicolon-separated text blocks from device fields: a header with device and version data plus
 * the current date and time, and a configuration summary with valve, sensor and program details.
 */
using System;
using SetApp.Common;
using SetApp.Protocol.Commands;
using static SetApp.Controls.CustomAlert;

namespace SetApp.Protocol
{
    public class ProtocolReader
    {
        private HSDevice mDevice;
        private LogFilter mLogFilter;

        public LogController FlushLogController { get; } = new LogController(LogType.Flush);

        public LogController EventLogController { get; } = new LogController(LogType.Event);


        #region Constructors

        /// <summary>
        /// The handlers are attached here and read the callback properties only when a controller
        /// signals, so the callbacks may be assigned any time before a read completes.
        /// </summary>
        public ProtocolReader(HSDevice device)
        {
            mDevice = device;
            FlushLogController.ReadingDone += FlushReadingDone;
            EventLogController.ReadingDone += EventReadingDone;
        }

        public void InitControllers()
        {
            // Each call adds another handler, so calling InitControllers twice makes every time
            // range change reach both controllers twice.
            this.LogFilter.TimeRangeChanged += (sender, args) =>
            {
                FlushLogController.TimeRangeChanged();
                EventLogController.TimeRangeChanged();
            };
        }
        #endregion

        #region Log Filter

        /// <summary>
        /// The filter is created on first access and reused afterwards, so every caller shares one
        /// instance.
        /// </summary>
        public LogFilter LogFilter => mLogFilter ?? (mLogFilter = new LogFilter());

        public void CheckHasEntries()
        {
            FlushLogController.RefreshHasEntries();
            EventLogController.RefreshHasEntries();
        }

        #endregion

        #region Logs Reading

        public void ReadFlushLogs(bool withAlert = false)
        {
            // Completion is reported through ReadingFlushLogFinished when this controller raises
            // ReadingDone.
            FlushLogController.ReadRange();
        }

        public void ReadEventLogs(bool withAlert = false)
        {
            EventLogController.ReadRange();
        }

        public void CancelReading()
        {
            CancelFlushReading();
            CancelEventReading();
        }

        public void CancelFlushReading()
        {
            FlushLogController.Cancel();
        }

        public void CancelEventReading()
        {
            EventLogController.Cancel();
        }

        public Action ReadingFlushLogFinished { get; set; }
        public Action ReadingEventLogFinished { get; set; }
        #endregion

        #region Logs Exports

        /// <summary>
        /// Both strings are rebuilt on every access, so DeviceInfos carries the date and time of
        /// that access.
        /// </summary>
        public string DeviceInfos => GetDeviceInfos();
        public string ObjectData => GetObjectData();

        private void FlushReadingDone(object sender, EventArgs eventArgs)
        {
            // With no callback assigned, the null-conditional call drops the notification.
            ReadingFlushLogFinished?.Invoke();
        }

        private void EventReadingDone(object sender, EventArgs eventArgs)
        {
            ReadingEventLogFinished?.Invoke();
        }

        #endregion


        /// <summary>
        /// Each access converts the filter's device-format timestamp to a DateTime again.
        /// </summary>
        public DateTime StartDate => LogFilter.StartTimeStamp.PotTimeStampToDateTime();
        public DateTime EndDate => LogFilter.EndTimeStamp.PotTimeStampToDateTime();

        public bool HasFlush => FlushLogController.HasEntries;

        public bool HasEvents => EventLogController.HasEntries;

        #region private methods

        private string GetDeviceInfos()
        {
            var content = string.Empty;
            // Each line has the form label;value, and the block ends with three newlines so the
            // CSV header row that follows starts after blank lines.
            content += LangManager.Current.GetLocal("flush_protocols_export_Name") + ";" +
                       mDevice.Name + "\n";
            content += LangManager.Current.GetLocal("flush_protocols_export_SubVersion") + ";" +
                       mDevice.Serial + "\n";
            content += LangManager.Current.GetLocal("flush_protocols_export_FWVersion") + ";" +
                       mDevice.Version + "\n";
            content += LangManager.Current.GetLocal("flush_protocols_export_AppVersion") + ";" +
                       App.Version + "\n";
            content += LangManager.Current.GetLocal("flush_protocols_export_Data") + ";" +
                       DateTime.Now.ToShortDateString() + "\n";
            content += LangManager.Current.GetLocal("flush_protocols_export_Time") + ";" +
                       DateTime.Now.ToShortTimeString() + "\n\n\n";

            return content;
        }

        private string GetObjectData()
        {
            var content = string.Empty;
            // Sections are a title line followed by label;value lines, with empty lines between
            // sections.
            content += LangManager.Current.GetLocal("flush_common") + "\n";
            content += LangManager.Current.GetLocal("flush_attr_valves") + ";" +
                          mDevice.InfoCfgValves.GetValveText() + "\n";
            content += LangManager.Current.GetLocal("flush_attr_flushdual") + ";" +
                          mDevice.InfoValveFlags.GetDualFlushText() + "\n";
            content += LangManager.Current.GetLocal("buzzer_malfunction") + ";" +
                          mDevice.InfoValveFlags.GetBuzzerStateText() + "\n";
            content += "\n";
            content += LangManager.Current.GetLocal("tabbed_page_sensor") + "\n";
            content += LangManager.Current.GetLocal("flush_sensor_temperature") + ";" +
                       mDevice.InfoCfgTemp.GetTempText() + "\n";
            content += LangManager.Current.GetLocal("flush_sensor_volume") + ";" +
                       mDevice.InfoCfgVol.GetVolText() + "\n";
            content += LangManager.Current.GetLocal("flush_attr_current_volume1") + ";" +
                       mDevice.InfoCfgVol.GetVolSensText(0) + "\n";
            content += LangManager.Current.GetLocal("flush_attr_current_volume2") + ";" +
                       mDevice.InfoCfgVol.GetVolSensText(1) + "\n\n";
            content += LangManager.Current.GetLocal("flush_programming") + "\n";
            content += LangManager.Current.GetLocal("flush_attr_mode") + ";" +
                       mDevice.InfoModeName + "\n\n";
            // Without program data, the text stops after the mode line.
            if (mDevice.InfoPrg == null)
                return content;
            // Programs are numbered from 1 for display, so index 0 is written as program 1, and
            // each title is followed by its full detail text.
            for (int i = 0; i < mDevice.InfoPrg.Count; i++)
            {
                content += string.Format("{0} {1}\n", LangManager.Current.GetLocal("flush_program"), i + 1);
                content += mDevice.InfoPrg[i].GetProgramAllDetails() + "\n";
            }

            return content;
        }
        #endregion
    }
}
