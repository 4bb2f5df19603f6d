// J10 device logs with CSV export, A3 PDF export, J11 firmware update (and its cancel), J12/J13
// settings saved, offered, loaded again and deleted: through the program's own start, on the
// stand-in's HS2 Kitchen (password 1234, firmware 7.2/1000, logs of 31 May and 1 June 2024) and
// HS2 Basement (not configured).
using System.Text.RegularExpressions;
using PdfSharp.Pdf.IO;
using Xunit;

namespace SetApp.Tests.App
{
    /// <summary>
    /// Each test gets to its starting page through AtExtras or AtUpdatePopup. These build a fresh
    /// AppProcess, which the test owns and disposes with using.
    /// </summary>
    public class DataJobTests
    {
        [Fact]
        public void LogsOfTheChosenRangeAreListedAndExportedAsCsv()
        {
            using var app = AtExtras();
            // No entries show until the range's start is moved back to 2024-01-01 further down,
            // which brings in the May and June 2024 logs.
            app.Do("tap Logs", "No entries available");
            // A tap beside the popup closes it once, and the page goes on.
            app.Do("tap Filter", "Apply");
            // After the outside tap, Apply must be gone from the screen, and no unhandled
            // exception may have been printed.
            Assert.DoesNotContain("Apply", app.Do("tap [outside]", "No entries available"));
            Assert.DoesNotContain("unhandled exception", app.Recent);
            string filter = app.Do("tap Filter", "Apply");
            // DateField picks the filter popup's first [yyyy-mm-dd] field. If that is #3, for
            // example, the command becomes "type #3 2024-01-01".
            app.Do($"type {DateField(filter)} 2024-01-01");
            // Waiting for "#3: " means at least three flush entries are listed.
            string flush = app.Do("tap Apply", "#3: ");
            // Dates come out as MM/dd/yyyy under the C locale that AppProcess sets. The entries
            // run newest first, so #2 is the 31 May 11:00 flush.
            Assert.Contains("#2: Valve: Valve 2  Flush type: App (Bluetooth)  Start: 05/31/2024 11:00:00", flush);
            // The event log must list at least four entries, and one of them is a power loss.
            Assert.Contains("#4: ", app.Do("tap Event log", "Power loss"));

            // The export popup has its own date range, and its first date field is set the same
            // way as the filter's.
            string export = app.Do("tap Export", "Event log");
            app.Do($"type {DateField(export)} 2024-01-01");
            // With both Flush log and Event log tapped, two CSV files are shared, one for each
            // log.
            app.Do("tap Flush log");
            app.Do("tap Event log");
            app.Do("tap Continue", "_event.csv");

            var files = Regex.Matches(app.Recent, @"Share file \(text/csv\): (.+)").Select(m => File.ReadAllLines(m.Groups[1].Value.Trim())).ToList();
            Assert.Equal(2, files.Count);
            // The flush log's file starts with a header of device values, and the device name
            // comes first.
            Assert.Equal("Device name;HS2 Kitchen", files[0][0]);
            // The rows after the "Valve: " heading are the three flush entries, newest first, and
            // each ends with three empty fields.
            Assert.Equal(new[]
            {
                "\"Valve 1\";\"App (Bluetooth)\";\"06/01/2024 07:00:00\";\"06/01/2024 07:03:00\";\"\";\"\";\"\"",
                "\"Valve 2\";\"App (Bluetooth)\";\"05/31/2024 11:00:00\";\"05/31/2024 11:03:00\";\"\";\"\";\"\"",
                "\"Valve 1\";\"App (Bluetooth)\";\"05/31/2024 07:00:00\";\"05/31/2024 07:03:00\";\"\";\"\";\"\"",
            }, files[0].SkipWhile(l => !l.StartsWith("\"Valve: \"")).Skip(1));
            // The event rows follow the "Event" heading. The newest one is a warning whose detail
            // reads Device not configured.
            var events = files[1].SkipWhile(l => !l.StartsWith("\"Event\"")).Skip(1).ToList();
            Assert.Equal(4, events.Count);
            Assert.Equal("\"Warning occurred\";\"06/01/2024 07:53:20\";\"Device not configured\"", events[0]);
        }

