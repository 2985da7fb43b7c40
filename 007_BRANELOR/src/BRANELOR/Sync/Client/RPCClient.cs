/*
 * Declares the sync server's commands as abstract members, so a subclass supplies how each reaches
 * the server; the Disposable base lets that subclass release what it holds in
 * DisposeManagedResources, which Dispose runs only once.
 */
using System;
using BRANELOR.Framework;
using FieldViewMobile.Shared.Enums;
using FieldViewSync;
using FieldViewSync.Core.Enums;
using static FieldViewSync.Contracts;
using static FieldViewSync.Contracts.Rpc;
using static BRANELOR.Sync.Definitions;

namespace BRANELOR.Sync.Client
{
    /// <summary>The client side of the sync server's commands (RpcClientWebApi).</summary>
    public abstract class RPCClient : Disposable, RPC
    {
        public abstract string GetVersion();

        public abstract DateTime GetTimeUTC();

        /// <summary>
        /// Reports success as a bool and returns message and sessionSecret as out values;
        /// syncParameters is passed by ref, so an implementation can both read the caller's value
        /// and overwrite it.
        /// </summary>
        public abstract bool StartSyncSession(string sessionID, string deviceName, string devicePassword, string deviceDatabaseSource, string deviceDatabaseInstance, string deviceSerialNumber, string deviceSyncVersion, ref string syncParameters, out string message, out string sessionSecret, bool isRealtimeUpload, bool isOvernight = false, bool isUploadOnly = false);

        public abstract DataAdjustList GetDataAdjustList(string sessionID);

        public abstract bool ConfirmDataAdjust(string sessionID, DateTime serverUtc);

        public abstract bool ChangeState(string sessionID, SyncState syncState, string stateParameters);

        /// <summary>
        /// Besides the state, returns a progress text and two percentages, the same three values a
        /// ProgressPercentDelegate takes.
        /// </summary>
        public abstract SyncState CheckSyncProgress(string sessionID, out string progress, out int percentA, out int percentB);

        public abstract bool RemoveDownloadFiles(string sessionID, string deviceSessionSecret, string[] fileNames);

        public abstract LogLevel CompleteSyncSession(string sessionID, LogLevel deviceLogLevel);

        public abstract KillSwitch GetKillSwitch(Platform platform);

        public abstract GetDeviceDataRecoveryReturn GetDeviceDataRecovery();

        public abstract string CheckConnection();

        public abstract void SetDeviceDataRecoveryComplete(int deviceDataRecoveryId);
    }
}
