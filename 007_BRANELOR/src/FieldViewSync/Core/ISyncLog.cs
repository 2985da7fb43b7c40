using FieldViewMobile.Shared.Enums;
using FieldViewSync.Core.Interfaces;

namespace FieldViewSync.Core
{
    public interface ISyncLog
    {
        void Log(LogEntryType logEntryType, LogLevel logLevel, string syncSessionId, string syncTable, string syncPrimaryKey, string message, string additionalInfo);
    }
}
