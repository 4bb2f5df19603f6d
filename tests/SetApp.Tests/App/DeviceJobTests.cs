// J6 device settings and password, J7 flush programs, J8 valve test, J9 messages on the stand-in's
// HS2 Kitchen (password 1234), then the branches they rest on: cancelling the save prompt or the
// password.
using Xunit;

namespace SetApp.Tests.App
{
    /// <summary>
    /// Every test starts at HS2 Kitchen's overview through Kitchen, with the update prompt declined
    /// and the error banner already shown.
    /// </summary>
    public class DeviceJobTests
    {
        [Fact]
        public void ARenamedDeviceIsCommittedOnTheSavePromptAndReadBackFromTheDevice()
        {
            using var app = Kitchen();
            OpenSettingsAndRename(app);
            app.Do("tap [menu]", "Save them to the device?");
            // The save result names the changed field, and Continue then leaves the result page.
            Assert.Contains("Device name changed", app.Do("tap Save", "Configuration applied"));
            app.Do("tap Continue");
            app.Do("tap Overview", "== Overview ==");
            app.Do("tap [menu]", "Device settings");
            // Reopened, the settings must show the name Pantry as read back from the device.
            Assert.Contains("{Pantry}", app.Do("tap Device settings", "{Pantry}"));
        }

        [Fact]
        public void ANewPasswordTypedTwiceIsCommittedOnFinish()
        {
            using var app = Kitchen();
            app.Do("tap [menu]", "Device settings");
            app.Do("tap Device settings", "{HS2 Kitchen}");
            // ic_lock_open opens the password protection page, and the password row there is
            // tapped to change it.
            app.Do("tap ic_lock_open", "Password protection");
            app.Do("tap Password  *", "Change password");
            // Once the first field holds 4321, shown masked, Continue stays disabled until the
            // second field matches.
            Assert.Contains("[Continue] (disabled)", app.Do("type #1 4321", "{****}"));
            // The newline at the end of the expected text matches [Continue] with no "(disabled)"
            // after it.
            app.Do("type #2 4321", "[Continue]\n");
            app.Do("tap Continue", "Password required");
            // Committing the new password needs the current password, 1234, first.
            Unlock(app, "Finish");
            Assert.Contains("Password changed", app.Do("tap Finish", "Configuration applied"));
        }

        [Fact]
        public void AProgramIsAddedChangedAndDeleted()
        {
            using var app = Kitchen();
            app.Do("tap [menu]", "Flush programs");
            app.Do("tap Flush programs", "Holidays");
            app.Do("tap Weekdays", "Add program");
            app.Do("tap Add program", "Flush duration");
            // SetMinutes sets the new program's flush duration to five minutes using the picker.
            SetMinutes(app, "5");
            app.Do("tap Save", "Password required");
            // Unlocking completes the save, and the new program is listed as Program 3 with Valve
            // 1 and 5 minutes.
            Unlock(app, "Program 3  Interval | Valve 1 | 5min");
            // The program page reads the program back from the device.
            app.Do("tap Program 3", "Flush duration  5min");
            SetMinutes(app, "7");
            app.Do("tap Save", "Program 3  Interval | Valve 1 | 7min");
            // After the delete, the list is reprinted down to #9 add_circle and must no longer
            // hold Program 3.
            app.Do("tap #10", "Delete program?");
            Assert.DoesNotContain("Program 3", app.Do("tap Delete", "#9 add_circle"));
        }

        [Fact]
        public void AValveOpenedForAMinuteCountsDown()
        {
            using var app = Kitchen();
            app.Do("tap [menu]", "Valve test");
            app.Do("tap Valve test", "Valve 2");
            app.Do("tap Valve 1", "Permanently open");
            // 1 min sets the duration, and #4 is the switch that opens the valve, which asks for
            // the password.
            app.Do("tap 1 min", "Valve 1  1 min");
            app.Do("tap #4", "Password required");
            Unlock(app, "[on]");
            // Three seconds after opening, the remaining time must read between 00:50 and 00:59,
            // with the switch shown as [on].
            Assert.Matches(@"Valve 1  00:5\d  #4 \[on\]", app.Do("wait 3", "== Valve test =="));
        }

