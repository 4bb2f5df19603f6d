/*
 * Shows the app's stored settings on a developer page. A fixed upper list offers three groups
 * (Application, Hygienespülung, Simulation), and tapping one fills a lower list with that group's
 * stored entries. Every group cell sends its taps to CallbackAction, which passes taps on the
 * right-side icon to DeleteSelected and all other taps to SelectionChanged. Simulation entries are
 * grouped by the leading number in their keys and labelled with command names from the Commands
 * token of HSCommand.GetReferences(). The two observable collections are the item sources of the
 * list views, so changing them updates the screen.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace SetApp.Pages
{
    public partial class DevAppSettings : ContentPage
    {
        #region Variables und Properties
        /// <summary>
        /// Lower list, bound to observableResult; it shows the entries of the group tapped last.
        /// </summary>
        private CListView.CustomListView listViewInfo;
        /// <summary>
        /// Upper list, bound to observableSettings; it holds the header and the three group cells.
        /// </summary>
        private CListView.CustomListView listViewSelection;

        /// <summary>
        /// Kept as fields so the callbacks can tell which group cell was tapped by comparing
        /// references.
        /// </summary>
        private CListView.CustomCellModel applicationSettings;
        private CListView.CustomCellModel simulationSettings;
        private CListView.CustomCellModel flushSettings;
        /// <summary>
        /// Leading key number of the last simulation entry that matched a command; SelectionChanged
        /// compares each key's number against it to decide when to start a new group header.
        /// </summary>
        private string curNumber;


        private ObservableCollection<CListView.CustomCellModel> observableSettings { get; set; }
        private ObservableCollection<CListView.CustomCellModel> observableResult { get; set; }
        #endregion

        public DevAppSettings()
        {
            // Background that SelectionChanged gives to each application-setting row; flush rows
            // get none.
            curColor = Color.Silver;
            //main part
            InitMainlaoyut();
            // Must follow InitMainlaoyut, which creates the list views whose ItemsSource is
            // assigned here.
            InitListView();

        }

        private void InitListView()
        {
            observableSettings = new ObservableCollection<CListView.CustomCellModel>();
            observableResult = new ObservableCollection<CListView.CustomCellModel>();

            // Header row with no Callback, so tapping it triggers nothing.
            observableSettings.Add(new CListView.CustomCellModel()
            {
                TopValue = "Settings",
                LeftValue = CustomCellStates.Icon("\U0000e8b9"),
            });

            this.applicationSettings = new CListView.CustomCellModel()
            {
                TopValue = "Application",
                RightValue = CustomCellStates.Icon("\U0000e872"),
                Callback = CallbackAction,
            };

            this.simulationSettings = new CListView.CustomCellModel()
            {
                TopValue = "Simulation",
                RightValue = CustomCellStates.Icon("\U0000e872"),
                Callback = CallbackAction,
            };

            this.flushSettings = new CListView.CustomCellModel()
            {
                TopValue = "Hygienespülung",
                RightValue = CustomCellStates.Icon("\U0000e872"),
                Callback = CallbackAction,
            };

            // Display order is Application, Hygienespülung, Simulation, which differs from the
            // order the cells are created in.
            observableSettings.Add(applicationSettings);
            observableSettings.Add(flushSettings);
        
            observableSettings.Add(simulationSettings);

            listViewInfo.ItemsSource = observableResult;
            listViewSelection.ItemsSource = observableSettings;
        }

        private void CallbackAction(CallbackItem obj)
        {
            // A tap on the right-side icon clears that group's stored data; a tap anywhere else
            // lists the group's contents instead.
            if (obj.Position == CListView.CustomCell.Position.Right)
            {
                DeleteSelected(obj);
                return;
            }

            SelectionChanged(obj);
        }

        private void DeleteSelected(CallbackItem sender)
        {
            var sendingCell = sender.Control;

            // Each branch clears one store and calls App.Settings.Save() to persist the change;
            // the simulation cell has no branch, so a right-side tap on it changes nothing.
            if (sendingCell == applicationSettings)
            {
                App.Settings.GetAppSettings.RemoveAll();
                App.Settings.Save();
                return;
            }

            if (sendingCell == flushSettings)
            {
                App.Settings.HsSettings.RemoveAll();
                App.Settings.Save();
                return;
            }
        }

        private void SelectionChanged(CallbackItem sender)
        {
            // Command reference table; each entry is read below through its cmd and name fields.
            var values = Protocol.Commands.HSCommand.GetReferences().SelectToken("Commands");
            int commandNumber;

            var sendingCell = sender.Control;
            // Cleared first so each selection replaces the previous listing instead of appending
            // to it.
            observableResult.Clear();

            if (sendingCell == flushSettings)
            {
                foreach (var item in App.Settings.HsSettings)
                {
                    var cell = new CListView.CustomCellModel()
                    {
                        RightValue = CustomCellStates.Icon("delete"),
                        TopValue = item.ToString(),
                    };

                    observableResult.Add(cell);
                }

                return;
            }

            if (sendingCell == applicationSettings)
            {
                foreach (var item in App.Settings.GetAppSettings)
                {
                    var cell = new CListView.CustomCellModel()
                    {
                        RightValue = CustomCellStates.Icon("delete"),
                        TopValue = item.ToString(),
                        CellBackgroundColor = curColor,
                    };

                    observableResult.Add(cell);
                }

                return;
            }

            if (sendingCell == simulationSettings)
            {
                CListView.CustomCellModel tmpCell = null;
                // Reset so that the first simulation key always opens a new header.
                curNumber = null;
                // Sorted as strings, so "10a" comes before "2a". Keys with the same leading number
                // end up next to each other, and the grouping below depends on that.
                foreach (var item in App.Settings.SimulationSettings.OrderBy(item => item.Key))
                {
                    // First run of digits in the key, e.g. "12abc" gives "12". The key is later
                    // shortened by this length from its start, so the number is expected at the
                    // front.
                    var number = Regex.Match(item.Key, @"\d+").Value;

                    // Adds a header whenever the number differs from the last number that matched
                    // a command. The header shows "-" until a matching command renames it.
                    if (curNumber != number)
                    {
                        tmpCell = new CListView.CustomCellModel()
                        {
                            TopValue = "-",
                            BottomValue = CustomCellStates.Seperator(""),
                        };

                        observableResult.Add(tmpCell);
                    }

                    foreach (var jitem in values)
                    {
                        // Command entries whose cmd is not an integer are skipped.
                        if (!int.TryParse(jitem["cmd"].ToString(), out commandNumber))
                            continue;

                        //check if number fits into chaged value
                        if (!(Convert.ToInt32(number) == commandNumber))
                            continue;

                        curNumber = number;

                        var name = $"{jitem["name"]} ({commandNumber})";
                        // Strips the leading number: key "12abc" gives the label "abc:", and key
                        // "12" gives "Data:".
                        var key = item.Key.Remove(0, number.Length);
                        var value = item.Value;

                        var setting = new CListView.CustomCellModel()
                        {
                            TopValue = key == string.Empty ? "Data:" : key + ":",
                            RightValue = value,
                            TopColor = Color.Gray,
                        };

                        // Renames the current group header, e.g. to "name (12)". If several
                        // commands share the number, one setting row is added for each match and
                        // the header keeps the last name.
                        tmpCell.TopValue = name;

                        observableResult.Add(setting);
                    }
                }
            }
        }

        private void InitMainlaoyut()
        {
            // Rows are 180 units for the group list, 1 unit for the black separator line, and an
            // automatic height for the result list.
            Grid mainGrid = new Grid
            {
                RowSpacing = 0,
                Padding = 5,
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition{ Height = new GridLength(180) },
                    new RowDefinition{ Height = new GridLength(1) },
                    new RowDefinition{ Height = GridLength.Auto }
                },
            };

            listViewSelection = new CListView.CustomListView();
            var seperator = new BoxView()
            {
                Color = Color.Black,
            };

            listViewInfo = new CListView.CustomListView()
            {
                HasUnevenRows = true,
                SeparatorVisibility = SeparatorVisibility.None,
            };

            mainGrid.Children.Add(listViewSelection, 0, 0);
            mainGrid.Children.Add(seperator, 0, 1);
            mainGrid.Children.Add(listViewInfo, 0, 2);

            Content = mainGrid;
        }
    }
}
