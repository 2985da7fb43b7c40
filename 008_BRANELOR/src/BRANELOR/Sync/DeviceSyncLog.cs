/*
 * Writes each log entry as one inserted row through the connection passed to the base class. Each
 * row is stamped with a new GUID, the device name, the UTC time and the sync manager's current
 * state. The session id is not stored here; it is read from and written to the resolved
 * ISyncSession, so all of that service's users share one value.
 */
using System;
using FieldView.Data;
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using FieldViewSync.Core.Interfaces;
using BRANELOR.Sync.Client;
using BRANELOR.Utils;

namespace BRANELOR.Sync
{
    /// <summary>
    /// The device's sync log: each entry becomes a row of tbl_SNC_SyncLog in SyncLog.sdf, which
    /// goes to the server with the session's logs.
    /// </summary>
    public class DeviceSyncLog : SyncLog
    {
        /// <summary>
        /// Limits passed to StringUtils.Truncate for Message and AdditionalInfo.
        /// </summary>
        private const int MessageLength = 250;
        private const int AdditionalInfoLength = 3500;

        public DeviceSyncLog(BRANELOR.Data.DBConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        public override string GetSyncSessionId()
        {
            return DiContainer.Resolve<ISyncSession>().SessionId;
        }

        public override void SetSessionId(string sessionId)
        {
            DiContainer.Resolve<ISyncSession>().SessionId = sessionId;
        }

        public override bool Log2(LogEntryType logEntryType, LogLevel severity, string syncSessionId, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            // A failure while writing is logged in turn, which must not come back here.
            if (LogRecursionLevel > 0)
            {
                // A nested call returns false and its entry is not written.
                return false;
            }
            // The counter goes up before the insert and the finally brings it down, so a failed
            // insert still clears the guard while its exception reaches the caller.
            LogRecursionLevel++;
            try
            {
                // The time is stored as invariant-culture text with milliseconds, so it reads the
                // same whatever the device's culture.
                new DbQueryBuilder(Connection.GetDbConnection(), @"
                    INSERT INTO tbl_SNC_SyncLog (SyncLogID, DeviceName, LogEntryTypeID, LogDateTime, SeverityID, SyncSessionID, SyncTable, SyncPrimaryKey, Message, AdditionalInfo, SyncStateID)
                    VALUES (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10)",
                    GetNextLogId(), DiContainer.Resolve<IFieldViewSettings>().DeviceName, (int)logEntryType,
                    DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture), (int)severity,
                    syncSessionId, syncTable, syncPrimaryKey, StringUtils.Truncate(message, MessageLength), StringUtils.Truncate(additionalInfo, AdditionalInfoLength),
                    (int)DiContainer.Resolve<ISyncManager>().GetState())
                    .ExecuteNonQuery();
                return true;
            }
            finally
            {
                LogRecursionLevel--;
            }
        }

        protected override string GetNextLogId()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
