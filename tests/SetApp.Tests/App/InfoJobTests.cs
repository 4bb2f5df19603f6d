// J16 manuals, J17 help and information, J18 developer menu, J19 command log, J20 console; then
// language switching from the menu and the command log's answer for a command the device refused.
using System.Text.RegularExpressions;
using Xunit;

namespace SetApp.Tests.App
{
    /// <summary>
    /// Each test starts its own AppProcess and disposes it through `using`. Each step waits on a
    /// text from the screen before the next tap.
    /// </summary>
    public class InfoJobTests
    {
        [Fact]
        public void TheManualsShowTheBundledPdfsCopiedIntoTheDocumentsFolder()
        {
            using var app = new AppProcess();
            app.ToDeviceList();
            // The menu is tapped open again on each pass before that manual's entry is tapped.
            foreach (var manual in new[] { "Installation manual", "Maintenance manual" })
            {
                app.Do("tap [menu]", manual);
                // The regex takes the text between "[web view " and the last "]" on the line. For
                // example, "[web view /h/Documents/a.pdf]" gives "/h/Documents/a.pdf".
                string path = Regex.Match(app.Do("tap " + manual, "[web view"), @"\[web view (.+)\]").Groups[1].Value;
                // The file must sit directly in the Documents folder under the app's Home, not in
                // a folder below it.
                Assert.Equal(Path.Combine(app.Home, "Documents"), Path.GetDirectoryName(path));
                // Only the start is checked: a PDF file begins with "%PDF".
                Assert.StartsWith("%PDF", File.ReadAllText(path));
            }
        }

        [Fact]
        public void HelpShowsTheAppVersionAndInformationShowsImprintLegalNoticeAndPrivacy()
        {
            using var app = new AppProcess();
            app.ToDeviceList();
            app.Do("tap [menu]", "Help");
            // Any three-part version with a build number in parentheses passes, for example "App
            // version 2.4.1 (57)". No particular release is fixed.
            Assert.Matches(@"App version \d+\.\d+\.\d+ \(\d+\)", app.Do("tap Help", "App version"));

            app.Do("tap [menu]", "Information");
            // Imprint opens first. The gavel and https icons then switch to the legal notice and
            // privacy pages. Each page is checked by one phrase of its text.
            Assert.Contains("store listing", app.Do("tap Information", "Imprint"));
            Assert.Contains("qualified", app.Do("tap ic_gavel", "Legal notice"));
            Assert.Contains("only on your smartphone", app.Do("tap ic_https", "Privacy"));
        }

        [Fact]
        public void TheDeveloperMenuSetsAndResetsTheDevicesWarningAndErrorBits()
        {
            using var app = new AppProcess();
            // The returned screen is the one shown once the Errors tab appeared.
            string screen = OpenDeveloperMenu(app);
            Assert.Contains("Show Command Queue Status", screen);
            screen = app.Do("tap [Errors]", "Flush not carried out");
            // The check box before the text, not the row, toggles the bit.
            app.Do("tap #" + Regex.Match(screen, @"#(\d+) \[ \]  Flush not carried out").Groups[1].Value, "Password required");
            // The password goes into element #1.
            app.Do("type #1 1234");
            app.Do("tap Continue", "Flush not carried out");

            // Each time the tab shows, it reads the bits from the device again.
            Assert.Contains("Hygienespülung", app.Do("tap [Saves]", "Simulation"));
            screen = app.Do("tap [Errors]", "Flush not carried out");
            Assert.Contains("[x]  Flush not carried out", screen);
            // One tick leaves two boxes ticked: the test expects the valve duration bit set along
            // with the flush bit.
            Assert.Contains("[x]  Valve x: maximum duration reached", screen);

            // After Reset the Errors tab is left and shown again, so the bits are read anew; no
            // box may be ticked.
            app.Do("tap Reset");
            app.Do("tap [Settings]", "Simulation Settings");
            screen = app.Do("tap [Errors]", "Sensor x: sensor defective");
            Assert.DoesNotContain("[x]", screen);
        }

