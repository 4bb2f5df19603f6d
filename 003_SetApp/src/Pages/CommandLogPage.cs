/*
 * Lists the commands held by HSCommandLog and opens an alert explaining an entry when it is
 * tapped. The constructor builds the layout first, so the Switch and the list's backing collection
 * exist, and then caches the "Commands" section of the command reference JSON. OnAppearing, the
 * Interval switch and the Refresh tap all rebuild the list through LoadCommandLog, which adds one
 * cell per entry through UpdateOutputView. Each cell's callback passes its command to
 * ShowCommandDetail, which matches the identifier against the cached reference to label the sent
 * parameters or the response fields.
 */
using Newtonsoft.Json.Linq;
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

namespace SetApp.Pages
{
    public class CommandLogPage : ContentPage
    {
        private Switch IntervalSwitch;
        private CustomListView logListView;
        /// <summary>
        /// Reference entries, each matched by its cmd field against a command identifier; only
        /// ShowCommandDetail reads them.
        /// </summary>
        private JToken commandDataList;
        private ObservableCollection<CustomCellModel> commandDetails;

        public CommandLogPage()
        {
            InitMainLayout();

            commandDataList = HSCommand.GetReferences().SelectToken("Commands");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            LoadCommandLog();
        }

        /// <summary>
        /// Clears and refills commandDetails, and the bound list view follows each Clear and Add.
        /// With the Interval switch off, GetEntries receives true, and entries with identifier "82"
        /// or "81" are skipped and not counted.
        /// </summary>
        private void LoadCommandLog()
        {
            int commandCount = 0;
            commandDetails.Clear();
            foreach (var commandEntry in HSCommandLog.Current.GetEntries(!IntervalSwitch.IsToggled))
            {
                // Stops the loop once the number of added rows exceeds the log's Count.
                if (commandCount > HSCommandLog.Current.Count) break;

                HSCommand cmd = commandEntry.Item2;

                if (!IntervalSwitch.IsToggled && (cmd.Identifier.Equals("82") || cmd.Identifier.Equals("81"))) continue;

                UpdateOutputView(commandEntry);
                commandCount++;
            }
        }

        private void ReloadLog(object sender, EventArgs e)
        {
            LoadCommandLog();
        }

        /// <summary>
        /// Turns one logged (time, command) pair into a cell. The time and command text go on top,
        /// the response goes below as HTML with carriage returns turned into &lt;br/&gt;, and
        /// IsAccepted picks a green check or a red error icon. A null response reaches HtmlLabel as
        /// null through the ?. chain.
        /// </summary>
        private void UpdateOutputView(Tuple<DateTime, HSCommand> data)
        {
            DateTime date = data.Item1;
            HSCommand cmd = data.Item2;

            string command = cmd.ToString();
            string response = cmd.Response;

            commandDetails.Add(new CustomCellModel
            {
                TopValue = $"{date.ToLongTimeString()}: {command}",
                BottomValue = CustomCellStates.HtmlLabel(response?.TrimEnd().Replace("\r", "<br/>")),
                RightValue = cmd.IsAccepted ? CustomCellStates.Icon(MaterialIcon.CHECK) : CustomCellStates.Icon(MaterialIcon.ERROR),
                RightColor = cmd.IsAccepted ? Color.Green : Color.Red,
                Callback = obj => ShowCommandDetail(cmd)
            });
        }

