/*
 * Builds CSV or PDF files from flush log entries, event log entries and a device configuration
 * text, then hands them to the system share sheet. Export stores the device header text and a
 * cleaned device name in static fields, sorts both entry lists by ID and dispatches to the CSV or
 * PDF path. Each path writes one file per non-empty input and shares them all in one request. File
 * names and contents read those static fields, so they depend on Export having set them first.
 * UpdatePresentationSourceBounds must run with PresentationSource set to give the share request a
 * position.
 */
using Rectangle = System.Drawing.Rectangle;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SetApp.Common;
using SetApp.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

using DateTime = System.DateTime;

namespace SetApp.Protocol
{
    public static class ProtocolExporter
    {
        private static string sDeviceName;

        private static string DeviceInfos { get; set; }

        internal static View PresentationSource { get; set; }

        private static Rectangle PresentationSourceBounds { get; set; }


        /// <summary>
        /// Being async void, this gives the caller no task to await, so completion and exceptions
        /// are not reported back to it.
        /// </summary>
        public static async void Export(
            ExportFormat format,
            IEnumerable<LogEntry> flushEntries,
            IEnumerable<LogEntry> eventEntries,
            string objectData,
            string deviceInfos,
            string deviceName)
        {
            DeviceInfos = deviceInfos;
            sDeviceName = deviceName.ReplaceUmlauts().RemoveSpecialChars();

            // Sorting by ID fixes the row order in the files whatever order the entries arrived
            // in; a null list stays null and is skipped by the export paths.
            var iFlushEntries = flushEntries?.OrderBy(item => item.ID).ToList();
            var iEventEntries = eventEntries?.OrderBy(item => item.ID).ToList();

            // Any format other than Csv or Pdf matches no case, and nothing is written or shared.
            switch (format)
            {
            case ExportFormat.Csv:
                await ExportCsv(iFlushEntries, iEventEntries, objectData);
                break;
            case ExportFormat.Pdf:
                await ExportPdf(iFlushEntries, iEventEntries, objectData);
                break;
            }
        }

        private static async Task ExportCsv(
            IReadOnlyCollection<LogEntry> flushEntries,
            IReadOnlyCollection<LogEntry> eventEntries,
            string objectData)
        {
            var attachements = new List<string>();

            // An empty list produces no file, so sharing can receive zero to three paths.
            if (flushEntries != null && flushEntries.Any())
            {
                var filePath = CreateCsv(flushEntries, LogType.Flush);
                attachements.Add(filePath);
            }

            if (eventEntries != null && eventEntries.Any())
            {
                var filePath = CreateCsv(eventEntries, LogType.Event);
                attachements.Add(filePath);
            }

            // The pattern "is { }" rejects null, and the Equals check rejects empty text, so only
            // non-empty object data produces the object file.
            if (objectData is { } && !objectData.Equals(string.Empty))
            {
                var filePath = CreateCsv(objectData);
                attachements.Add(filePath);
            }

            await ShareFiles(attachements, "text/csv");
        }

        private static async Task ExportPdf(
            IReadOnlyCollection<LogEntry> flushEntries,
            IReadOnlyCollection<LogEntry> eventEntries,
            string objectData)
        {
            var attachements = new List<string>();

            if (flushEntries != null && flushEntries.Any())
            {
                var filePath = CreatePdf(flushEntries, LogType.Flush);
                attachements.Add(filePath);
            }

            if (eventEntries != null && eventEntries.Any())
            {
                var filePath = CreatePdf(eventEntries, LogType.Event);
                attachements.Add(filePath);
            }

            if (objectData is { } && !objectData.Equals(string.Empty))
            {
                var filePath = CreatePdf(objectData);
                attachements.Add(filePath);
            }

            await ShareFiles(attachements, "application/pdf");
        }

        private static string CreatePdf(string objectData)
        {
            // Passing a null log type makes GetFileName use the object suffix.
            var filePath = GetFileName(null, ExportFormat.Pdf);

            DependencyService.Get<IPdfService>().CreatePdf(filePath, DeviceInfos, objectData);

            return filePath;
        }

        private static string CreatePdf(IEnumerable<LogEntry> entries, LogType type)
        {
            var filePath = GetFileName(type, ExportFormat.Pdf);

            // Writing is delegated to the IPdfService implementation registered with
            // DependencyService; the path is returned for sharing.
            DependencyService.Get<IPdfService>().CreatePdf(type, filePath, DeviceInfos, GetHeader(type), entries);

            return filePath;
        }