        [Fact]
        public void TheBannerOpensTheMessagesAndDeletingThemEmptiesTheList()
        {
            using var app = Kitchen();
            // Tapping the error banner opens the messages, and #4 deletes them once the password
            // is given.
            app.Do("tap Error", "maximum duration reached");
            app.Do("tap #4", "Password required");
            Unlock(app, "Warning");
            string screen = app.Do("tap #4", "#2 [ ] Show help");
            // Neither the warning nor the not-configured message may be left after the delete.
            Assert.DoesNotContain("Device not configured", screen);
            Assert.DoesNotContain("Warning", screen);
        }

        // --- Branches: cancelling ---

        [Fact]
        public void CancelOnTheSavePromptSendsTheOldValuesSoTheNextCommitLeavesTheNameAlone()
        {
            using var app = Kitchen();
            OpenSettingsAndRename(app);
            app.Do("tap [menu]", "Save them to the device?");
            // Cancel is tapped on the save prompt; the wait that follows is for quiet output, not
            // for any particular text.
            app.Do("tap Cancel");
            app.Do("tap Overview", "== Overview ==");
            app.Do("tap [menu]", "Device settings");
            app.Do("tap Device settings", "{HS2 Kitchen}");
            app.Do("tap Valves", "[Continue]");
            app.Do("tap #2");
            app.Do("tap Continue", "Valves  Valve 1");
            app.Do("tap [menu]", "Save them to the device?");
            string result = app.Do("tap Save", "Configuration applied");
            Assert.Contains("Valves changed", result);
            // The next commit may report only the valve change and must leave the name alone.
            Assert.DoesNotContain("Device name", result);
        }

        [Fact]
        public void RenamingBackToTheOldNameLeavesNothingToSave()
        {
            using var app = Kitchen();
            OpenSettingsAndRename(app);
            // Typing the old name back into #8 makes the pending name equal the device's name
            // again.
            app.Do("type #8 HS2 Kitchen", "{HS2 Kitchen}");
            // With nothing changed, leaving through the menu goes straight to the overview with no
            // save prompt.
            Assert.DoesNotContain("Save them to the device?", app.Do("tap [menu]", "Overview"));
        }

        [Fact]
        public void CancelOnThePasswordPromptDropsTheCommandAndGoesBackToTheOverview()
        {
            using var app = Kitchen();
            app.Do("tap [menu]", "Valve test");
            app.Do("tap Valve test", "Valve 2");
            app.Do("tap #4", "Password required");
            // Cancelling the password drops the valve command and returns to the overview with the
            // device unchanged.
            Assert.Contains("Device name  HS2 Kitchen", app.Do("tap Cancel", "== Overview =="));
        }

        private static AppProcess Kitchen()
        {
            var app = new AppProcess();
            app.ConnectTo("HS2 Kitchen", "[Update now]");
            // The error banner comes with the first status poll; rows are numbered after it.
            app.Do("tap Cancel", "#2 Error", 30);
            return app;
        }

        private static void OpenSettingsAndRename(AppProcess app)
        {
            app.Do("tap [menu]", "Device settings");
            app.Do("tap Device settings", "{HS2 Kitchen}");
            // Typing into the name field #8 first asks for the password, and Unlock then waits
            // until the new name shows.
            app.Do("type #8 Pantry", "Password required");
            Unlock(app, "{Pantry}");
        }

        private static void Unlock(AppProcess app, string expect)
        {
            // #1 is the password field, and the typed digits show masked as ****.
            app.Do("type #1 1234", "****");
            app.Do("tap Continue", expect);
        }

        private static void SetMinutes(AppProcess app, string minutes)
        {
            app.Do("tap Flush duration", "[Continue]");
            // The picker shows the minutes with a leading zero, so 5 appears as "05 of". Because
            // of this, only one-digit values match this wait.
            app.Do("type #2 " + minutes, "0" + minutes + " of");
            app.Do("tap Continue", "Flush duration  " + minutes + "min");
        }
    }
}
