using System;

namespace SetApp.Controls
{
    /// <summary>
    /// What the platform dialog hands back when a CustomAlert closes: the pressed button's index
    /// and the entered text. Check-box dialogs return their bitmask as Text.
    /// </summary>
    public class CustomAlertClosedEventArgs : EventArgs
    {
        public int ButtonIndex { get; set; }

        public string Text { get; set; }
    }
}
