/*
 * Implements ISyncLog by passing each log call, with all seven arguments unchanged, to the static
 * SyncLog.Log.
 */
namespace FieldViewSync.Core
{
    public class ClientSyncLog : ISyncLog
    {
        public void Log(Interfaces.LogEntryType logEntryType, FieldViewMobile.Shared.Enums.LogLevel logLevel, string syncSessionId, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            BRANELOR.Sync.SyncLog.Log(logEntryType, logLevel, syncSessionId, syncTable, syncPrimaryKey, message, additionalInfo);
        }
    }
}
