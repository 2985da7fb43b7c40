/*
 * Contract for starting an awaitable sync through SetupAndSync and for reading the sync's state,
 * worst log level and overnight flags.
 */
using FieldViewSync.Core.Interfaces;
using static BRANELOR.Sync.Definitions;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Enums;
using System.Collections.Generic;

namespace BRANELOR.Sync.Client
{
    public interface ISyncManager
    {
        SyncState GetState();
        LogLevel GetWorstLogLevel();
        bool IsOvernightSyncRunning { get; }
        bool IsOvernightSyncingPrimaryBranelorFolder { get; }

        /// <summary>
        /// When omitted, the overnight and upload-only flags default to false and the device id
        /// list defaults to null.
        /// </summary>
        Task SetupAndSync(IFrontEndCallbacks frontEndCallbacks, bool isOvernightSync = false, bool isUploadOnly = false, IEnumerable<int> deviceIdsForOvernightSync = null);
    }
}