        [Fact]
        public void LogsExportAsPdfThroughThePlatformsPdfService()
        {
            using var app = AtExtras();
            app.Do("tap Logs", "No entries available");
            string export = app.Do("tap Export", "Flush log");
            app.Do($"type {DateField(export)} 2024-01-01");
            app.Do("tap Flush log");
            // "(o) PDF" shows that PDF is the chosen format before Continue is tapped.
            app.Do("tap PDF (document)", "(o) PDF");
            app.Do("tap Continue", ".pdf");

            // The PDF's path comes from the Share line whose content type is application/pdf.
            string path = Regex.Match(app.Recent, @"Share file \(application/pdf\): (.+)").Groups[1].Value.Trim();
            // The file must start with the %PDF signature and open in PdfSharp with at least one
            // page, so an empty or broken file fails.
            Assert.Equal("%PDF", File.ReadAllText(path).Substring(0, 4));
            Assert.True(PdfReader.Open(path, PdfDocumentOpenMode.Import).PageCount > 0);
        }

        [Fact]
        public void FirmwareUpdateRunsItsStepsInOrderAndTheDeviceShowsTheNewVersion()
        {
            using var app = AtUpdatePopup();
            // Skip declines the export offered before the update, and Save settings, the first
            // step, then shows.
            app.Do("tap Skip", "Save settings");
            // The update steps run without any command, so Shows keeps reprinting the screen until
            // the success text appears, for up to 40 seconds.
            string done = Shows(app, "The update completed successfully.", 40);

            // IndexOf gives each step's position on the final screen. No step may be missing (-1),
            // and the positions must rise, for example 10, 40, 70, so any step printed out of
            // order fails.
            string[] order = { "Save settings", "Uploading bootloader", "Restarting device", "Verifying bootloader", "Uploading firmware", "Verifying firmware", "Load settings" };
            var at = order.Select(step => done.IndexOf(step)).ToList();
            Assert.DoesNotContain(-1, at);
            Assert.Equal(at.OrderBy(i => i), at);
            // back leaves the update page, and the overview must then show the new firmware,
            // 7.3/1114, in place of 7.2/1000.
            Assert.Contains("Firmware version  Rev: 7 Tech: 3 SVN: 1114", app.Do("back", "Overview"));
        }

        [Fact]
        public void CancellingARunningUpdateEndsItAsFailedAndGoesBackToTheScanPage()
        {
            using var app = AtUpdatePopup();
            app.Do("tap Skip", "Save settings");
            // Cancel during the update asks for a confirmation, and Cancel update gives it.
            app.Do("tap Cancel", "Cancel update");
            string failed = app.Do("tap Cancel update", "[Continue]");

            // Cancelled in a reboot step the page asks for a manual restart; in any other, the update failed.
            Assert.Matches("The update failed\\.|Please restart the device manually", failed);
            // Continue after the failure goes back to the scan page, where HS2 Basement is listed
            // again.
            Assert.Contains("HS2 Basement", app.Do("tap Continue", "Select device"));
        }

        [Fact]
        public void SettingsSavedOnAnUnconfiguredDeviceAreListedAndOfferedOnItsNextConnect()
        {
            // For HS2 Basement it is the configure prompt that gets declined, since that device
            // shows no update prompt.
            using var app = AtExtras("HS2 Basement", "not configured yet");
            app.Do("tap Save settings", "(Description)");
            // #1 and #2 are the save form's name and description fields.
            app.Do("type #1 Cellar");
            app.Do("type #2 One mode");
            app.Do("tap Save settings", "All Save Data collected!");
            // The saved set must be listed right away on the Load settings page.
            app.Do("tap Load settings", "Name: Cellar  Description: One mode");
            app.Do("tap [menu]", "Disconnect");
            app.Do("tap Disconnect", "[Cancel]");
            app.Do("tap Disconnect", "Select device");
            // Waiting lets the scan stop so that HS2 Basement can be tapped. On the reconnect, the
            // saved settings must be offered.
            app.Do("wait 3");
            Assert.Contains("Saved settings exist for this device", app.Do("tap HS2 Basement", "Settings available", 40));
        }

