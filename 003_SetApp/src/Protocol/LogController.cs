/*
 * Reads one log type from the device entry by entry and keeps the entries inside the time range of
 * LogFilter. ReadRange queues a count command; UpdateLogCount compares the new count with the
 * previous one, shifts or drops the cached entries, and starts walking RequestIndex upward. Each
 * step either reuses a cached entry or queues a read command whose response comes back to
 * UpdateLogEntries. EntryReceived filters each entry, advances RequestIndex and either asks for
 * the next one or raises ReadingDone. The cache mLocalHsEntries, RequestIndex and
 * mLastEntryTimeStamp are shared by all of these steps, and Cancel or an entry older than the
 * range stops the walk.
 */
using SetApp.Common;
using SetApp.Protocol.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SetApp.Protocol
{
    public class LogController
    {
        private readonly int mLogTypeNumber;
        private readonly LogType mLogType;
        private int mTotalCountOnHs;
        private readonly HSCommand mCountEntriesCommand;
        /// <summary>
        /// Every entry fetched from the device, including error and hex upload entries, found again
        /// by RequestId so a later walk can skip the device.
        /// </summary>
        private List<LogEntry> mLocalHsEntries = new List<LogEntry>();
        private readonly HSCommand mHasEntriesCommand;
        /// <summary>
        /// Timestamp of the last entry read with a valid time; entries flagged with time loss take
        /// it over in GetFilterState.
        /// </summary>
        private long mLastEntryTimeStamp;
        private bool mCancelReading;
        private bool mHasEntries;

        public Action ShowAlert { get; set; }

        public LogController(LogType logType)
        {
            mLogType = logType;
            mLogTypeNumber = (int) logType;

            // Two command objects with the same identifier and parameter keep the count response
            // and the has-entries response apart, since each has only its own handler attached.
            mCountEntriesCommand = new HSCommand
            {
                Identifier = "101",
                Parameter = HSCommand.GetParameter(mLogTypeNumber)
            };
            mCountEntriesCommand.OnResponseReceived += UpdateLogCount;

            mHasEntriesCommand = new HSCommand
            {
                Identifier = "101",
                Parameter = HSCommand.GetParameter(mLogTypeNumber)
            };
            mHasEntriesCommand.OnResponseReceived += UpdateHasEntries;
        }

        private LogFilter LogFilter => HSDevice.Current.ProtocolReader.LogFilter;

        public ObservableCollection<LogEntry> ValidEntries { get; set; } = new ObservableCollection<LogEntry>();

        public EventHandler<CountChangedEventArgs> CountChanged { get; set; }

        public EventHandler ReadingDone { get; set; }

        public EventHandler<HasEntriesChangedEventArgs> HasEntriesChanged { get; set; }

        public void ReadRange()
        {
            // The filter range is refreshed and the cancel flag reset before counting, so a walk
            // stopped earlier can run again.
            LogFilter.UpdateTimeRange();
            mCancelReading = false;
            HSCommandQueue.Current.Enqueue(mCountEntriesCommand);
        }

        public void Clear()
        {
            mLocalHsEntries = new List<LogEntry>();
            RequestIndex = 0;
            ClearValidEntries();
        }

        public void RefreshHasEntries()
        {
            HSCommandQueue.Current.Enqueue(mHasEntriesCommand);
        }

        public void Cancel()
        {
            mCancelReading = true;
        }

        public bool HasEntries
        {
            get => mHasEntries;
            // Handlers run before the new value is stored, so inside them the property still holds
            // the old value; they should use NewValue.
            private set
            {
                if (mHasEntries != value)
                {
                    HasEntriesChanged?.Invoke(this, new HasEntriesChangedEventArgs(value));
                }
                mHasEntries = value;
            }

        }

        private HSCommand ReadEntryCommand 
        {
            get
            {
                // A new command on each access carries the current RequestIndex in its parameters;
                // handlers are attached per command.
                var command = new HSCommand {Identifier = "100", Parameter = EntryParameters};
                command.OnResponseReceived += UpdateLogEntries;
                command.ErrorReceived += ErrorReceived;
                return command;
            }
        }

        /// <summary>
        /// Log type number and index separated by a space, for example type 3 and index 5 give "3
        /// 5".
        /// </summary>
        private List<string> EntryParameters => $"{mLogTypeNumber} {RequestIndex}".GetParameter();

        private int RequestIndex { get; set; }

        public int TotalCountOnHs
        {
            get => mTotalCountOnHs;
            private set
            {
                if (mTotalCountOnHs != value)
                {
                    CountChanged?.Invoke(this, new CountChangedEventArgs(value));
                }
                mTotalCountOnHs = value;
            }
        }

        private void UpdateLogCount(object sender, HSCommandEventArgs e)
        {
            var response = e.Response;
            if (response == null)
            {
                return;
            }

            var oldCount = TotalCountOnHs;
            int.TryParse(response.GetNumber(), out var newCount);

            // When the count grows with entries already cached, the new ones take the lowest
            // indexes. For example ten cached entries and a count going from 10 to 12 shift each
            // cached RequestId and ID by 2, and the walk restarts at 0 with an empty valid list;
            // indexes 0 and 1 are read from the device and later ones come from the cache.
            var diff = newCount - oldCount;
            if (diff > 0 && mLocalHsEntries.Count > 0)
            {
                UpdateRequestIds(diff);
                ClearValidEntries();
                RequestIndex = 0;
                mLastEntryTimeStamp = 0;
            }

            TotalCountOnHs = newCount;
            
            if (diff < 0)
            {
                // A shrinking count makes the cached indexes unreliable, so the cache is dropped
                // and reading starts from index 0.
                Clear();
            }

            if (TotalCountOnHs > 0 && RequestIndex < TotalCountOnHs)
            {
                RequestEntry();
            }
            else
            {
                // With nothing left to request, the valid list is rebuilt from the cache for the
                // current range.
                RefreshValidEntries();
                FinishReading();
            }
        }

        private void UpdateHasEntries(object sender, HSCommandEventArgs e)
        {
            var response = e.Response;
            if (response == null)
            {
                return;
            }

            int.TryParse(response.GetNumber(), out var count);
            // A count that fails to parse becomes 0 and reports no entries.
            HasEntries = count > 0;
        }

        private void UpdateRequestIds(int diff)
        {
            foreach (var entry in mLocalHsEntries)
            {
                entry.RequestId += diff;
                entry.ID += diff;
            }
        }

        private void UpdateLogEntries(object sender, HSCommandEventArgs e)
        {
            var response = e.Response;
            if (response == null)
            {
                return;
            }
            AddNewEntry(response);
        }

        private void AddNewEntry(List<string> response)
        {
            // The entry gets RequestIndex + 1 as its number and RequestIndex as its cache key.
            var entry = new LogEntry(mLogType, RequestIndex + 1, response) {RequestId = RequestIndex};
            mLocalHsEntries.Add(entry);
            EntryReceived(entry);
        }
        
        private void ErrorReceived(List<string> response)
        {
            // A failed read still produces an entry from a null response, so the walk can advance
            // past that index.
            AddNewEntry(null);
        }

        private void EntryReceived(LogEntry entry)
        {
            if (!entry.HasError && !entry.IsHexUpload)
            {
                switch (GetFilterState(entry))
                {
                    case FilterState.Invalid:
                        // An entry before the filter start stops the walk without advancing
                        // RequestIndex, so that entry is checked again on the next read.
                        mCancelReading = true;
                        break;
                    case FilterState.Valid:
                        ValidEntries.Add(entry);
                        RequestIndex++;
                        break;
                    case FilterState.NewerThanEndRange:
                        RequestIndex++;
                        break;
                }
            }
            else if(entry.HasError)
            {
                // ignore, try next
                RequestIndex++;
            }
            else
            {
                RequestIndex++;
                // ignore hex upload entry
            }

           
            // Runs after every entry, cached or fresh, so both the end of the log and Cancel end
            // the walk here.
            if (RequestIndex >= TotalCountOnHs || mCancelReading)
            {
                FinishReading();
                return;
            }

            RequestEntry();

        }

        public void TimeRangeChanged()
        {
            RefreshValidEntries();
        }

        /// <summary>
        /// Rebuilds the valid list from the cache after a range change, ordered by ID, and moves
        /// RequestIndex one past the highest RequestId kept, so the next read continues after them.
        /// </summary>
        private void RefreshValidEntries()
        {
            var templist = new List<LogEntry>();
            mLocalHsEntries
                .Where(e => !e.IsHexUpload && GetFilterState(e) == FilterState.Valid)
                .ForEach(en => templist.Add(en));


            ClearValidEntries(templist.OrderBy(e => e.ID));

            if (ValidEntries.Any())
            {
                RequestIndex = ValidEntries
                    .OrderBy(e => e.RequestId)
                    .LastOrDefault()
                    .RequestId + 1;
            }
        }

        private void ClearValidEntries(IEnumerable<LogEntry> initList = null)
        {
            // Assigns a new collection instead of clearing the existing one; code holding the
            // previous instance does not see the change.
            ValidEntries = initList == null ? 
                new ObservableCollection<LogEntry>() : 
                new ObservableCollection<LogEntry>(initList);
        }

        /// <summary>
        /// Where an entry lies against the filter's time range.
        /// </summary>
        private enum FilterState { Valid, Invalid, NewerThanEndRange }

        /// <summary>
        /// Also updates state: an entry with time loss takes the last good timestamp, any other
        /// entry becomes the new last good timestamp, so results depend on the order entries are
        /// checked. With a range of 100 to 200, a stamp of 250 is NewerThanEndRange, 150 is Valid,
        /// and 50 is Invalid. A time-loss entry following a good stamp of 150 gets 150 and is
        /// Valid.
        /// </summary>
        private FilterState GetFilterState(LogEntry entry)
        {
            if (entry.HasTimeLossDetected)
            {
                entry.TimeStamp = mLastEntryTimeStamp;
            }
            else
            {
                mLastEntryTimeStamp = entry.TimeStamp;
            }

            var filterStart = LogFilter.StartTimeStamp;
            var filterEnd = LogFilter.EndTimeStamp;

            if (entry.TimeStamp > filterEnd)
            {
                return FilterState.NewerThanEndRange;
            }

            if (entry.HasTimeLossDetected && mLastEntryTimeStamp > filterEnd)
            {
                return FilterState.NewerThanEndRange;
            }

            if (entry.HasTimeLossDetected && mLastEntryTimeStamp <= filterEnd)
            {
                return FilterState.Valid;
            }

            if (entry.TimeStamp >= filterStart && entry.TimeStamp <= filterEnd)
            {
                return FilterState.Valid;
            }
        
            return FilterState.Invalid;
        }

        private void RequestEntry()
        {
            // A cached entry is processed right away, so runs of cached entries recurse through
            // EntryReceived without waiting for the device.
            var localEntry = mLocalHsEntries.Find(e => e.RequestId.Equals(RequestIndex));
            if (localEntry != null)
            {
                EntryReceived(localEntry);
            }
            else
            {
                // ShowAlert is invoked before each request that goes to the device, not for
                // entries served from the cache.
                ShowAlert?.Invoke();
                HSCommandQueue.Current.Enqueue(ReadEntryCommand);
            }
        }

        private void FinishReading()
        {
            ReadingDone?.Invoke(this, EventArgs.Empty);
        }

        public class CountChangedEventArgs : EventArgs
        {
            public CountChangedEventArgs(int newCount)
            {
                NewCount = newCount;
            }

            public int NewCount { get; }
        }

        public class HasEntriesChangedEventArgs : EventArgs
        {
            public bool NewValue { get; }
            public HasEntriesChangedEventArgs(bool newValue)
            {
                NewValue = newValue;
            }
        }

        public class LogEntryReceivedEventArgs : EventArgs
        {
            public LogEntryReceivedEventArgs(LogEntry logEntry)
            {
                LogEntry = logEntry;
            }

            public LogEntry LogEntry { get; }
        }
    }
}
