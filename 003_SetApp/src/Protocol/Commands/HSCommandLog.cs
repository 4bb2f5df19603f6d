/*
 * Keeps a shared, bounded in-memory history of commands with the time each was logged;
 * HSCommandQueue adds an entry whenever a response arrives.
 */
using System;
using System.Collections.Generic;

namespace SetApp.Protocol.Commands
{
    public class HSCommandLog
    {
        private const Int32 MAX_COUNT = 200;
        private List<Tuple<DateTime, HSCommand>> logList;

        public static HSCommandLog Current = new HSCommandLog();

        public Int32 Count { get { return MAX_COUNT; } }

        public HSCommandLog()
        {
            logList = new List<Tuple<DateTime, HSCommand>>();
        }

        public void Add(DateTime date, HSCommand cmd)
        {
            logList.Add(new Tuple<DateTime, HSCommand>(date, cmd));

            if (logList.Count > MAX_COUNT)
            {
                // Trims the oldest entries from the front so at most 200 remain; once the log is
                // full, each Add removes exactly one entry.
                logList.RemoveRange(0, logList.Count - MAX_COUNT);
            }
        }

        public void Clear()
        {
            logList.Clear();
        }

        /// <summary>
        /// With skip set to true, entries with identifiers "81" and "82" are left out; FindAll
        /// returns a new list, so removing from the result leaves the log intact.
        /// </summary>
        public List<Tuple<DateTime, HSCommand>> GetEntries(Boolean skip)
        {
            return logList.FindAll((entry) =>
            {
                if (skip)
                {
                    if (entry.Item2.Identifier == "82" || entry.Item2.Identifier == "81")
                        return false;
                }
                return true;
            });
        }
    }
}
