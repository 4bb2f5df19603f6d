/*
 * Event data carrying the parameter list of an accepted reply to OnResponseReceived subscribers.
 */
using System;
using System.Collections.Generic;

namespace SetApp.Protocol.Commands
{
    public class HSCommandEventArgs : EventArgs
    {
        public List<string> Response { get; set; }

        public HSCommandEventArgs(List<string> response): base()
        {
            Response = response;
        }
    }
}
