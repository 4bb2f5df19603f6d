/*
 * Declares PDF creation from either one object-data string, or a header with typed log entries.
 */
using SetApp.Protocol;
using System.Collections.Generic;

namespace SetApp.Services {
    public interface IPdfService {
        void CreatePdf(string fileName, string deviceInfos, string objectData);
        void CreatePdf(LogType type, string fileName, string deviceInfos, string header, IEnumerable<LogEntry> entries);
    }
}
