// Rules the data jobs rest on (003 Protocol LogController, LogFilter, LogEntry; Common
// SettingsReader; 004 PdfService): the logs' time range, the CSV rows of log entries, the PDF's
// page layout, the lines of a settings backup. The app runs in-process; the peer is the device stand-in's HS2 Kitchen, whose flush log
// holds #1 1 June 2024 07:00, #2 31 May 11:00 and #3 31 May 07:00.
using System.Collections.Concurrent;
using DeviceStub;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SetApp.Common;
using SetApp.Protocol;
using SetApp.Services;
using Xamarin.Forms;
using Xunit;

namespace SetApp.Tests.Rules
{
    /// <summary>
    /// Sharing the in-process app collection gives one app for all classes in it. xUnit runs the
    /// tests of one collection one after another.
    /// </summary>
    [Collection(InProcessAppCollection.Name)]
    public class DataRuleTests
    {
        private readonly InProcessApp mApp;

        public DataRuleTests(InProcessApp app)
        {
            mApp = app;
        }

        // --- Log filtering by time range ---

        [Fact]
        public void TheEndDayCountsToItsLastSecondAndNewerEntriesAreSkipped()
        {
            // With 31 May as both start and end, the end counts up to 23:59:59. So #2 at 11:00 and
            // #3 at 07:00 are kept, and #1 on 1 June is newer and skipped.
            Assert.Equal(new[] { 2, 3 }, ReadFlushLog(new DateTime(2024, 5, 31), new DateTime(2024, 5, 31), out _));
        }

        [Fact]
        public void ReadingEndsAtTheFirstEntryOlderThanTheRange()
        {
            // With 1 June alone, only #1 is kept.
            Assert.Equal(new[] { 1 }, ReadFlushLog(new DateTime(2024, 6, 1), new DateTime(2024, 6, 1), out var sent));
            // The sent lines show a request for entry 1 and none for entry 2.
            Assert.Contains("CMD 100 GET 0 1", sent);
            Assert.DoesNotContain("CMD 100 GET 0 2", sent);
        }

        // --- CSV rows of log entries ---

        [Fact]
        public void AFlushRowHasSevenColumnsWithValuesWithoutUnitsAndAZeroValueEmpty()
        {
            // Raw flush values in order are: valve select 2, 0, start, end, 215, 0, 12345. For
            // example, "215" becomes 21.5 with one decimal and a trailing space, and the zero
            // becomes empty.
            var entry = new LogEntry(LogType.Flush, 1, new List<string> { "2", "0", "770536800", "770536980", "215", "0", "12345" });

            // The trailing newline is trimmed first, so splitting on ';' gives only the seven
            // columns.
            var columns = entry.DetailCSVFormatted.TrimEnd('\n').Split(';');
            Assert.Equal(7, columns.Length);
            // The first column holds the local text of the valve select key for the value 2.
            Assert.Equal($"\"{LangManager.Current.GetLocal("flush_attr_valve_select_2")}\"", columns[0]);
            Assert.Equal($"\"{21.5:F1} \"", columns[4]);
            Assert.Equal("\"\"", columns[5]);
            // "12345" becomes 1234.5 with one decimal and group separators, followed by a space.
            // Formatting follows the current culture, as the app's does.
            Assert.Equal($"\"{1234.5:N1} \"", columns[6]);
        }

        [Fact]
        public void AnEventRowHasTypeAndTimeColumnsAndItsDetailLinesJoinedInOne()
        {
            // Event 17 (flags changed) tells two settings, each on a line of its own.
            var entry = new LogEntry(LogType.Event, 1, new List<string> { "17", "770540000", "3" });

            // The detail body is split on "<br>" and must give three lines.
            var lines = entry.DetailBody.Split("<br>");
            Assert.Equal(3, lines.Length);
            // The header, then the first body line, each in its own quoted column. The other two
            // lines are joined by ", " in one column, and the row ends in "\n".
            Assert.Equal($"\"{entry.DetailHeader}\";\"{lines[0]}\";\"{lines[1]}, {lines[2]}\"\n", entry.DetailCSVFormatted);
        }

        // --- PDF layout (004 PdfService) ---

