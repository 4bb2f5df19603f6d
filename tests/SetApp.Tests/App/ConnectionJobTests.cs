// J2 scan, J3 connect, J4 demo device, J5 overview, J14 factory reset, J15 disconnect (with A2,
// the Android dialog's answer; A4's permission and location services are passed on every scan),
// then the rules they rest on: which one-time prompt shows, and a dropped link.
using Xunit;

namespace SetApp.Tests.App
{
    /// <summary>
    /// Each test starts its own AppProcess with a fresh home folder, so nothing saved by an earlier
    /// test carries over. The using disposes it, which sends quit and deletes that folder.
    /// </summary>
    public class ConnectionJobTests
    {
        [Fact]
        public void TheScanListsTheDevicesInReachAndHidesTheOneBelowTheRssiThreshold()
        {
            using var app = new AppProcess();
            // ToDeviceList has already waited for HS2 Kitchen and then three more seconds, so the
            // screen it returns is the list after the scan has stopped.
            string screen = app.ToDeviceList();
            Assert.Contains("HS2 Kitchen", screen);
            Assert.Contains("HS2 Basement", screen);
            // HS2 Garage must be missing from the final list; the test's name ties this to its
            // signal being under the RSSI threshold.
            Assert.DoesNotContain("HS2 Garage", screen);
        }

        [Fact]
        public void TheDemoDeviceConnectsAfterTheConfirmationAndShowsSimulatedValues()
        {
            using var app = new AppProcess();
            app.ToDeviceList();
            // The demo device first asks for a confirmation, and the wait keys on the words
            // "simulated device" in it.
            app.Do("tap Demo device", "simulated device");
            app.Do("tap Continue", "start con command");
            // After "start con command" shows, the connect still takes a while. Four seconds lets
            // the overview, or an update popup, settle before the screen is read.
            app.Do("wait 4");
            // This test does not assert whether the update prompt shows. If it does, Cancel
            // dismisses it so that the overview is the screen checked below.
            if (app.Screen.Contains("[Update now]"))
                app.Do("tap Cancel", "Overview");
            string screen = app.Screen;
            Assert.Contains("Device name  Demo device", screen);
            // Rev 7, Tech 3, SVN 1114 is also the version the firmware update test expects HS2
            // Kitchen to show after its update.
            Assert.Contains("Rev: 7 Tech: 3 SVN: 1114", screen);

            // A valve change on the demo device is applied and reported on the save prompt.
            app.Do("tap [menu]", "Device settings");
            app.Do("tap Device settings", "{Demo device}");
            // #2 is the chooser's second numbered row. After Continue, the settings page lists
            // Valves  Valve 1.
            app.Do("tap Valves", "[Continue]");
            app.Do("tap #2");
            app.Do("tap Continue", "Valves  Valve 1");
            // Leaving the settings page through the menu while a change is pending brings up the
            // save prompt. Save then sends the change, and the result names what changed.
            app.Do("tap [menu]", "Save them to the device?");
            Assert.Contains("Valves changed", app.Do("tap Save", "Configuration applied"));
        }

        [Fact]
        public void TheOverviewShowsTheDeviceValuesAndOffersTheUpdateForOldFirmware()
        {
            using var app = new AppProcess();
            // ConnectTo allows 40 seconds for the connect. For HS2 Kitchen the update prompt is
            // the first thing expected, and its text is checked on the screen that comes back.
            Assert.Contains("New firmware is available", app.ConnectTo("HS2 Kitchen", "[Update now]"));
            string screen = app.Do("tap Cancel", "Overview");
            Assert.Contains("Device name  HS2 Kitchen", screen);
            Assert.Contains("Rev: 7 Tech: 2 SVN: 1000", screen);
            Assert.Contains("Weekdays", screen);
            Assert.Contains("21.5 °C", screen);
        }

        [Fact]
        public void FactoryResetAfterTheConfirmationGoesBackToTheScanPage()
        {
            using var app = new AppProcess();
            // HS2 Basement is not configured, so its first prompt is the configure prompt, which
            // is declined here.
            app.ConnectTo("HS2 Basement", "not configured yet");
            app.Do("tap Cancel", "Overview");
            app.Do("tap [menu]", "Extras");
            app.Do("tap Extras", "Factory settings");
            app.Do("tap Factory settings", "[Reset]");
            // Do already fails the test if Select device never shows, so this assertion mainly
            // records that a reset ends on the scan page.
            Assert.Contains("Select device", app.Do("tap Reset", "Select device"));
        }

        [Fact]
        public void DisconnectAsksFirstCancelStaysAndConfirmingGoesBackToTheScanPage()
        {
            using var app = new AppProcess();
            app.ConnectTo("HS2 Kitchen", "[Update now]");
            app.Do("tap Cancel", "Overview");
            app.Do("tap [menu]", "Disconnect");
            // Waiting for [Cancel] makes sure the confirmation dialog is open before the next tap.
            app.Do("tap Disconnect", "[Cancel]");
            // Cancel must keep the app on the overview, as its "== Overview ==" heading shows.
            Assert.Contains("== Overview ==", app.Do("tap Cancel", "Overview"));
            app.Do("tap [menu]", "Disconnect");
            app.Do("tap Disconnect", "[Cancel]");
            // This time the dialog's own Disconnect button confirms, and the app returns to Select
            // device.
            Assert.Contains("Select device", app.Do("tap Disconnect", "Select device"));
        }

        [Fact]
        public void AnUnconfiguredDeviceWithCurrentFirmwareGetsTheConfigurePromptNotTheUpdatePrompt()
        {
            using var app = new AppProcess();
            app.ConnectTo("HS2 Basement", "not configured yet");
            // Recent holds all output since the tap that started the connect. So the update prompt
            // must not appear at any point of the connect, not just on the last screen.
            Assert.DoesNotContain("New firmware is available", app.Recent);
        }

        [Fact]
        public void ALinkDroppedByTheDeviceLeadsBackToTheScanPage()
        {
            using var app = new AppProcess();
            app.ConnectTo("HS2 Basement", "not configured yet");
            app.Do("tap Cancel", "Overview");
            app.Do("tap [menu]", "Disconnect");
            // There are five taps on splash_logo.png before Console is tapped, and the test relies
            // on them to reach the Console entry.
            for (int i = 0; i < 5; i++)
                app.Do("tap splash_logo.png");
            // The console page is open once CMD 13 GET shows.
            app.Do("tap Console", "CMD 13 GET");
            // The device restarts on C250 and drops the link a second later.
            Assert.Contains("Select device", app.Do("type #3 CMD 250 SET", "Select device"));
        }
    }
}
