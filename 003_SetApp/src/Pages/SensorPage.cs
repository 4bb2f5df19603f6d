/*
 * Shows and edits a device's volume and temperature sensor settings as a two-row list, keeping the
 * rows in step with commands "16" (volume) and "17" (temperature) sent through HSCommandQueue.
 * Each time the page appears, it takes both values from HSPreConfig when they are cached there, or
 * else queues a read whose reply goes to UpdateVolSensor or UpdateTempSensor. Those two methods
 * turn a reply into cell state (Index, BottomValue, IsEnabled). While the device is not yet
 * configured, they also write the values back with a SET whose reply stores them in HSPreConfig.
 * Tapping a row opens a check-box dialog or the throughput picker, whose handlers reuse the same
 * update methods and queue SETs of their own.
 */
using SetApp.CListView;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Protocol.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using static SetApp.CListView.CustomCellModel;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages
{
    public class SensorPage : ContentPage
    {
        private CustomListView listView;
        /// <summary>
        /// Row for the temperature sensors; Index holds the combined mask and BottomValue its
        /// localized text.
        /// </summary>
        private CustomCellModel tempSensor;
        /// <summary>
        /// Row for the volume sensors; Index holds the mask of which of the two sensors are on.
        /// </summary>
        private CustomCellModel volumeSensor;
        /// <summary>
        /// Throughput cells for volume sensor 1 and 2: Index 0 means the sensor is off, 1 is
        /// VolSensorTypeFake, and 2 or more is a picker choice.
        /// </summary>
        private CustomCellModel volSensorType1;
        private CustomCellModel volSensorType2;
        private CustomPicker volSensorPicker;
        /// <summary>
        /// Cell whose tap opened the current dialog or picker; PickerResponse writes the chosen
        /// throughput into it, so it must be set before the picker is shown.
        /// </summary>
        private CustomCellModel selectedCellItem;
        /// <summary>
        /// Raw pair text ("a b") from the last two-entry reply to command 17, passed along with
        /// every cache write for that command; it stays empty until such a reply arrives.
        /// </summary>
        private string definedTemp;
        /// <summary>
        /// Raw pair text from the last two-entry reply to command 16, passed along with every cache
        /// write for that command.
        /// </summary>
        private string definedVolume;

        /// <summary>
        /// Makes UpdateTempAutoSelection return early; it starts true, and SetTempSensor sets it
        /// true again after a user choice.
        /// </summary>
        private bool TempSensorSetupByUser;

        private ObservableCollection<CustomCellModel> customViewCell { get; set; }
        private StackLayout stackMain;
        private StackLayout stackPicker;
        /// <summary>
        /// Lowest real throughput index: picker position p maps to cell Index p + 2, and a sensor
        /// switched on by mask with no earlier choice gets 2.
        /// </summary>
        private const int VolSensorTypeOffset = 2;
        /// <summary>
        /// Index that shows the same text as index 0 (flush_attr_throughputs_0) and that
        /// UpdateVolSensor sends as 2 in pre-config.
        /// </summary>
        private const int VolSensorTypeFake = 1;

        public SensorPage()
        {
            definedTemp = string.Empty;
            definedVolume = string.Empty;
            // Host for the picker overlay; InputTransparent lets taps pass through to the list it
            // covers in the shared grid cell.
            stackPicker = new StackLayout()
            {
                BackgroundColor = Color.Transparent,
                InputTransparent = true
            };
            TempSensorSetupByUser = true;

            // The order matters: InitMainLayout creates listView, which InitListViewContent then
            // gives its ItemsSource, and stackPicker must already exist when InitPicker hands it
            // to CustomPicker.
            InitMainLayout();
            InitListViewContent();
            InitPicker();            
        }

        /// <summary>
        /// Runs on every appearance, so both rows are refreshed each time the page is shown, not
        /// only once.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            var TempPreconfigData = string.Empty;
            var VolPreconfigData = string.Empty;
            // A cached value is handled as if it were a device reply; GetParameter turns the
            // cached text into the list form that UpdateTempSensor takes.
            if (HSPreConfig.Current.Get("17", out TempPreconfigData))
            {
                UpdateTempSensor(TempPreconfigData.GetParameter());
            }
            else
            {
                // With no cache entry, a read is queued instead; its parameter is 1 when the
                // device is configured and 0 otherwise, and the reply goes to UpdateTempSensor.
                HSCommand tempData = new HSCommand()
                {
                    Identifier = "17",
                    Parameter = HSCommand.GetParameter(Protocol.HSDevice.Current.IsHSConfigured ? 1 : 0),
                    DataReceived = UpdateTempSensor
                };
                HSCommandQueue.Current.Enqueue(tempData);
            }

            // Same cache-or-read pattern for the volume sensors, under identifier 16.
            if (HSPreConfig.Current.Get("16", out VolPreconfigData))
            {
                UpdateVolSensor(VolPreconfigData.GetParameter());
            }
            else
            {
                HSCommand volumeData = new HSCommand()
                {
                    Identifier = "16",
                    Parameter = HSCommand.GetParameter(Protocol.HSDevice.Current.IsHSConfigured ? 1 : 0),
                    DataReceived = UpdateVolSensor
                };
                HSCommandQueue.Current.Enqueue(volumeData);
            }
           
        }
               
        /// <summary>
        /// Turns a temperature reply into the row's mask. A two-entry reply is a raw pair that gets
        /// combined into the mask, and a reply of any other length is read as the mask itself.
        /// Null, empty or unparsable input leaves the row unchanged.
        /// </summary>
        private void UpdateTempSensor(List<string> response)
        {
            if (null == response || response.Count == 0)
            {
                return;
            }
           
            var numberList = 0;
            var numberTemp1 = 0;
            var numberTemp2 = 0;
            bool isParsed = true;

            // Pair form: bit 0 of the first value (via ToInt(0)) and bit 0 of the second (via
            // ToInt(1)) are merged into numberTemp1, and the pair text is kept in definedTemp for
            // the cache.
            if (response.Count == 2)
            {
                isParsed = int.TryParse(response.GetNumber(0), out numberList);
                
                if (!isParsed) return;
                
                isParsed = int.TryParse(response.GetNumber(1), out numberTemp2);
                bool isSet = numberList.IsBitSet(0);
                numberTemp1 = numberTemp2.IsBitSet(0).ToInt(1) | isSet.ToInt(0);
                definedTemp = numberList.ToString() + " " + numberTemp2.ToString();        
            }
            else
            {
                isParsed = int.TryParse(response.GetNumber(-1), out numberTemp1);
            }
            
            // Checks the most recent parse, so in the pair form a bad second value also stops
            // here.
            if (!isParsed) return;

            this.tempSensor.Index = numberTemp1;
            // Mask 0 shows "-"; any other mask takes its text from a key ending in the mask
            // number, e.g. mask 2 reads flush_attr_temp_select_2.
            this.tempSensor.BottomValue = numberTemp1 == 0 ? "-" : LangManager.Current.GetLocal("flush_attr_temp_select_" + numberTemp1);

            // Pre-config path: while the device is not configured, the shown mask is written back
            // as two entries, bit 0 then bit 1, and it is stored in HSPreConfig only when the
            // device replies.
            if (!Protocol.HSDevice.Current.IsHSConfigured) 
            {
                List<string> data = new List<string>();              
                data.Add(numberTemp1.IsBitSet(0).ToInt(0).ToString());
                data.Add(numberTemp1.IsBitSet(1).ToInt(0).ToString());
                
                HSCommand tempData = new HSCommand()
                {
                    Identifier = "17",
                    ConnectionType = HSCommand.Connection.SET,
                    Parameter = data,
                    DataReceived = (tresponse) =>
                    {
                        HSPreConfig.Current.Set("17", definedTemp, string.Join(" ", data));
                    }
                };
                HSCommandQueue.Current.Enqueue(tempData);
            }
            
        }

        /// <summary>
        /// Turns a volume reply into the volume row and the two throughput cells. A one-entry reply
        /// is a mask of which sensors are on, while a two-entry reply holds the throughput indices,
        /// from which the mask is derived. A FormatException from int.Parse ends the update with
        /// the cells left as far as they got.
        /// </summary>
        private void UpdateVolSensor(List<string> response)
        {
            if (null == response || response.Count == 0)
            {
                return;
            }
            
            var responseCount = response.Count;
            var volumeMask = 0;

            try
            {
                // Mask form: a set bit turns a sensor on, keeping an index the user already chose
                // or else using 2, and a clear bit resets it to 0. E.g. mask 1 with both indices
                // at 0 gives type1 = 2 and type2 = 0.
                if (responseCount == 1)
                {
                    volumeMask = int.Parse(response.GetNumber(-1));
                    if (volumeMask.IsBitSet(0))
                    {
                        if (volSensorType1.Index == 0)
                        {
                            volSensorType1.Index = VolSensorTypeOffset;
                        }
                    }
                    else
                    {
                        volSensorType1.Index = 0;
                    }
                    
                    if (volumeMask.IsBitSet(1))
                    {
                        if (volSensorType2.Index == 0)
                        {
                            volSensorType2.Index = VolSensorTypeOffset;
                        }
                    }
                    else
                    {
                        volSensorType2.Index = 0;
                    }
                }
                else
                {
                    // Index form: any index above 0 counts as on; e.g. "3 0" marks only sensor 1
                    // as on and stores "3 0" in definedVolume.
                    this.volSensorType1.Index = int.Parse(response.GetNumber(0));
                    this.volSensorType2.Index = int.Parse(response.GetNumber(1));
                    bool isSet1 = this.volSensorType1.Index > 0;
                    volumeMask = (this.volSensorType2.Index > 0).ToInt(1) | isSet1.ToInt(0);
                    definedVolume = String.Format("{0} {1}", volSensorType1.Index, volSensorType2.Index);
                }
            }
            catch (FormatException)
            {
                return;
            }

            this.volumeSensor.Index = volumeMask;
            this.volumeSensor.BottomValue = volumeMask == 0 ? "-" : LangManager.Current.GetLocal("flush_attr_volume_select_" + volumeMask);

            // A throughput cell is enabled only while its sensor has a non-zero index.
            this.volSensorType1.IsEnabled = volSensorType1.Index != 0;
            this.volSensorType2.IsEnabled = volSensorType2.Index != 0;

            // Index 1 shares the text of index 0; every other index, including 0 itself, uses its
            // own key.
            this.volSensorType1.BottomValue = this.volSensorType1.Index == VolSensorTypeFake ? LangManager.Current.GetLocal("flush_attr_throughputs_0") : LangManager.Current.GetLocal("flush_attr_throughputs_" + this.volSensorType1.Index);
            this.volSensorType2.BottomValue = this.volSensorType2.Index == VolSensorTypeFake ? LangManager.Current.GetLocal("flush_attr_throughputs_0") : LangManager.Current.GetLocal("flush_attr_throughputs_" + this.volSensorType2.Index);

            if (!Protocol.HSDevice.Current.IsHSConfigured) // Pre-config only
            {
                // Index 1 is sent as 2, so VolSensorTypeFake is never written by this path.
                List<string> data = new List<string>();
                data.Add(volSensorType1.Index == VolSensorTypeFake ? VolSensorTypeOffset.ToString() : volSensorType1.Index.ToString());
                data.Add(volSensorType2.Index == VolSensorTypeFake ? VolSensorTypeOffset.ToString() : volSensorType2.Index.ToString());

                HSCommand tempData = new HSCommand()
                {
                    Identifier = "16",
                    ConnectionType = HSCommand.Connection.SET,
                    Parameter = data,
                    DataReceived = (resp) =>
                    {
                        HSPreConfig.Current.Set("16", definedVolume, string.Join(" ", data));                        
                    }
                };
                HSCommandQueue.Current.Enqueue(tempData);
            }
        }
           
        /// <summary>
        /// Builds the picker's option list; with i = 3 and j starting at 2, the loop runs once, so
        /// the only option is flush_attr_throughputs_2 and position 0 maps back to index 2.
        /// </summary>
        private void InitPicker()
        {
            List<string> pickerData = new List<string>();
            for (int i = VolSensorTypeOffset + 1, j = VolSensorTypeOffset; j < i; ++j)
            {
                pickerData.Add(LangManager.Current.GetLocal("flush_attr_throughputs_" + j));
            }

            volSensorPicker = new CustomPicker(pickerData, this.stackPicker, this.PickerResponse, LangManager.Current.GetLocal("flush_attr_throughput"));
        }

        /// <summary>
        /// Handles the picker result, which is either a position string or "cancel". Position 0
        /// becomes index 2 on selectedCellItem. Both throughput indices are then sent unchanged
        /// with SET 16 and cached at once, without waiting for a reply.
        /// </summary>
        private void PickerResponse(string index)
        {
            if (index.Equals("cancel"))
            {
                return;
            }
            
            int selected = int.Parse(index) + VolSensorTypeOffset;
            this.selectedCellItem.Index = selected;
            this.selectedCellItem.BottomValue = LangManager.Current.GetLocal("flush_attr_throughputs_" + selected);

            List<string> data = new List<string>();
            data.Add(volSensorType1.Index.ToString());
            data.Add(volSensorType2.Index.ToString());

            HSCommand hsCommand = new HSCommand()
            {
                Identifier = "16",
                ConnectionType = HSCommand.Connection.SET,
                Parameter = data
            };
            HSCommandQueue.Current.Enqueue(hsCommand);
            HSPreConfig.Current.Set("16", definedVolume, string.Join(" ", data)); 
            // Lets the temperature mask follow the new throughputs unless the user has set it.
            UpdateTempAutoSelection();
        }

        /// <summary>
        /// Derives the temperature mask from the throughputs by calling SetBitmask with 1 and 2 on
        /// the current index, each flagged by whether sensor 1 or 2 has an index above 2. It then
        /// refreshes the row, and the mask is sent and cached the same way as a user choice.
        /// </summary>
        private void UpdateTempAutoSelection()
        {
            // We allow user to customize the selection
            if (TempSensorSetupByUser)
            {
                return;
            }

            int index = tempSensor.Index;
            index = index.SetBitmask(1, volSensorType1.Index > VolSensorTypeOffset);
            index = index.SetBitmask(2, volSensorType2.Index > VolSensorTypeOffset);

            // Re-enters UpdateTempSensor with the mask as a one-entry reply so the row text
            // follows; in pre-config, that call also queues its own SET.
            UpdateTempSensor(index.ToString().GetParameter());
            List<string> data = new List<string>();
            data.Add(index.IsBitSet(0).ToInt(0).ToString());
            data.Add(index.IsBitSet(1).ToInt(0).ToString());

            HSCommand hsCommand = new HSCommand()
            {
                Identifier = "17",
                ConnectionType = HSCommand.Connection.SET,
                Parameter = data,
                DataReceived = (tresponse) =>
                {
                    HSPreConfig.Current.Set("17", definedTemp, string.Join(" ", data));
                }
            };
            HSCommandQueue.Current.Enqueue(hsCommand);
        }
        
        /// <summary>
        /// Opens a two-check-box dialog for the temperature sensors, pre-checked from the row's
        /// current mask through CheckBoxBitmask. When the first button is pressed with a non-empty
        /// result, the result text is handled as a mask reply and sent as bit 0 and bit 1 with SET
        /// 17. TempSensorSetupByUser is then set so that later volume changes leave the mask alone.
        /// </summary>
        private void SetTempSensor(CallbackItem sender)
        {           
            if (sender == null)
            {
                return;
            }
            // Stored before the dialog opens, since later handlers read the tapped cell from this
            // field.
            selectedCellItem = sender.Control;
            var jItem = new Newtonsoft.Json.Linq.JObject();
            var items = new Newtonsoft.Json.Linq.JArray
            {
                LangManager.Current.GetLocal("flush_attr_current_temp1"),
                LangManager.Current.GetLocal("flush_attr_current_temp2")
            };
            jItem.Add("CheckBoxText", items);
            jItem.Add("CheckBoxBitmask", sender.Control.Index);
            
            var alert = new SetApp.Controls.CheckBoxAlert(LangManager.Current.GetLocal("dialog_title_please_select"), jItem.ToString());
            alert.AlertClosed += (s, ea) =>
            {
                if (ea.ButtonIndex.Equals(0) && !string.IsNullOrWhiteSpace(ea.Text))
                {
                    UpdateTempSensor(ea.Text.GetParameter());
                    List<string> data = new List<string>();
                    data.Add(ea.Text.IsBitSet(0).ToInt(0).ToString());
                    data.Add(ea.Text.IsBitSet(1).ToInt(0).ToString());
                    HSCommand hsCommand = new HSCommand()
                    {
                        Identifier = "17",
                        ConnectionType = HSCommand.Connection.SET,
                        Parameter = data,
                        DataReceived = (response) =>
                        {
                            HSPreConfig.Current.Set("17", definedTemp, string.Join(" ", data));
                        }
                    };
                    HSCommandQueue.Current.Enqueue(hsCommand);
                    TempSensorSetupByUser = true;
                }
              
            };
            // Posted to the main thread so the dialog is created and shown there.
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        /// <summary>
        /// Volume counterpart of SetTempSensor: the checked boxes form the sensor mask,
        /// UpdateVolSensor turns it into throughput indices, and both indices are sent with SET 16,
        /// with index 1 sent as "1". Afterwards, the temperature mask may follow the change.
        /// </summary>
        private void SetVolumeSensor(CallbackItem sender)
        {
            if (sender == null)
            {
                return;
            }

            selectedCellItem = sender.Control;
            var jItem = new Newtonsoft.Json.Linq.JObject();
            var items = new Newtonsoft.Json.Linq.JArray
            {
                LangManager.Current.GetLocal("flush_attr_current_volume1"),
                LangManager.Current.GetLocal("flush_attr_current_volume2")
            };
            jItem.Add("CheckBoxText", items);
            jItem.Add("CheckBoxBitmask", selectedCellItem.Index);
            
            var alert = new SetApp.Controls.CheckBoxAlert(LangManager.Current.GetLocal("dialog_title_please_select"), jItem.ToString());
            alert.AlertClosed += (s, ea) => {
                if (ea.ButtonIndex.Equals(0) && !string.IsNullOrWhiteSpace(ea.Text))
                {
                    UpdateVolSensor(ea.Text.GetParameter());
                    List<string> data = new List<string>();
                    data.Add(volSensorType1.Index == VolSensorTypeFake ? "1" : volSensorType1.Index.ToString());
                    data.Add(volSensorType2.Index == VolSensorTypeFake ? "1" : volSensorType2.Index.ToString());

                    HSCommand hsCommand = new HSCommand()
                    {
                        Identifier = "16",
                        ConnectionType = HSCommand.Connection.SET,
                        Parameter = data,
                        DataReceived = (response) =>
                        {
                            HSPreConfig.Current.Set("16", definedVolume, string.Join(" ", data));
                        }
                    };
                    HSCommandQueue.Current.Enqueue(hsCommand);
                    UpdateTempAutoSelection();
                }
            };
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        /// <summary>
        /// Opens the throughput picker at the cell's current choice. Indices from 2 to 8 map to
        /// positions 0 to 6, and any larger index falls back to 2, which is position 0. E.g. Index
        /// 5 opens at position 3.
        /// </summary>
        private void SetVolumeSensorType(CallbackItem sender)
        {
            if (sender == null)
            {
                return;
            }
            selectedCellItem = sender.Control;
            int selectedIndex = sender.Control.Index < VolSensorTypeOffset + 7 ? sender.Control.Index : VolSensorTypeOffset;
            volSensorPicker.Show(selectedIndex - VolSensorTypeOffset);
        }

        /// <summary>
        /// Creates the row models; only the volume and temperature rows go into the list, in that
        /// order, while the two throughput cells start at index 0 and disabled. It needs listView,
        /// which InitMainLayout creates.
        /// </summary>
        private void InitListViewContent()
        {
            customViewCell = new ObservableCollection<CustomCellModel>();

            volumeSensor = new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_sensor_volume"),
                BottomValue = "-",
                Callback = SetVolumeSensor,
                Index = 0
            };
            volSensorType1 = new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_attr_throughput_1"),
                BottomValue = LangManager.Current.GetLocal("flush_attr_throughputs_0"),
                Callback = SetVolumeSensorType,
                Index = 0,
                IsEnabled = false
            };
            volSensorType2 = new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_attr_throughput_2"),
                BottomValue = LangManager.Current.GetLocal("flush_attr_throughputs_0"),
                Callback = SetVolumeSensorType,
                Index = 0,
                IsEnabled = false
            };
            
            tempSensor = new CustomCellModel
            {
                TopValue = LangManager.Current.GetLocal("flush_sensor_temperature"),
                BottomValue = "-",
                Callback = SetTempSensor,
                Index = 0
            };
            customViewCell.Add(volumeSensor);
            customViewCell.Add(tempSensor);

            listView.ItemsSource = customViewCell;
        }

        /// <summary>
        /// Builds the page from the device status, a title and the sensor list, whose footer holds
        /// the Next button and the help toggle. The list stack and the picker stack share the
        /// single grid cell, and the picker is added last so it draws on top.
        /// </summary>
        private void InitMainLayout()
        {
            Icon = "ic_settings.png";
            var labelFontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

            stackMain = new StackLayout() { Spacing = 0 };
             
            var statusView = DeviceStatus.Current.GetInterface();
            var title = new Label()
            {
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(16, 16, 10, 16),

            };
            title.Text = LangManager.Current.GetLocal("flush_defaults_page_2_title");

            listView = new CustomListView();
            var footerStack = new StackLayout() { Padding = 16 };

            var btnLayout = new StackLayout() { HorizontalOptions = LayoutOptions.Fill };
            var selectStack = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal
            };
            var label = new Label() { Text = LangManager.Current.GetLocal("action_next"), VerticalTextAlignment = TextAlignment.Center, TextColor = Color.Black, FontSize = labelFontSize, Margin = new Thickness(0, 15) };
            var nextIcon = new MaterialIcon() { Text = "\ue154", VerticalTextAlignment = TextAlignment.Center, TextColor = Color.Black, FontSize = 26 };

            selectStack.Children.Add(label); selectStack.Children.Add(nextIcon);
            btnLayout.Children.Add(selectStack);
            var nextTap = new TapGestureRecognizer();
            nextTap.Tapped += SwitchToNextPage;
            btnLayout.GestureRecognizers.Add(nextTap);

            var helpCtrl = new CheckBox { Text = LangManager.Current.GetLocal("action_show_help"), Margin = new Thickness(-6, 0, 0, 0) };

            var helpControl = new HtmlLabel()
            {
                Text = LangManager.Current.GetLocal("page_help_device_sensors"),
                BindingContext = helpCtrl
            };

            // The help text is visible only while the help check box is checked, through a binding
            // to its Checked property.
            helpControl.SetBinding(HtmlLabel.IsVisibleProperty, nameof(helpCtrl.Checked));

            footerStack.Children.Add(btnLayout);
            footerStack.Children.Add(helpCtrl);
            footerStack.Children.Add(helpControl);

            listView.Footer = footerStack;

            var grid = new Grid()
            {
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition { Height = GridLength.Star},
                },
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Star},
                }
            };

            stackMain.Children.Add(statusView);
            stackMain.Children.Add(title);
            stackMain.Children.Add(listView);
            grid.Children.Add(stackMain, 0,0);
            grid.Children.Add(this.stackPicker, 0,0);
            Content = grid;
        }

        /// <summary>
        /// Moves the surrounding flow forward one step. If the top page of the navigation stack is
        /// exactly DeviceSettingsPage, its next tab is selected. Otherwise a CarouselView named
        /// CarouselControl on that page is moved forward one position, if one is found.
        /// </summary>
        private void SwitchToNextPage(object sender, EventArgs e)
        {
            Page p = this.Navigation.NavigationStack.LastOrDefault();
            if (p.GetType() == typeof(Pages.DeviceSettingsPage))
            {
                var tabbedPage = p as TabbedPage;
                int index = tabbedPage.Children.IndexOf(tabbedPage.CurrentPage);
                tabbedPage.CurrentPage = tabbedPage.Children[++index];
                return;
            }

            var carouselStack = p.FindByName<CarouselView>("CarouselControl");
            if (carouselStack != null)
            {
                carouselStack.Position += 1;
            }
        }
    }
}
