/*
 * A please-wait message with one Cancel button. Whenever the alert raises AlertClosed, the current
 * protocol read on HSDevice is cancelled.
 */
using SetApp.Common;
using SetApp.Protocol;
using System.Collections.Generic;

namespace SetApp.Controls.AlertDialog
{
    public class PleaseWaitAlert : MessageAlert
    {
        public PleaseWaitAlert() : base(null, Texts.PleaseWait)
        {
            AlertClosed += (sender, e) =>
            {
                HSDevice.Current.ProtocolReader.CancelReading();
            };
        }

        public override void Show()
        {
            // The button list is set again on every Show.
            Buttons = new List<string> { Texts.Cancel };
            base.Show();
        }
    }
}
