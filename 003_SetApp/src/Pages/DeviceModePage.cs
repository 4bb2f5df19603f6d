/*
 * Shows the flush programs that belong to one device mode and lets the user rename the mode and
 * open, add or delete programs. Each time the page appears, the list is rebuilt by enqueueing
 * device commands for a flags value, the mode name and the program count. The count reply then
 * enqueues one read per program, and each program reply either adds a row or is skipped because
 * its mode differs. Row taps open FlushProgramPage, and delete taps ask for confirmation before a
 * reset command whose reply rebuilds the list. The counters prgIndex and prgID are shared by the
 * per-program replies and are reset before each batch.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SetApp.Common;
using SetApp.Controls;
using SetApp.Protocol;
using SetApp.Protocol.Commands;
using Xamarin.Forms;
using CheckBox = SetApp.Controls.CheckBox;

namespace SetApp.Pages
{
    public class DeviceModePage : ContentPage
    {

        /// <summary>
        /// Backing collection for the list view. Its first entry is the ModeName cell, and program
        /// rows follow as their replies are handled.
        /// </summary>
        private ObservableCollection<CListView.CustomCellModel> deviceModeList;
        private CListView.CustomCellModel ModeName;
        private CListView.CustomListView DeviceModeListView;
        /// <summary>
        /// Upper limit on the total program count. Once the count reaches it, the add row stays
        /// hidden.
        /// </summary>
        private int MaxFlushProgreams
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// Device mode shown by this page. It is compared with the mode number in each program
        /// reply and passed to FlushProgramPage as a string.
        /// </summary>
        private int mode = 0;
        /// <summary>
        /// Per-mode row number, starting at 1, shown in the row title and stored as the cell Index.
        /// </summary>
        private int prgIndex = 0;
        /// <summary>
        /// Number of program replies handled in the current batch. It equals the device-wide
        /// program number and becomes the cell ID used to delete or open that program.
        /// </summary>
        private int prgID = 0;
        /// <summary>
        /// Total number of programs across all modes, as reported by command 30. The batch ends
        /// when prgID reaches this value.
        /// </summary>
        private int prgCount = 0;
        private StackLayout addStacklayout;
        /// <summary>
        /// DeleteItem sets this to the tapped cell. SetOrCreateItem updates this cell when it is
        /// set and appends a new row otherwise.
        /// </summary>
        private CListView.CustomCellModel currentSelectedItem;
        private string mFlagsBitmask;

        public DeviceModePage(int mode)
        {
            this.mode = mode;
            // The layout is built before the collection exists. The collection is attached to the
            // list view only in UpdateProgramList, which OnAppearing calls.
            InitManiLayout();
            deviceModeList = new ObservableCollection<CListView.CustomCellModel>();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so changes made on FlushProgramPage show up after
            // navigating back.
            UpdateProgramList();
        }

        private void UpdateProgramList()
        {
            deviceModeList.Clear();
            // The add row stays hidden until the program batch finishes, so its visibility
            // reflects the final count.
            addStacklayout.IsVisible = false;
            DeviceModeListView.ItemsSource = deviceModeList;

            // A fresh ModeName cell is built on every reload. CallBackAction compares taps against
            // it by reference, so the field must point at the instance that is in the list.
            ModeName = new CListView.CustomCellModel()
            {
                TopValue = LangManager.Current.GetLocal("settings_name"),
                Callback = new Action<CallbackItem>(SetModeName),
                BottomValue = CustomCellStates.Entry("-"),
                ID = 1
            };
            deviceModeList.Add(ModeName);
            HSCommand flagsCommand = new HSCommand()
            {
                Identifier = "18",
                DataReceived = (List<string> response) =>
                {
                    mFlagsBitmask = response.GetNumber(-1);
                }
            };
            
            HSCommand modeNameCommand = new HSCommand()
            {
                Identifier = "33",
                Parameter = mode.ToString().GetParameter(),
                DataReceived = (List<string> response) =>
                {
                    // Fills the name cell when the reply for this mode arrives. Until then the
                    // cell shows the dash placeholder.
                    ModeName.BottomValue = response.GetText(-1);
                }
            };

            HSCommand programCountCommand = new HSCommand()
            {
                Identifier = "30",
                DataReceived = new Action<List<string>>(ReadPrograms)
            };

            // The count command is enqueued last, and its handler enqueues the per-program reads.
            HSCommandQueue.Current.Enqueue(flagsCommand);
            HSCommandQueue.Current.Enqueue(modeNameCommand);
            HSCommandQueue.Current.Enqueue(programCountCommand);
        }

        private void ReadPrograms(List<string> response)
        {
            if (response == null)
            {
                return;
            }
            
            // If parsing fails, TryParse leaves prgCount at 0. No reads are then enqueued, and the
            // block below shows the add row at once.
            bool count = int.TryParse(response.GetNumber(-1), out prgCount);

            // Reset before the new batch so that row numbering and completion detection both start
            // from zero.
            prgIndex = 0;
            prgID = 0;
            for (int i = 1; i <= prgCount; i++)
            {
                // Programs are addressed by their device-wide number, starting at 1. Each reply
                // goes to the UpdateProgramList overload that takes a response.
                HSCommand command = new HSCommand()
                {
                    Identifier = "31",
                    Parameter = i.ToString().GetParameter(),
                    DataReceived = new Action<List<string>>(UpdateProgramList)
                };
                HSCommandQueue.Current.Enqueue(command);
            }

            // With no programs, no reply will arrive to end the refresh, so it is finished here.
            if (prgCount == 0 || !count)
            {
                DeviceModeListView.ItemsSource = deviceModeList;
                DeviceModeListView.IsRefreshing = false;
                addStacklayout.IsVisible = true;
            }

        }

        /// <summary>
        /// Handles one program reply. Example for page mode 1 and three programs with modes 1, 2,
        /// 1: reply one creates row "program 1" with ID 1, reply two only raises prgID to 2, and
        /// reply three creates row "program 2" with ID 3. At that point prgID equals 3 and the
        /// refresh ends.
        /// </summary>
        private void UpdateProgramList(List<string> response)
        {
            if (response == null)
            {
                // Returns before prgID is advanced, so a null reply is not counted toward
                // prgCount.
                return;
            }
            // The first number of the reply is the mode the program belongs to. Int32.Parse throws
            // if that number is not numeric.
            int mode = Int32.Parse(response.GetNumber(0));
            prgID += 1;
            if (this.mode.Equals(mode))
            {
                prgIndex += 1;
                CListView.CustomCellModel message = new CListView.CustomCellModel()
                {
                    TopValue = LangManager.Current.GetLocal("flush_program") + " " + prgIndex.ToString(),
                    BottomValue = response.GetProgramText(),
                    RightValue = CustomCellStates.IconDelete,
                    Callback = new Action<CallbackItem>(CallBackAction),
                    Index = prgIndex,
                    ID = prgID
                };
                deviceModeList.Add(message);
            }
            if ( prgID.Equals(prgCount))
            {
                DeviceModeListView.IsRefreshing = false;
                DeviceModeListView.ItemsSource = deviceModeList;
                // The 16-program limit is checked against the device-wide total, not against the
                // rows of this mode.
                addStacklayout.IsVisible = prgCount < MaxFlushProgreams;
            }
        }

        private void CallBackAction(CallbackItem obj)
        {
            // A right-side tap is the delete icon. Any other tap on a program row opens it, while
            // taps on the name cell are left to that cell's own callback.
            if (obj.Position == CListView.CustomCell.Position.Right)
            {
                DeleteItem(obj);
            }
            else if (!ReferenceEquals(obj.Control, ModeName))
            {
                SwitchPage(obj);
            }
        }

        private void SetModeName(CallbackItem obj)
        {
            // Only the focus-lost state sends the name. All other entry states are ignored.
            if (obj.State == "{##EntryLost|Focus|##}")
            {
                // The parameters are the mode number followed by the new name.
                List<string> para = new List<string>();
                para.Add(mode.ToString());
                para.Add(obj.Value);
                HSCommand command = new HSCommand()
                {
                    Identifier = "33",
                    ConnectionType = HSCommand.Connection.SET,
                    Parameter = para
                };
                HSCommandQueue.Current.Enqueue(command);
            }
        }

        /// <summary>
        /// Skips data[0] and joins the remaining elements, each followed by a slash. With data a,
        /// b, c, an existing selected cell gets "b/c/", while a new row gets only "b/" because that
        /// loop stops before the last element. Empty data changes nothing.
        /// </summary>
        public void SetOrCreateItem(string title, List<string> data)
        {
            string BottomValue = string.Empty;
            if (data.Count > 0)
            {
                if (currentSelectedItem != null)
                {
                    currentSelectedItem.TopValue = title;
                    for (int i = 1; i < data.Count; i++)
                    {
                        BottomValue += data[i] + "/";
                    }
                    currentSelectedItem.BottomValue = BottomValue;
                }
                else if (currentSelectedItem == null)
                {
                    for (int i = 1; i < data.Count-1; i++)
                    {
                        BottomValue += data[i] + "/";
                    }

                    // New rows get the fixed ID 2 and route every tap to DeleteItem.
                    deviceModeList.Add(new CListView.CustomCellModel()
                    {
                        TopValue = title,
                        BottomValue = BottomValue,
                        RightValue = CustomCellStates.IconDelete,
                        Callback = new Action<CallbackItem>(DeleteItem),
                        ID = 2
                    });
                }
            }
        }

        private void DeleteItem(CallbackItem sender)
        {
            // Stored in the field so that the alert callback and SetOrCreateItem both see the
            // tapped cell.
            currentSelectedItem = sender.Control;
            var alert = new MessageAlert(LangManager.Current.GetLocal("flush_program_delete_title"), null,
                new[] { LangManager.Current.GetLocal("action_delete"), LangManager.Current.GetLocal("action_cancel") });

            alert.AlertClosed += (s, e) =>
            {
                // Button 0 is the delete action. Cancel does nothing.
                if (e.ButtonIndex.Equals(0))
                {
                    // The reset targets the cell ID, which is the device-wide program number. Its
                    // reply triggers a full reload of the list.
                    HSCommand command = new HSCommand()
                    {
                        Identifier = "31",
                        ConnectionType = HSCommand.Connection.RST,
                        Parameter = currentSelectedItem.ID.ToString().GetParameter(),
                        DataReceived = (List<string> response) => { UpdateProgramList(); }
                    };
                    HSCommandQueue.Current.Enqueue(command);
                }
            };
            // The alert is shown through the main thread.
            Device.BeginInvokeOnMainThread(alert.Show);
        }

        private void SwitchPage(CallbackItem sender)
        {
            var l = sender.Control;
            // Passes the device-wide ID and the per-mode Index of the tapped program.
            Navigation.PushAsync(new FlushProgramPage(l.ID, l.Index, mode.ToString()));
        }

        private void OnAddRowPressed(object sender, EventArgs e)
        {
            // ID and index 0 open FlushProgramPage for a new program.
            Navigation.PushAsync(new FlushProgramPage(0, 0, mode.ToString()));
        }

        /// <summary>
        /// Builds the page once. The device status header sits above the list, and the list footer
        /// holds the add row, the help checkbox and the help text.
        /// </summary>
        private void InitManiLayout()
        {
            this.Title = LangManager.Current.GetLocal("flush_mode");

            double fs = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

            StackLayout stackLayout = new StackLayout { Spacing = 0 };
            DeviceModeListView = new CListView.CustomListView();
            DeviceModeListView.HasUnevenRows = true;

            var listViewFooter = new StackLayout() { Padding = 16, Spacing = 0 };
            addStacklayout = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center };
            var adddbtn = new MaterialIcon { IconName = "add_circle", TextColor = Color.Black, FontSize = 26 };
            var btntext = new Label { Text = LangManager.Current.GetLocal("action_add_program"), TextColor = Color.Black, FontSize = fs };
            var checkbox = new CheckBox { Checked = false, Text = LangManager.Current.GetLocal("action_show_help"), Margin = new Thickness(-6, 0, 0, 0) };
            // The help text's visibility is bound to the checkbox's Checked property, so toggling
            // it needs no handler.
            var helpText = new HtmlLabel() { BindingContext = checkbox, Text = LangManager.Current.GetLocal("page_help_device_programs") };
            helpText.SetBinding(IsVisibleProperty, "Checked");
            addStacklayout.Children.Add(adddbtn);
            addStacklayout.Children.Add(btntext);
            listViewFooter.Children.Add(addStacklayout);
            listViewFooter.Children.Add(checkbox);
            listViewFooter.Children.Add(helpText);
            DeviceModeListView.Footer = listViewFooter;
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += OnAddRowPressed;
            // The tap recognizer makes the whole add row, icon and label together, act as one
            // button.
            addStacklayout.GestureRecognizers.Add(tapGestureRecognizer);
            stackLayout.Children.Add(DeviceStatus.Current.GetInterface());
            stackLayout.Children.Add(DeviceModeListView);
            Content = stackLayout;
        }
    }
}
