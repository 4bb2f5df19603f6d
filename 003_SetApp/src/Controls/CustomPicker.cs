/*
 * Wraps a hidden, disabled Picker that it adds to the given layout, so a selection dialog can be
 * opened on demand. Show enables and focuses the picker. On Unfocused it is disabled again, and
 * the callback gets the selected index as a string, or "cancel" when nothing is selected.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace SetApp.Controls
{
    public class CustomPicker
    {
        Picker customPicker;

        public CustomPicker(List<string> dataList, StackLayout layout, Action<string> returnAction, string title)
        {
            // The picker is kept visible but fully transparent, so it stays hidden while still
            // being able to take focus.
            customPicker = new Picker()
            {
                IsEnabled = false,
                IsVisible = true,
                Opacity = 0
            };

            customPicker.Title = title;

            layout.Children.Add(customPicker);

            foreach(string item in dataList)
            {
                customPicker.Items.Add(item);
            }

            customPicker.Unfocused += (sender, args) =>
            {
                customPicker.IsEnabled = false;

                if(customPicker.SelectedIndex == -1)
                {
                    returnAction.Invoke("cancel");
                }
                else
                {
                    returnAction.Invoke(customPicker.SelectedIndex.ToString());
                }
            };
        }

        /// <summary>
        /// With the default of -1 nothing is preselected, so leaving without choosing reports
        /// "cancel".
        /// </summary>
        public void Show(int index = -1)
        {
            customPicker.SelectedIndex = index;
            customPicker.IsEnabled = true;
            customPicker.Focus();
        }
    }
}