        [Fact]
        public void TheCommandLogListsTheSentCommandsAndDecodesATappedOne()
        {
            using var app = new AppProcess();
            OpenDeveloperMenu(app);
            // The log holds both the GET sent while connecting and the VAL answer carrying the
            // name.
            Assert.Contains("CMD 13 VAL \"HS2 Kitchen\"", app.Do("tap [Log]", "CMD 13 GET"));
            // Tapping an entry opens its decoded view, headed "== Device name ==".
            string screen = app.Do("tap CMD 13 GET", "== Device name ==");
            Assert.Contains("Device name: HS2 Kitchen", screen);
        }

        [Fact]
        public void TheConsoleSendsTypedLinesAndShowsTheRepliesOrTheError()
        {
            using var app = new AppProcess();
            // OpenConsole returns "#n" for typing into the console's field.
            string field = OpenConsole(app);
            app.Do($"type {field} CMD 13 GET", "CMD 13 VAL \"HS2 Kitchen\"");
            // An unknown word is answered with NAK 2 and its error text. This appears on one line
            // after the typed word, with two spaces between the parts.
            Assert.Contains("hello  NAK 2  Unbekannter Befehl", app.Do($"type {field} hello", "Unbekannter Befehl"));
        }

        [Fact]
        public void ChoosingAnotherLanguageFromTheMenuChangesTheMenuAndThePages()
        {
            using var app = new AppProcess();
            app.ToDeviceList();
            app.Do("tap [menu]", "Language");
            // The language list is open once "Nederlands" shows.
            app.Do("tap Language", "Nederlands");
            // After Deutsch the menu entry reads "Sprache", so the change applies at once.
            app.Do("tap Deutsch", "Sprache");
            string menu = app.Do("tap [menu]", "Hilfe");
            Assert.Contains("Geräteauswahl", menu);
            // No English "Help" is left in the menu.
            Assert.DoesNotContain("Help", menu);
            Assert.Contains("App-Version", app.Do("tap Hilfe", "Spülsteuerungen"));
        }

        [Fact]
        public void TheCommandLogShowsTheErrorOfACommandTheDeviceDoesNotKnow()
        {
            using var app = new AppProcess();
            string field = OpenConsole(app);
            // The device answers command number 999 with NAK 3.
            app.Do($"type {field} CMD 999 GET", "NAK 3");
            // OpenConsole already connected, so the connect step is skipped.
            OpenDeveloperMenu(app, connected: true);
            app.Do("tap [Log]", "CMD 999 GET");
            // The decoded view of the refused command shows its German error text under an Error
            // heading.
            string screen = app.Do("tap CMD 999 GET", "Unbekannte Befehls-Nummer");
            Assert.Contains("== Error ==", screen);
        }

        /// <summary>Connects to HS2 Kitchen (update prompt declined) unless connected, then taps the Extras help text 7 times.</summary>
        private static string OpenDeveloperMenu(AppProcess app, bool connected = false)
        {
            if (!connected)
            {
                // ConnectTo waits for the update prompt, and Cancel declines it.
                app.ConnectTo("HS2 Kitchen", "Update now");
                app.Do("tap Cancel", "Overview");
            }
            app.Do("tap [menu]", "Extras");
            app.Do("tap Extras", "Factory settings");
            app.Do("tap Show help", "Extras offers");
            // Six taps here without waiting, plus the one below, make the seven taps. Only the
            // last waits for "Developer Options".
            for (int i = 1; i < 7; i++)
                app.Do("tap Extras offers");
            app.Do("tap Extras offers", "Developer Options");
            return app.Do("tap Developer Options", "[Errors]");
        }

        /// <summary>Connects to HS2 Kitchen, taps the side-menu logo 5 times, opens the console; returns its entry's #n.</summary>
        private static string OpenConsole(AppProcess app)
        {
            app.ConnectTo("HS2 Kitchen", "Update now");
            app.Do("tap Cancel", "Overview");
            app.Do("tap [menu]", "Disconnect");
            // Four taps here and one below make five. Only the fifth waits for "Console".
            for (int i = 1; i < 5; i++)
                app.Do("tap splash_logo");
            app.Do("tap splash_logo", "Console");
            // This takes n from the first "#n {" on the console screen. For example, "#7 {" gives
            // "#7".
            return "#" + Regex.Match(app.Do("tap Console", "CMD 13 GET"), @"#(\d+) \{").Groups[1].Value;
        }
    }
}
