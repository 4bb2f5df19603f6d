using System;
using System.Collections.ObjectModel;
using SetApp.CListView;
using SetApp.Common;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Pages
{
    /// <summary>
    /// Developer console: a typed line goes to the device as it is, and each sent line is listed
    /// with the device's reply, or the error, under it. Newest line first.
    /// </summary>
    public class ConsolePage : ContentPage
    {
        private Entry commandEntry;
        private ObservableCollection<CustomCellModel> consoleLines;

        public ConsolePage()
        {
            InitMainLayout();
        }

        private void SendLine(object sender, EventArgs e)
        {
            var line = commandEntry.Text?.Trim();
            if (string.IsNullOrEmpty(line))
                return;

            var cell = new CustomCellModel { TopValue = line, BottomValue = "..." };
            consoleLines.Insert(0, cell);

            HSCommand command = null;
            // With the Custom identifier a "CMD <id> <type> ..." line sets identifier, type and
            // parameters itself; any other line is sent as typed.
            command = new HSCommand
            {
                Identifier = HSCommand.Custom,
                Parameter = line.GetParameter(),
                DataReceived = response =>
                {
                    if (response != null)
                        cell.BottomValue = command.Response.Trim().Replace("\r", "\n");
                },
                // Timeouts call this with null and no reply, and not on the main thread.
                ErrorReceived = error => Device.BeginInvokeOnMainThread(() =>
                {
                    cell.BottomValue = (command.Response == null ? string.Empty : command.Response.Trim().Replace("\r", "\n") + "\n") + command.Error.GetErrorText();
                })
            };
            HSCommandQueue.Current.Enqueue(command);
        }

        private void InitMainLayout()
        {
            Title = LangManager.Current.GetLocal("flush_dev_console");

            var stackLayout = new StackLayout { Spacing = 0 };
            commandEntry = new Entry { Placeholder = "CMD 13 GET", ReturnType = ReturnType.Send, Margin = new Thickness(16, 8) };
            commandEntry.Completed += SendLine;

            consoleLines = new ObservableCollection<CustomCellModel>();
            var listView = new CustomListView { HasUnevenRows = true, ItemsSource = consoleLines };

            stackLayout.Children.Add(DeviceStatus.Current.GetInterface());
            stackLayout.Children.Add(commandEntry);
            stackLayout.Children.Add(listView);
            Content = stackLayout;
        }
    }
}