        [Fact]
        public void ASavedPresetLoadsBackAChangedModeAndIsDeletedAfterOneCancelledAsk()
        {
            using var app = AtExtras();
            app.Do("tap Save settings", "(Description)");
            app.Do("type #1 Winter");
            app.Do("type #2 Before the change");
            app.Do("tap Save settings", "All Save Data collected!");

            // Between saving and loading, the mode is switched to Holidays, so loading the preset
            // has to bring Weekdays back.
            app.Do("tap menu", "Flush programs");
            app.Do("tap Flush programs", "Holidays");
            // "( )" is the unselected Holidays row. Changing the mode asks for the device
            // password, 1234.
            app.Do("tap ( )", "Password required");
            app.Do("type #1 1234");
            app.Do("tap Continue", "(o)  Mode  Holidays");

            app.Do("tap menu", "Extras");
            app.Do("tap Extras", "Load settings");
            Assert.Contains("Name: Winter  Description: Before the change", app.Do("tap Load settings", "Winter"));
            app.Do("tap Winter", "Upload");
            app.Do("tap Upload", "Password required");
            app.Do("type #1 1234");
            app.Do("tap Continue", "Start writing settings");
            // Writing the settings runs without any command, so Shows reprints the screen until
            // the success text appears.
            Shows(app, "The settings have been loaded into the device.", 30);
            app.Do("tap Continue", "Winter");
            // icon is the delete control beside the saved set. The first ask is cancelled and must
            // leave Winter in the list.
            app.Do("tap icon", "Delete these saved settings?");
            app.Do("tap Cancel", "Winter");
            app.Do("tap icon", "Delete these saved settings?");
            // Once the only set is deleted, Load settings shows as disabled.
            app.Do("tap Delete", "Load settings (disabled)");
            app.Do("tap menu", "Flush programs");
            // The mode reads Weekdays again, so the upload did replace Holidays.
            Assert.Contains("(o)  Mode  Weekdays", app.Do("tap Flush programs", "Holidays"));
        }

        /// <summary>The device connected, its first prompt declined, the Extras page open.</summary>
        private static AppProcess AtExtras(string device = "HS2 Kitchen", string prompt = "Update now")
        {
            // The caller owns the returned process and has to dispose it.
            var app = new AppProcess();
            app.ConnectTo(device, prompt);
            app.Do("tap Cancel", "Overview");
            app.Do("tap menu", "Extras");
            app.Do("tap Extras", "Factory settings");
            return app;
        }

        /// <summary>HS2 Kitchen's update prompt taken, the password given: the export-first popup is open.</summary>
        private static AppProcess AtUpdatePopup()
        {
            var app = new AppProcess();
            app.ConnectTo("HS2 Kitchen", "Update now");
            app.Do("tap Update now", "Start update");
            app.Do("tap Start update", "Password required");
            app.Do("type #1 1234");
            // After the password, the popup offering an export before the update shows its Skip
            // button.
            app.Do("tap Continue", "Skip");
            return app;
        }

        /// <summary>
        /// Reprints the screen until it shows the text: a state reached without a command is only
        /// printed when the screen's shape changes.
        /// </summary>
        private static string Shows(AppProcess app, string text, int seconds)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            string screen;
            // Each pass sends an empty command, which reprints the screen, and waits for the next
            // "== " heading. The timeout is checked only after a reprint that lacks the text.
            while (!(screen = app.Do("", "== ")).Contains(text))
                Assert.True(DateTime.UtcNow < until, $"'{text}' did not show in {seconds} s. Screen:\n{screen}");
            return screen;
        }

        /// <summary>The number of the first date field (the range's start) on the screen.</summary>
        private static string DateField(string screen) => Regex.Match(screen, @"(#\d+) \[\d{4}-\d\d-\d\d\]").Groups[1].Value;
    }
}
