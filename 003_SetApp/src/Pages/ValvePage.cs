/*
 * Shows and edits three device settings as cells in a list with a Next footer: the name (command
 * "13"), the valve selection ("14") and the flag word ("18"). On each appearance InitValues takes
 * each value from HSPreConfig if it holds one, and otherwise queues a read whose DataReceived
 * callback fills the cell. Edits queue SET commands through HSCommandQueue, and their callbacks
 * pass the starting and new values to HSPreConfig.Set and refresh the cached m* strings.
 * UpdateValves and UpdateFlags each read the other's cached string, because the dual-flush switch
 * depends on both the valve value and flag position 3.
 */
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Services;
using SetApp.Common;
using SetApp.Controls;
using SetApp.CListView;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages
{
    public class ValvePage : ContentPage
    {
        private CustomListView listView;
        private ObservableCollection<CustomCellModel> customViewCell;
        /// <summary>
        /// Cell models are kept as fields so that device callbacks can change their text, index,
        /// switch state and enabled state in place.
        /// </summary>
        private CustomCellModel deviceName, valveCount, dualFlush, buzzer;

        // Log attributes
        private bool mDefaultWarmSet;
        /// <summary>
        /// Origin values are the first ones seen and current values the latest; SET callbacks pass
        /// the origin and the new value to HSPreConfig.Set. mOriginFlags is written only while it
        /// is empty, so later flag reads do not replace it.
        /// </summary>
        private string mOriginName = string.Empty;
        private string mOriginValves = string.Empty;
        private string mOriginFlags = string.Empty;
        private string mCurrentName = string.Empty;
        private string mCurrentValves = string.Empty;
        private string mCurrentFlags = string.Empty;

        private const bool SHOW_ALWAYS_NEXT_BUTTON = true;

        /// <summary>
        /// InitMainLayout must run first because it creates listView, which InitListViewContent
        /// binds to the cells.
        /// </summary>
        public ValvePage()
        {
            InitMainLayout();
            InitListViewContent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            InitValues();
        }

        /// <summary>
        /// Runs on every appearance, and the three reads are independent of each other. Queued
        /// reads answer later through their callbacks, so the cells show their placeholders until
        /// then. Only the device read of the name sets mOriginName; a preconfigured name sets just
        /// the cell and mCurrentName.
        /// </summary>
        private void InitValues()
        {
            if (HSPreConfig.Current.Get("13", out string config))
            {
                deviceName.BottomValue = config.GetParameter().GetText();
                mCurrentName = config.GetParameter().GetText();
            }
            else
            {
                var hsCommand = new HSCommand
                {
                    Identifier = "13",
                    DataReceived = response =>
                    {
                        deviceName.BottomValue = response.GetText();
                        mOriginName = response.GetText();
                        mCurrentName = response.GetText();
                    }
                };
                HSCommandQueue.Current.Enqueue(hsCommand);
            }

            if (HSPreConfig.Current.Get("14", out config))
            {
                var parameter = config.GetParameter();
                UpdateValves(parameter);
            }
            else
            {
                var hsCommand = new HSCommand
                {
                    Identifier = "14",
                    DataReceived = UpdateValves
                };
                HSCommandQueue.Current.Enqueue(hsCommand);
            }

            if (HSPreConfig.Current.Get("18", out config))
            {
                UpdateFlags(config.GetParameter());
            }
            else
            {
                var hsCommand = new HSCommand
                {
                    Identifier = "18",
                    DataReceived = UpdateFlags
                };
                HSCommandQueue.Current.Enqueue(hsCommand);
            }
        }

        /// <summary>
        /// Reacts to the entry cell's state strings. When the entry loses focus, the name is sent
        /// only if it differs from mCurrentName. When it gains focus, the list scrolls the edited
        /// cell to the top.
        /// </summary>
        private void SetDeviceName(CallbackItem newValue)
        {
            if (newValue.State == "{##EntryLost|Focus|##}")
            {
                if (mCurrentName == newValue.Value) return; // Skip if the value has not been changed
                List<string> parameter = new List<string> { newValue.Value };

                HSCommand hsCommand = new HSCommand
                {
                    Identifier = "13",
                    ConnectionType = HSCommand.Connection.SET,
                    Parameter = parameter,
                    DataReceived = response =>
                    {
                        // The name is logged with quotes added, origin first and then the new
                        // value.
                        HSPreConfig.Current.Set("13", mOriginName.AddQuotes(), newValue.Value.AddQuotes());
                        mCurrentName = newValue.Value;
                    }
                };

                HSCommandQueue.Current.Enqueue(hsCommand);
            }
            else if (newValue.State == "{##EntryGet|Focus|##}")
            {
                listView.ScrollTo(newValue.Control, ScrollToPosition.Start, false);
            }
        }

        /// <summary>
        /// Both switch cells call this. It rebuilds the whole flag word rather than just the
        /// changed bit: position 3 is copied from the cached mCurrentFlags, position 1 is set when
        /// the buzzer switch reads off and position 0 when dual flush reads off. A null RightValue
        /// counts as on.
        /// </summary>
        private void SetFlags(CallbackItem obj)
        {
            bool isBuzzerOff = buzzer.RightValue?.Equals("{##Switch|off|##}") ?? false;
            bool isDualFlushOff = dualFlush.RightValue?.Equals("{##Switch|off|##}") ?? false;

            int flags = mCurrentFlags.IsBitSet(3).ToInt(3) | isBuzzerOff.ToInt(1) | isDualFlushOff.ToInt(0);
            List<string> data = new List<string> { flags.ToString() };

            HSCommand hsCommand = new HSCommand
            {
                Identifier = "18",
                ConnectionType = HSCommand.Connection.SET,
                Parameter = data,
                DataReceived = response =>
                {
                    // Once the device answers, the sent list is passed on as if it were the
                    // response, so the cells and caches follow what was written.
                    SetFlags(data);
                }
            };
            HSCommandQueue.Current.Enqueue(hsCommand);
        }

        /// <summary>
        /// Logs the origin flag number against the new one, then redraws the switches from the same
        /// list.
        /// </summary>
        private void SetFlags(List<string> response)
        {
            HSPreConfig.Current.Set("18", mOriginFlags, response.GetNumber(0));
            UpdateFlags(response);
        }

        /// <summary>
        /// Accepts either a two-value device answer (actual, set) or a single value from SaveValves
        /// or HSPreConfig. With two values, a configured device uses the set value and an
        /// unconfigured one the actual value; for example (1, 3) gives 3 when configured and 1
        /// otherwise. Only this two-value path updates mOriginValves. A non-numeric value returns
        /// before the cell or mCurrentValves change.
        /// </summary>
        private void UpdateValves(List<string> response)
        {
            if (response == null) return;
            int actValves = 0, setValves = 0, origValves = 0;
            bool converted = true;

            if (response.Count == 2)
            {
                converted = int.TryParse(response.GetNumber(0), out actValves);
                if (converted == false) return;

                converted = int.TryParse(response.GetNumber(1), out setValves);

                origValves = HSDevice.Current.IsHSConfigured ? setValves : actValves;
                mOriginValves = origValves.ToString();
            }
            else
            {
                converted = int.TryParse(response.GetNumber(0), out setValves);
                origValves = setValves;
            }

            if (converted == false) return;

            mCurrentValves = origValves.ToString();

            // Store valve config initially
            if (HSDevice.Current.IsHSConfigured == false)
            {
                // On an unconfigured device the chosen value is written back at once, and the
                // callback logs mOriginValves and mCurrentValves as they stand when the response
                // arrives.
                List<string> parameter = new List<string> { origValves.ToString() };

                HSCommand hsCommand = new HSCommand
                {
                    Identifier = "14",
                    ConnectionType = HSCommand.Connection.SET,
                    Parameter = parameter,
                    DataReceived = resp => HSPreConfig.Current.Set("14", mOriginValves, mCurrentValves)
                };

                HSCommandQueue.Current.Enqueue(hsCommand);
            }

            // Index keeps the raw value for the selection dialog, while the displayed text comes
            // from GetValveText.
            valveCount.Index = origValves;
            valveCount.BottomValue = origValves.GetValveText();


            // Enable/disable dualflush
            if (int.TryParse(mCurrentFlags, out int flags))
            {
                // Dual flush is enabled only for value 3 with flag position 3 clear. While
                // mCurrentFlags is still empty the parse fails and the enabled state is left as it
                // is.
                dualFlush.IsEnabled = origValves == 3 && !flags.IsBitSet(3);
            }
        }

        /// <summary>
        /// Flag position 0 set means dual flush off and position 1 set means buzzer off, matching
        /// how SetFlags builds the word. The valve check mirrors the one in UpdateValves, so
        /// whichever answer arrives second settles the enabled state.
        /// </summary>
        private void UpdateFlags(List<string> response)
        {
            if (response == null) return;

            dualFlush.RightValue = response.IsBitSet(0, -1) ? "{##Switch|off|##}" : "{##Switch|on|##}";

            // Enable/disable dualflush
            if (int.TryParse(mCurrentValves, out int valves))
            {
                dualFlush.IsEnabled = valves == 3 && !response.IsBitSet(3, -1);
            }

            buzzer.RightValue = response.IsBitSet(1, -1) ? "{##Switch|off|##}" : "{##Switch|on|##}";

            if (string.IsNullOrEmpty(mOriginFlags))
            {
                mOriginFlags = response.GetNumber();
            }

            mCurrentFlags = response.GetNumber();
        }

        /// <summary>
        /// Creates the four cells with placeholders ("-" and switches off) and wires each to its
        /// handler; the two switch cells share SetFlags.
        /// </summary>
        private void InitListViewContent()
        {
            customViewCell = new ObservableCollection<CustomCellModel>();

            deviceName = new CustomCellModel { TopValue = LangManager.Current.GetLocal("flush_attr_name"), BottomValue = CustomCellStates.Entry("-"), Callback = SetDeviceName, FullCellSelection = true };
            valveCount = new CustomCellModel { TopValue = LangManager.Current.GetLocal("flush_attr_valves"), BottomValue = "-", Index = 0, Callback = ShowValveSelectDialog };
            dualFlush = new CustomCellModel { TopValue = LangManager.Current.GetLocal("flush_attr_flushdual"), RightValue = "{##Switch|off|##}", FullCellSelection = true, Callback = SetFlags };
            buzzer = new CustomCellModel { TopValue = LangManager.Current.GetLocal("buzzer_malfunction"), RightValue = "{##Switch|off|##}", FullCellSelection = true, Callback = SetFlags };

            customViewCell.Add(deviceName);
            customViewCell.Add(valveCount);
            customViewCell.Add(dualFlush);
            customViewCell.Add(buzzer);

            listView.ItemsSource = customViewCell;
        }

        /// <summary>
        /// Inside DeviceSettingsPage this selects the next tab. Otherwise it moves a CarouselView
        /// named "CarouselControl" on the last page of the navigation stack forward by one
        /// position, and does nothing if there is no such view.
        /// </summary>
        private void SwitchToNextPage(object sender, EventArgs e)
        {
            Page parentPage = Navigation.NavigationStack.LastOrDefault();

            // Change the tab page on DeviceSettingsPage
            if (parentPage.GetType() == typeof(DeviceSettingsPage))
            {
                var tabPage = parentPage as TabbedPage;
                var newIndex = tabPage.Children.IndexOf(tabPage.CurrentPage) + 1;
                tabPage.CurrentPage = tabPage.Children[newIndex];
                return;
            }

            // Change the carousel page when its deep
            var carouselControl = parentPage.FindByName<CarouselView>("CarouselControl");
            if (carouselControl != null)
            {
                // Moves the carousel to the next position.
                carouselControl.Position += 1;
            }
        }

        /// <summary>
        /// Passes the dialog a JSON string holding two localized checkbox labels and the cell's
        /// Index as "CheckBoxBitmask". The result is saved only for button 0 with non-blank text.
        /// </summary>
        private void ShowValveSelectDialog(CallbackItem item)
        {
            JObject json = new JObject();
            JArray list = new JArray
            {
                LangManager.Current.GetLocal("flush_attr_current_valve1"),
                LangManager.Current.GetLocal("flush_attr_current_valve2"),
            };

            json.Add("CheckBoxText", list);
            json.Add("CheckBoxBitmask", item.Control.Index);

            CheckBoxAlert alertPage = new CheckBoxAlert(LangManager.Current.GetLocal("dialog_title_please_select"), json.ToString());
            alertPage.AlertClosed += (s, ea) =>
            {
                if (ea.ButtonIndex.Equals(0) && !string.IsNullOrWhiteSpace(ea.Text))
                {
                    SaveValves(ea.Text);
                }
            };

            Device.BeginInvokeOnMainThread(alertPage.Show);
        }

        /// <summary>
        /// Updates the cell and caches before the device answers, then sends the same text as a
        /// SET, and the callback logs it against mOriginValves. On an unconfigured device,
        /// UpdateValves also queues its own SET of the parsed value.
        /// </summary>
        private void SaveValves(string valveBitmask)
        {
            List<string> parameter = new List<string> { valveBitmask };
            UpdateValves(parameter);

            HSCommand hsCommand = new HSCommand
            {
                Identifier = "14",
                ConnectionType = HSCommand.Connection.SET,
                Parameter = parameter,
                DataReceived = response => HSPreConfig.Current.Set("14", mOriginValves, valveBitmask)
            };

            HSCommandQueue.Current.Enqueue(hsCommand);
        }

        /// <summary>
        /// Stacks the device status view, a title and the list, and puts the Next row and a help
        /// checkbox in the list footer. The help label binds IsVisible to the checkbox's Checked
        /// property, so it shows only while the box is checked.
        /// </summary>
        private void InitMainLayout()
        {
            Icon = "ic_hourglass_empty.png";

            double titleSize = Device.GetNamedSize(NamedSize.Default, typeof(Label));

            StackLayout topLayout = new StackLayout { Spacing = 0 };

            View processbar = DeviceStatus.Current.GetInterface();

            Label label = new Label
            {
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(16, 16, 10, 16),
                Text = LangManager.Current.GetLocal("flush_defaults_page_1_title")
            };

            listView = new CustomListView();

            StackLayout footer = new StackLayout { Padding = 16 };
            StackLayout footerLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
            StackLayout innerFooterLayout = new StackLayout { HorizontalOptions = LayoutOptions.Center, Orientation = StackOrientation.Horizontal };

            Label footerLabel = new Label { Text = LangManager.Current.GetLocal("action_next"), TextColor = Color.Black, FontSize = titleSize, VerticalTextAlignment = TextAlignment.Center, Margin = new Thickness(0, 15) };
            MaterialIcon footerIcon = new MaterialIcon { Text = MaterialIcon.CHEVRON_RIGHT, FontSize = 26, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center };

            innerFooterLayout.Children.Add(footerLabel);
            innerFooterLayout.Children.Add(footerIcon);
            footerLayout.Children.Add(innerFooterLayout);

            TapGestureRecognizer footerGesture = new TapGestureRecognizer();
            footerGesture.Tapped += SwitchToNextPage;
            footerLayout.GestureRecognizers.Add(footerGesture);

            CheckBox checkBox = new CheckBox { Text = LangManager.Current.GetLocal("action_show_help"), Margin = new Thickness(-6, 0, 0, 0) };
            HtmlLabel checkBoxLabel = new HtmlLabel { Text = LangManager.Current.GetLocal("page_help_device_settings"), BindingContext = checkBox };
            checkBoxLabel.SetBinding(IsVisibleProperty, "Checked");

            footer.Children.Add(footerLayout);
            footer.Children.Add(checkBox);
            footer.Children.Add(checkBoxLabel);

            listView.Footer = footer;

            topLayout.Children.Add(processbar);
            topLayout.Children.Add(label);
            topLayout.Children.Add(listView);

            Content = topLayout;
        }
    }
}
