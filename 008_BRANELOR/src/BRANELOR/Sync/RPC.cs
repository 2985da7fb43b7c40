using System;
using FieldViewMobile.Shared.Enums;
using FieldViewSync;
using static FieldViewSync.Contracts;
using static FieldViewSync.Contracts.Rpc;
using FieldViewSync.Core.Enums;
using static BRANELOR.Sync.Definitions;

namespace BRANELOR.Sync
{
    ///<summary>
    ///This interface defines the format
    ///for all methods that must be implemented by RPC classes
    ///</summary>
	public interface RPC
    {
        #region Start, Stop

        /// <summary>
        /// Returns the server's version string.
        /// </summary>
        string GetVersion();

        /// <summary>
        /// Server clock in UTC, usable as the common reference time for a sync.
        /// </summary>
        DateTime GetTimeUTC();

        ///<summary>
        /// Must be called by client to create log of sync session for current client SyncSessionID
        ///</summary>
        ///<param name="sessionID">session id</param>
        ///<param name="deviceName">name of the device on which database files are located</param>
        ///<param name="devicePassword">password of device (for read database)</param>
        ///<param name="deviceDatabaseSource">full path to database files which will be used server for generate sync scripts</param>
        ///<param name="deviceDatabaseInstance">database instance, it is needed for two or more devices sync to same database</param>
        ///<param name="deviceSerialNumber">serial number which will device send to server</param>
        ///<param name="syncParameters">device parameters (must be serialized)</param>
        ///<param name="message">message if some error occurs on RPC level</param>
        ///<param name="sessionSecret">secret key for sync session, used for synchronize device and sync service on server</param>
        /// <returns>Loging successful (true), or false. In, case of false caller should check message parameter.</returns>
        bool StartSyncSession(
            string sessionID,
				string deviceName,
				string devicePassword,
				string deviceDatabaseSource,
				string deviceDatabaseInstance,
				string deviceSerialNumber,
                string deviceSyncVersion,
                ref string syncParameters,
                out string message,
                out string sessionSecret,
                bool isRealtimeUpload,
                bool isOvernight = false,
                bool isUploadOnly = false);


		/// <summary>
		/// Used to retrieve the dataadjust log after a device's database is reseed or restored
		/// </summary>
		DataAdjustList GetDataAdjustList(string sessionID);

		/// <summary>
		/// Confirm data adjust with server. Once confirmed that data adjust is not normal data change.
		/// Its done..
		/// </summary>
		bool ConfirmDataAdjust(string sessionID, DateTime serverUtc);

        /// <summary>
        /// Changes state of syncing server and return true if state is changed
        /// </summary>
        /// <param name="sessionID">Session id</param>
        /// <param name="syncState">New sync state that will be set</param>
        /// <param name="stateParameters">Parameters that could be needed for some states. Could be empty</param>
        /// <returns>True if state is changed, or otherwise false</returns>
        bool ChangeState(
            string sessionID,
			SyncState syncState,
			string stateParameters
			);

        /// <summary>
        /// Returns progress of syncing process for specified session id
        /// </summary>
        /// <param name="sessionID">Session key</param>
        /// <param name="progress">Progress of syncing client</param>
        /// <returns>Current sync state for this session</returns>
		SyncState CheckSyncProgress(
            string sessionID,
            out string progress,
			out int percentA,
			out int percentB
			);

		/// <summary>
		/// Asks the server to delete files prepared for download; needs the session secret issued
		/// by StartSyncSession. Returns whether all listed files were removed.
		/// </summary>
		bool RemoveDownloadFiles(
            string sessionID,
			string deviceSessionSecret,
			string[] fileNames
			);

        /// <summary>
        /// Completes starting sync session, so sync service can know that device already did start
        /// </summary>
        LogLevel CompleteSyncSession(
			string sessionID,
			LogLevel deviceLogLevel
			);

        /// <summary>
        /// Reads the kill switch for one platform, so each platform can be switched off on its own.
        /// </summary>
        KillSwitch GetKillSwitch(Platform platform);

        /// <summary>
        /// Fetches any pending device data recovery for this device.
        /// </summary>
        GetDeviceDataRecoveryReturn GetDeviceDataRecovery();

        #endregion
    }
}
