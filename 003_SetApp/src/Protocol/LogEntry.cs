/*
 * Turns one raw log response, a list of string fields, into a record for display and export. The
 * constructor picks the flush or event parsing path, fills the header and body pair, builds a
 * one-line semicolon CSV row and reads the raw timestamp. SetTimeOffset can shift that timestamp
 * later. The extension method builds a list cell from the parsed text and greys entries whose raw
 * time lies before a fixed reference moment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SetApp.Common;
using SetApp.CListView;
using SetApp.Protocol.Commands;
using Xamarin.Forms;

namespace SetApp.Protocol
{
    public class LogEntry
    {
        private readonly List<string> mResponse;
        private readonly Tuple<string, string> mDetail;

        private long mTimeStamp = 0;
        private long mTimeOffset;

        public long TimeStamp
        {
            // The result is the raw device time plus any offset, so a raw value of 1000 with an
            // offset of 50 reads as 1050; the setter replaces only the raw part.
            get => mTimeOffset + mTimeStamp;
            set => mTimeStamp = value;
        }

        public int ID { get; set; }

        public int RequestId { get; set; }

        public int Type { get; }

        public string Uuid { get; }

        public string DetailHeader => mDetail.Item1;

        public string DetailBody => mDetail.Item2;

        public string DetailCSVFormatted { get; }

        public bool HasTimeOffset => mTimeOffset != 0;
        public bool HasTimeLossDetected { get; }

        internal bool IsHexUpload =>
            int.TryParse(mResponse.GetNumber(-1), out var value) && value == 255;

        internal bool HasError { get; }


        /// <summary>
        /// A fixed reference moment, converted with GetPOTSeconds into the same seconds scale as
        /// the device stamps; entries whose raw stamp falls below it are flagged as having lost
        /// their time.
        /// </summary>
        private static long _refTime = long.Parse(new DateTime(2002, 1, 1).GetPOTSeconds(false));

        public LogEntry(LogType type, int id, List<string> response)
        {
            ID = id;
            if (response == null)
            {
                HasError = true;
                return;
            }

            mResponse = response;
            // Joining all fields with hyphens gives a key that is equal for any two responses with
            // identical content.
            Uuid = string.Join("-", mResponse);

            if (type == LogType.Flush)
            {
                Type = (int)LogType.Flush;
                long.TryParse(response.GetNumber(2), out mTimeStamp);
                mDetail = response.GetFlushLogText(true, false);

                var csvDetail = response.GetFlushLogText(false, true);

                var nfi = (NumberFormatInfo) CultureInfo.CurrentCulture.NumberFormat.Clone();
                nfi.NumberDecimalSeparator = ".";

                // Commas become dots so both decimal styles parse: a body of "12,5" becomes 12.5
                // and is written back with one decimal in the current culture. A body that does
                // not parse instead has each <br> turned into a field separator.
                if (float.TryParse(csvDetail.Item2.Replace(",", "."), NumberStyles.AllowDecimalPoint, nfi, out var vol))
                    DetailCSVFormatted =
                        $"\"{csvDetail.Item1}\";\"{vol.ToString("0.0", CultureInfo.CurrentCulture)}\"" + "\n";
                else
                    DetailCSVFormatted = $"\"{csvDetail.Item1}\";\"{csvDetail.Item2.Replace("<br>", "\";\"")}\"" + "\n";
            }
            else
            {
                Type = (int)LogType.Event;
                long.TryParse(response.GetNumber(1), out mTimeStamp);
                mDetail = response.GetEventLogText();
                // The body is split on <br>, and also on any literal pipe because pipe is the
                // split character. The first piece is the mode and the rest are joined, so
                // "A<br>B<br>C" yields mode A and details "B, C".
                var tmp  = new List<string>(DetailBody.Replace("<br>", "|").Split('|'));
                var mode = tmp[0];
                tmp.RemoveAt(0);
                DetailCSVFormatted = $"\"{DetailHeader}\";\"{mode}\";\"{string.Join(", ", tmp)}\"" + "\n";
            }

            // This compares the raw stamp, so an offset set later does not change the flag.
            HasTimeLossDetected = this.mTimeStamp < _refTime;
        }

        public void SetTimeOffset(long offset) => mTimeOffset = offset;
    }

    public static class LogEntryExtensions
    {
        public static CustomCellModel ToCustomCellModel(this LogEntry entry, LogType logType)
        {
            var model = new CustomCellModel()
            {
                TopValue = $"#{entry.ID}: {entry.DetailHeader}",
                BottomValue = logType == LogType.Flush
                    ? CustomCellStates.HtmlLabel(entry.DetailBody)
                    : CustomCellStates.HtmlLabel(LangManager.Current.GetLocal("event_log_header_time") + " " +
                                                 entry.DetailBody),
                CellBackgroundColor = entry.HasTimeLossDetected ? Color.FromHex("D2D2D2") : Color.Default,
                TopColor = Color.Black
            };


            return model;
        }

    }
}