        [Fact]
        public void AWideLogIsLaidOutLandscapeOnEveryPageItRunsOnto()
        {
            // Seven headers of about forty characters each make the table wide. The 60 entries
            // make it run onto more than one page.
            string header = string.Join(";", Enumerable.Range(1, 7).Select(i => $"\"A column header of forty characters, #{i}\"")) + "\n";
            var entries = Enumerable.Range(1, 60).Select(i => new LogEntry(LogType.Flush, i, new List<string> { "1", "103", "770536800", "770536980", "215", "180", "12345" })).ToList();
            string path = Path.Combine(Path.GetTempPath(), $"flush-{Guid.NewGuid()}.pdf");

            // The PDF is created on the UI thread. The 0 only gives OnUi a value to return.
            mApp.OnUi(() => { DependencyService.Get<IPdfService>().CreatePdf(LogType.Flush, path, "Device name;HS2 Kitchen\n", header, entries); return 0; });

            var pages = PdfReader.Open(path, PdfDocumentOpenMode.Import).Pages.Cast<PdfPage>().ToList();
            Assert.True(pages.Count > 1);
            // Every page must be wider than it is high.
            Assert.All(pages, page => Assert.True(page.Width.Point > page.Height.Point));
        }

        // --- Settings backup ---

        [Fact]
        public void ABackupHoldsSetLinesWithQuotedTextACommitAfter18AndEveryProgram()
        {
            // Connects first, so the reader has a device to read from.
            Connect(out _);
            var backup = new BlockingCollection<List<string>>();
            // Constructing the SettingsReader on the UI thread starts the backup. The callback
            // hands the lines, or null on failure, to the test thread.
            mApp.OnUi(() => new SettingsReader((success, data) => backup.Add(success ? data : null)));

            // The backup may take up to 20 s.
            Assert.True(backup.TryTake(out var lines, 20000), "no backup");
            Assert.Contains("CMD 13 SET \"HS2 Kitchen\"", lines);
            // The line right after "CMD 18 SET 0" must be "CMD 12 SET".
            Assert.Equal("CMD 12 SET", lines[lines.IndexOf("CMD 18 SET 0") + 1]);
            // All three programs must appear as CMD 31 lines, in this order.
            Assert.Equal(new[] { "CMD 31 SET 0 0 1 0 48 480 0 180", "CMD 31 SET 0 0 2 0 168 480 0 180", "CMD 31 SET 0 1 3 0 24 480 0 120" },
                lines.Where(l => l.StartsWith("CMD 31 ")));
        }

        // --- helpers ---

        private void Connect(out ConcurrentQueue<string> sent)
        {
            // StubDevice.Load runs before every connection.
            StubDevice.Load();
            var wrapper = new StubBleWrapper();
            // An out parameter cannot be used inside a lambda, so the handler captures the local
            // copy.
            var lines = sent = new ConcurrentQueue<string>();
            // Every message the app writes is queued.
            wrapper.OnMessageWritten += (s, e) => lines.Enqueue(e.Message);
            mApp.Connect(wrapper, "HS2 Kitchen", "E4:85:01:02:32:F1");
        }

        /// <summary>Reads the flush log with a custom range as the log page does; the IDs of the entries kept.</summary>
        private int[] ReadFlushLog(DateTime from, DateTime to, out ConcurrentQueue<string> sent)
        {
            Connect(out sent);
            var done = new ManualResetEventSlim();
            var controller = mApp.OnUi(() =>
            {
                var reader = HSDevice.Current.ProtocolReader;
                // The range goes into the Temp values first. ApplyTempFilter then makes it the
                // filter in use, as on the log page.
                reader.LogFilter.TempFilterOption = LogFilter.FilterOptions.Custom;
                reader.LogFilter.TempCustomDateStart = from;
                reader.LogFilter.TempCustomDateEnd = to;
                reader.LogFilter.ApplyTempFilter();
                // ReadingDone is subscribed before ReadRange, so an early end is not missed.
                reader.FlushLogController.ReadingDone += (s, e) => done.Set();
                reader.FlushLogController.ReadRange();
                return reader.FlushLogController;
            });
            // Reading may take up to 15 s.
            Assert.True(done.Wait(15000), "reading did not end");
            // ValidEntries is read on the UI thread, where the controller filled it.
            return mApp.OnUi(() => controller.ValidEntries.Select(e => e.ID).ToArray());
        }
    }
}
