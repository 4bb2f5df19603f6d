/*
 * Offers developer switches and entries in a single list: showing the language page on start,
 * saving and displaying simulation data, command-queue status, a simulation password and the
 * device MAC address. Each switch cell holds its state as the string "{##Switch|on|##}" or
 * "{##Switch|off|##}" in RightValue. LoadSettings writes these values from App.Settings each time
 * the page appears, and SaveSetting reads them back after a tap and stores the matching setting.
 * LoadSettings also queues command 203, whose reply is reformatted by SetMacAdress and shown in
 * the MAC cell.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public class DevSettingsPage : ContentPage
    {
        #region Variables und Properties
        private CListView.CustomListView DevSettingsList;
        private ObservableCollection<CListView.CustomCellModel> DevMenuCollection;

        private CListView.CustomCellModel SaveSimulationSettings;
        private CListView.CustomCellModel ShowLanguagePage;
        private CListView.CustomCellModel ShowQueueState;
        private CListView.CustomCellModel ShowSimulationDisplay;
        private CListView.CustomCellModel SimulationPassword;
        private CListView.CustomCellModel MacAdress;

        /// <summary>
        /// Language code restored when the language-page switch is turned off. LoadSettings sets it
        /// to the stored code, or to "de-DE" when the stored code is empty.
        /// </summary>
        private string lagCode;
        #endregion

        public DevSettingsPage()
        {
            InitMainlayout();
            // Must run after InitMainlayout, which creates DevSettingsList, the target of the
            // ItemsSource assignment at the end.
            initListView();
        }

        private void initListView()
        {
            DevMenuCollection = new ObservableCollection<CListView.CustomCellModel>();

            // Section headers have no Callback; they only group the rows below them.
            DevMenuCollection.Add(new CListView.CustomCellModel
            {
                TopValue = "Application Settings",
                LeftValue = CustomCellStates.Icon("\U0000e8b9"),
                BottomValue = CustomCellStates.Seperator(""),
            });

            // The Callback sends taps to SaveSetting, which reads the switch state back from
            // RightValue.
            ShowLanguagePage = new CListView.CustomCellModel
            {
                RightValue = "{##Switch|off|##}",
                TopValue = "Show Language Page on Start",
                LeftValue = CustomCellStates.Icon("\U0000e15b"),
                LeftColor = Color.Transparent,
                FullCellSelection = true,
                Callback = SaveSetting,
            };

            DevMenuCollection.Add(ShowLanguagePage);

            DevMenuCollection.Add(new CListView.CustomCellModel
            {
                TopValue = "Simulation Settings",
                LeftValue = CustomCellStates.Icon("\U0000e896"),
                BottomValue = CustomCellStates.Seperator(""),
            });



            SaveSimulationSettings = new CListView.CustomCellModel
            {
                TopValue = "Save Simulation Settings",
                RightValue = "{##Switch|off|##}",
                LeftValue = CustomCellStates.Icon("\U0000e15b"),
                LeftColor = Color.Transparent,
                FullCellSelection = true,
                Callback = SaveSetting,
            };

            ShowQueueState = new CListView.CustomCellModel
            {
                TopValue = "Show Command Queue Status",
                RightValue = "{##Switch|off|##}",
                LeftValue = CustomCellStates.Icon("\U0000e15b"),
                LeftColor = Color.Transparent,
                FullCellSelection = true,
                Callback = SaveSetting,
            };


            ShowSimulationDisplay = new CListView.CustomCellModel
            {
                TopValue = "Show Simulation Interface",
                RightValue = "{##Switch|off|##}",
                LeftValue = CustomCellStates.Icon("\U0000e15b"),
                LeftColor = Color.Transparent,
                FullCellSelection = true,
                Callback = SaveSetting,
            };


            DevMenuCollection.Add(SaveSimulationSettings);
            DevMenuCollection.Add(ShowQueueState);
            DevMenuCollection.Add(ShowSimulationDisplay);

            SimulationPassword = new CListView.CustomCellModel
            {
                TopValue = "Password for Simulation",
                BottomValue = CustomCellStates.Entry("-"),
                LeftValue = CustomCellStates.Icon("\U0000e15b"),
                LeftColor = Color.Transparent,
                FullCellSelection = true,
                Callback = SaveSetting,
            };

            DevMenuCollection.Add(SimulationPassword);

            DevMenuCollection.Add(new CListView.CustomCellModel
            {
                TopValue = "Manipulate HSDevice",
                LeftValue = CustomCellStates.Icon("\U0000e1b2"),
                BottomValue = CustomCellStates.Seperator(""),
            });

            // Has no Callback, so edits in this entry never reach SaveSetting; the value is only
            // filled in by setData.
            MacAdress = new CListView.CustomCellModel
            {
                TopValue = "MAC-Adress",
                BottomValue = CustomCellStates.Entry("-"),
                LeftValue = CustomCellStates.Icon("\U0000e15b"),
                LeftColor = Color.Transparent,
            };

            DevMenuCollection.Add(MacAdress);

            DevSettingsList.ItemsSource = DevMenuCollection;
        }

        /// <summary>
        /// Reloads on every appearance so the switches match App.Settings and the MAC address is
        /// queried again.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            LoadSettings();
        }

        /// <summary>
        /// Finds the tapped cell by reference and copies its current RightValue or BottomValue into
        /// the matching setting. Cells not listed here are ignored.
        /// </summary>
        private void SaveSetting(CallbackItem sender)
        {
            var sendingCell = sender.Control;

            if (sendingCell == SaveSimulationSettings)
            {
                App.Settings.SaveSimulationSettings = SaveSimulationSettings.RightValue.Equals("{##Switch|on|##}");

                // Turning the switch on also replaces SimulationSettings with an empty dictionary,
                // so earlier recorded entries are dropped.
                if (SaveSimulationSettings.RightValue.Equals("{##Switch|on|##}"))
                    App.Settings.SimulationSettings = new Dictionary<string, string>();

                return;
            }

            if (sendingCell == ShowQueueState)
            {
                App.Settings.QueueStatus = ShowQueueState.RightValue.Equals("{##Switch|on|##}");
                return;
            }

            if (sendingCell == ShowSimulationDisplay)
            {
                App.Settings.SimulationDisplay = ShowSimulationDisplay.RightValue.Equals("{##Switch|on|##}");
                return;
            }

            if (sendingCell == ShowLanguagePage)
            {
                // LoadSettings treats an empty LangCode as "on". Turning the switch on deletes the
                // code, and turning it off restores lagCode, which is set only by LoadSettings.
                if (ShowLanguagePage.RightValue == "{##Switch|on|##}")
                {
                    App.Settings.DeleteLangCode();
                    return;
                }

                App.Settings.LangCode = lagCode;
                return;
            }

            if (sendingCell == SimulationPassword)
            {
                // The password comes from the entry text in BottomValue and is stored on HSDevice
                // directly, not in App.Settings.
                Protocol.HSDevice.PasswordSet = SimulationPassword.BottomValue;
                return;
            }
        }

        private void LoadSettings()
        {
            // An empty LangCode shows the language-page switch as on.
            ShowLanguagePage.RightValue = App.Settings.LangCode == string.Empty ? "{##Switch|on|##}" : "{##Switch|off|##}";
            SaveSimulationSettings.RightValue = App.Settings.SaveSimulationSettings ? "{##Switch|on|##}" : "{##Switch|off|##}";
            ShowSimulationDisplay.RightValue = App.Settings.SimulationDisplay ? "{##Switch|on|##}" : "{##Switch|off|##}";
            ShowQueueState.RightValue = App.Settings.QueueStatus ? "{##Switch|on|##}" : "{##Switch|off|##}";
            ShowLanguagePage.RightValue = App.Settings.LangCode.Equals(string.Empty) ? "{##Switch|on|##}" : "{##Switch|off|##}";
            SimulationPassword.BottomValue = Protocol.HSDevice.PasswordSet;

            // Asks the device for command 203; setData receives the reply and fills the MAC cell.
            var cmd = new Protocol.Commands.HSCommand
            {
                Identifier = "203",
                DataReceived = setData,
            };

            Protocol.Commands.HSCommandQueue.Current.Enqueue(cmd);

            lagCode = App.Settings.LangCode.Equals(string.Empty) ? "de-DE" : App.Settings.LangCode;
        }

        /// <summary>
        /// Normalises a MAC address. Input with separators has them removed, a bare 12-character
        /// string gets separators inserted, and anything else becomes an empty string.
        /// </summary>
        private string SetMacAdress(string macAdress, string seperator = "-")
        {
            var regexPossebileSperator = new System.Text.RegularExpressions.Regex(@"[-:]");
            var regexHasSperator = new System.Text.RegularExpressions.Regex(@"^(?:[0-9a-fA-F]{2}:){5}[0-9a-fA-F]{2}|(?:[0-9a-fA-F]{2}-){5}[0-9a-fA-F]{2}");

            // A separator containing neither '-' nor ':' falls back to ':'.
            if (!regexPossebileSperator.IsMatch(seperator))
                seperator = ":";

            // Input that already has separators loses them, e.g. "00:11:22:33:44:55" becomes
            // "001122334455".
            if (regexHasSperator.IsMatch(macAdress))
                macAdress = System.Text.RegularExpressions.Regex.Replace(macAdress, @"[-:]", "");
            else if (macAdress.Length.Equals(12))
            {
                // Inserts from the right so that earlier positions stay valid. "001122334455" with
                // ":" gets separators at 10, 8, 6, 4 and 2, giving "00:11:22:33:44:55".
                for (int i = macAdress.Length - 2; i > 0; i -= 2)
                {
                    macAdress = macAdress.Insert(i, seperator);
                }
            }
            else
                macAdress = string.Empty;

            return macAdress;
        }

        /// <summary>
        /// Reply handler for command 203; it formats the reply text with ':' separators and shows
        /// it in the MAC cell.
        /// </summary>
        private void setData(List<string> obj)
        {
            var result = SetMacAdress(obj.GetText(), ":");
            MacAdress.BottomValue = result;
        }

        private void InitMainlayout()
        {
            Title = "Settings";
            Icon = "ic_settings.png";

            DevSettingsList = new CListView.CustomListView()
            {
                SeparatorVisibility = SeparatorVisibility.None,
            };

            Content = DevSettingsList;
        }
    }
}