        private static string CreateCsv(string objectData)
        {
            var filePath = GetFileName(null, ExportFormat.Csv);
            var content = DeviceInfos;
            content += objectData;

            // Append is false, so an existing file with the same name is replaced.
            using var outputFile = new StreamWriter(filePath, false, System.Text.Encoding.UTF8);
            outputFile.Write(content);
            outputFile.Close();

            return filePath;
        }

        private static string CreateCsv(IEnumerable<LogEntry> entries, LogType type)
        {
            var filePath = GetFileName(type, ExportFormat.Csv);
            // The file layout is the device block, then one header row for the log type, then one
            // row per entry; each entry row already ends in a newline.
            var content = DeviceInfos + GetHeader(type);

            using var outputFile = new StreamWriter(filePath, false, System.Text.Encoding.UTF8);
            outputFile.Write(content);
            foreach (var entry in entries)
            {
                outputFile.Write(entry.DetailCSVFormatted);
            }

            outputFile.Close();

            return filePath;
        }

        private static string GetFileName(LogType? logType, ExportFormat format)
        {
            // This yields names of the form yyyyMMdd_<device>_flush.csv. Only the day and the
            // device name vary, so a second export of the same kind on the same day overwrites the
            // first.
            var fileName = string.Format(
                "{0:yyyyMMdd}_{1}_{2}.{3}",
                DateTime.Now.Date,
                sDeviceName,
                logType != null && logType == LogType.Flush ? "flush" : (logType != null ? "event" : "object"),
                format == ExportFormat.Csv ? "csv" : "pdf"
            );

            return Path.Combine(AppConfig.FileSavePath, fileName);
        }

        private static string GetHeader(LogType logType)
        {
            var content = string.Empty;
            if (logType == LogType.Flush)
            {
                // The column labels come from the current language, while the unit suffixes in
                // brackets are fixed; every field is quoted and separated by semicolons like the
                // entry rows.
                content += string.Format("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4} (°C)\";\"{5} (°C)\";\"{6} (l)\"" + "\n",
                    LangManager.Current.GetLocal("flush_log_header_valve"),
                    LangManager.Current.GetLocal("flush_log_header_mode"),
                    LangManager.Current.GetLocal("flush_log_header_time_start"),
                    LangManager.Current.GetLocal("flush_log_header_time_end"),
                    LangManager.Current.GetLocal("flush_log_header_starttemp"),
                    LangManager.Current.GetLocal("flush_log_header_endtemp"),
                    LangManager.Current.GetLocal("flush_log_header_vol")
                );
            }
            else
            {
                // These three columns match the three quoted fields of each event row: header,
                // mode and the joined details.
                content += string.Format("\"{0}\";\"{1}\";\"{2}\"" + "\n",
                    LangManager.Current.GetLocal("event_log_header_type"),
                    LangManager.Current.GetLocal("event_log_header_time"),
                    LangManager.Current.GetLocal("event_log_header_details")
                );
            }

            return content;
        }

        private static async Task ShareFiles(List<string> attachments, string contentType)
        {
            // With no files, no share sheet is shown.
            if (attachments.Count > 0)
            {
                var subject = LangManager.Current.GetLocal("flush_protocols_export_subject");

                // A single file uses ShareFileRequest and several use ShareMultipleFilesRequest.
                // Both anchor on PresentationSourceBounds, which is an empty rectangle until
                // UpdatePresentationSourceBounds runs.
                if (attachments.Count == 1)
                {
                    await Share.RequestAsync(new ShareFileRequest
                    {
                        Title = subject,
                        File = new ShareFile(attachments[0], contentType),
                        PresentationSourceBounds = PresentationSourceBounds
                    });
                }
                else
                {
                    var files = attachments.Select(attachment => new ShareFile(attachment, contentType)).ToList();
                    await Share.RequestAsync(new ShareMultipleFilesRequest()
                    {
                        Title = subject,
                        Files = files,
                        PresentationSourceBounds = PresentationSourceBounds
                    });
                }
            }
        }

        internal static void UpdatePresentationSourceBounds()
        {
            // Only Y is summed up the chain of VisualElement parents, stopping at the first parent
            // that is not one; X, width and height come from the element alone. For example, Y
            // values of 10, 40 and 100 on the element, its parent and its grandparent give a top
            // of 150.
            double offsetY = PresentationSource.Y;

            for (var parentElement = PresentationSource.Parent as VisualElement;
                parentElement != null;
                parentElement = parentElement.Parent as VisualElement)
            {
                offsetY += parentElement.Y;
            }

            // Casting to int truncates fractions, so a value of 12.7 becomes 12.
            PresentationSourceBounds = new Rectangle
                (
                    (int)PresentationSource.X,
                    (int)offsetY,
                    (int)PresentationSource.Width,
                    (int)PresentationSource.Height
                );
        }
    }
}
