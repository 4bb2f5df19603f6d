using System;

namespace SetApp.Pages
{
    /// <summary>
    /// Sent by TransparentPopupPage.Close: the return code (UiCloseResult) and any strings the
    /// popup hands back, such as a valve bitmask.
    /// </summary>
    public class PopupClosedEventArgs : EventArgs
    {
        public PopupClosedEventArgs(int returnCode, string[] response)
        {
            ReturnCode = returnCode;
            Response = response;
        }

        public int ReturnCode { get; }

        public string[] Response { get; }
    }
}