        /// <summary>
        /// A command whose Error is anything other than None shows only its error text. Otherwise
        /// the reference entry is found with a JSONPath filter; Json.NET's SelectToken throws if
        /// several entries match, and if none matches nothing is shown.
        /// </summary>
        private void ShowCommandDetail(HSCommand cmd)
        {
            if (cmd == null) return;

            if (!cmd.Error.Equals(HSCommand.ResponseError.None))
            {
                ShowCommandError(cmd.Error);
                return;
            }

            JToken jsonCommand = commandDataList.SelectToken($"$[?(@.cmd == '{cmd.Identifier}')]");
            if (jsonCommand == null) return;

            string output = string.Empty;
            int counter = 0;

            // Options and their descriptions are parallel lists. If the upper-cased connection
            // type appears in the options, the description at the same index heads the text. A
            // missing key gives an empty list, so IndexOf returns -1.
            List<string> values = jsonCommand[HSCommand.KeyOptions]?.ToObject<List<string>>() ?? new List<string>();
            List<string> optionDescs = jsonCommand[HSCommand.KeyOptions + HSCommand.KeyDesc]?.ToObject<List<string>>() ?? new List<string>();
            int descIndex = values.IndexOf(cmd.ConnectionType.ToString().ToUpper());
            if (descIndex != -1) output = optionDescs[descIndex] + "\n\n";

            string title = jsonCommand[HSCommand.KeyDescription].ToObject<string>();
            // Field labels and types are looked up by keys built from the lower-cased connection
            // type joined with the response key parts.
            JArray responseParams = jsonCommand[cmd.ConnectionType.ToString().ToLower() + HSCommand.KeyResponse + HSCommand.KeyDesc] as JArray;
            JArray responseTypes = jsonCommand[cmd.ConnectionType.ToString().ToLower() + HSCommand.KeyResponse + HSCommand.KeyType] as JArray;
            List<string> parameter = cmd.Response.GetParameter();

            // For a SET command the fields shown are the ones that were sent, so both the values
            // and the reference keys switch from the response set to the parameter set.
            if (cmd.ConnectionType.Equals(HSCommand.Connection.SET))
            {
                parameter = cmd.Parameter;
                responseParams = jsonCommand[cmd.ConnectionType.ToString().ToLower() + HSCommand.KeyParam + HSCommand.KeyDesc] as JArray;
                responseTypes = jsonCommand[cmd.ConnectionType.ToString().ToLower() + HSCommand.KeyParam + HSCommand.KeyType] as JArray;
            }

            if (responseParams != null && responseTypes != null)
            {
                if (cmd.Identifier.Equals("100"))
                {
                    // The last parameter of the command chooses the flush log for "0" or the event
                    // log for "1"; any other value adds nothing.
                    if (cmd.Parameter.GetNumber(-1).Equals("0"))
                    {
                        var logResult = parameter.GetFlushLogText(true, false);
                        output += $"{logResult.Item1}:\n{logResult.Item2.Replace("<br>", "\n")}";
                    }
                    else if (cmd.Parameter.GetNumber(-1).Equals("1"))
                    {
                        var logResult = parameter.GetEventLogText();
                        output += $"{logResult.Item1}:\n{logResult.Item2.Replace("<br>", "\n")}";
                    }
                }
                else if (cmd.Identifier.Equals("31"))
                {
                    output += parameter.GetProgramText();
                }
                else
                {
                    // counter is the shared index into parameter and responseTypes. It advances
                    // even when a value is empty, so later fields stay aligned with their labels.
                    foreach (JToken spec in responseParams)
                    {
                        if (!string.IsNullOrEmpty(parameter.GetText(counter)))
                        {
                            if (responseTypes[counter].ToString() == "bitmask")
                            {
                                if (long.TryParse(parameter.GetNumber(counter), out long val))
                                {
                                    // Shows the value as at least eight binary digits: 5 becomes
                                    // "101", which is read back as the decimal number 101 and
                                    // formats to "00000101".
                                    var bitmask = Convert.ToString(val, 2);
                                    var formatted = long.Parse(bitmask).ToString("00000000");
                                    output += $"{spec}: #{formatted}\n";
                                }
                                else
                                {
                                    output += $"{spec}: {parameter.GetNumber(counter)}\n";
                                }
                            }

                            else if (responseTypes[counter].ToString() == "POT")
                                output += $"{spec}: {parameter.GetPOTTime()} {parameter.GetPOTDate()}\n";

                            else
                                output += $"{spec}: {parameter.GetText(counter)}\n";
                        }
                        counter++;
                    }
                }
            }

            // Shows the alert on the main thread with a single continue button, after trimming the
            // trailing newline left by the last field.
            Device.BeginInvokeOnMainThread(new MessageAlert(title, output.TrimEnd(), new string[] { LangManager.Current.GetLocal("action_continue") }).Show);
        }

        private void ShowCommandError(HSCommand.ResponseError error)
        {
            Device.BeginInvokeOnMainThread(new MessageAlert(LangManager.Current.GetLocal("flush_error"), error.GetErrorText(), new string[] { LangManager.Current.GetLocal("action_continue") }).Show);
        }

        /// <summary>
        /// Builds a toolbar above the list with the Interval switch and a tappable Refresh row,
        /// both wired to ReloadLog. IntervalSwitch and commandDetails are created here, so this
        /// must run before LoadCommandLog.
        /// </summary>
        private void InitMainLayout()
        {
            StackLayout mainLayout = new StackLayout() { Spacing = 0 };

            StackLayout toolbarLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            StackLayout IntervalLayout = new StackLayout { Padding = 8, Orientation = StackOrientation.Horizontal };
            Label IntervalLabel = new Label { Text = "Intervall:" };
            IntervalSwitch = new Switch { HorizontalOptions = LayoutOptions.EndAndExpand };
            IntervalSwitch.Toggled += ReloadLog;
            IntervalLayout.Children.Add(IntervalLabel);
            IntervalLayout.Children.Add(IntervalSwitch);

            StackLayout refreshLayout = new StackLayout { Padding = 8, Orientation = StackOrientation.Horizontal };
            Label refreshLabel = new Label { Text = "Refresh:" };
            MaterialIcon repeatByReloadIcon = new MaterialIcon { IconName = MaterialIcon.REFRESH, TextColor = Color.Black, FontSize = 25, HorizontalOptions = LayoutOptions.EndAndExpand };
            TapGestureRecognizer toolbarGesture = new TapGestureRecognizer();
            toolbarGesture.Tapped += ReloadLog;
            refreshLayout.GestureRecognizers.Add(toolbarGesture);
            refreshLayout.Children.Add(refreshLabel);
            refreshLayout.Children.Add(repeatByReloadIcon);

            logListView = new CustomListView();
            logListView.HasUnevenRows = true;
            commandDetails = new ObservableCollection<CustomCellModel>();
            logListView.ItemsSource = commandDetails;

            toolbarLayout.Children.Add(IntervalLayout);
            toolbarLayout.Children.Add(refreshLayout);

            mainLayout.Children.Add(toolbarLayout);
            mainLayout.Children.Add(logListView);

            Content = mainLayout;
        }
    }
}
