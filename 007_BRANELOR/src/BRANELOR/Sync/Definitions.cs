namespace BRANELOR.Sync
{
    /// <summary>
    /// The sync states, the progress delegates, the sync parameters and the names of the files the
    /// client and the server exchange.
    /// </summary>
    public static class Definitions
    {
        /// <summary>
        /// One number per state, in the order a sync runs them (SyncStepFactory.GetStepNumber); the
        /// server's changestate/checksyncprogress carry these numbers. SyncManager, the step factory
        /// and the steps name the same state in their own words, so each state has several names.
        /// </summary>
        public enum SyncState
        {
            UNKNOWN = -1,

            CheckConnection = 0,
            Fact_Analysis = CheckConnection,

            CheckCrashedSyncAndResume = 1,
            Processing_Pending_Files = CheckCrashedSyncAndResume,
            CheckPendingFiles_20 = CheckCrashedSyncAndResume,

            DownloadUpgrade = 2,
            Downloading_Files = DownloadUpgrade,

            CheckAppVersion = 3,
            Downloading_Database = CheckAppVersion,
            DownloadingDatabase = CheckAppVersion,

            CreateSession = 4,
            Set_Sync_Status = CreateSession,
            Connecting_1 = CreateSession,

            AdjustData = 5,
            Upload_Errors = AdjustData,

            DataRecovery = 6,
            StepSuccess = DataRecovery,
            Processing_Todos = DataRecovery,

            CreateUploadDB = 7,
            BuildingUploadDatabase_3 = CreateUploadDB,
            Cleaning_Up = CreateUploadDB,

            UpdateRefDB = 8,
            Uploading_Changes = UpdateRefDB,
            UploadingChanges_4 = UpdateRefDB,

            MergingChangesOnServer = 9,
            Archive_Files = MergingChangesOnServer,

            UpgradeDB = 10,
            CustomizingNewDB = UpgradeDB,
            View_Engine_V2_Recreate_Database = UpgradeDB,

            PreparingRefDBOnServer = 11,
            Preparing_New_Database_On_Server = PreparingRefDBOnServer,
            PreparingNewDatabase = PreparingRefDBOnServer,

            CustomizingRefDB = 12,
            Customizing_Database_On_Server = CustomizingRefDB,

            DownloadRefDb = 13,
            Downloading_Database_Evaluation = DownloadRefDb,

            ReplaceDB = 14,
            ReplacingMainDatabase = ReplaceDB,
            Applying_Delta_Database = ReplaceDB,

            CreatingDeltaDBOnServer = 15,
            Building_Delta_Database_On_Server = CreatingDeltaDBOnServer,
            BuildingDeltaDatabaseOnServer = CreatingDeltaDBOnServer,

            DownloadDelta = 16,
            Building_Override_Database_On_Server = DownloadDelta,

            MergeingOnDevice = 17,
            MergingChangesOnDevice = MergeingOnDevice,
            Recalculate = MergeingOnDevice,

            DownloadFormTemplateMedia = 18,
            View_Engine_V2_Generate_Indexses = DownloadFormTemplateMedia,

            PackageDrawings = 19,
            FormTemplatePdfsDownloaded = PackageDrawings,
            Downloading_Element_Images = PackageDrawings,

            CheckYoSelf = 20,
            Downloading_Drawings = CheckYoSelf,
            DownloadingDrawings_23 = CheckYoSelf,

            // A step that fails, and the server's error: the session's logs are still uploaded.
            Error = 21,
            FinalCleanup = Error,
            EndOfPhase = Error,
            SyncError = Error,
            AppNotSupported_12 = Error,

            UploadingLogs = 22,
            Uploading_Logs = UploadingLogs,
            FinishedSuccessfully = UploadingLogs,

            MergingDeviceLogsOnServer = 23,
            PurgingData = MergingDeviceLogsOnServer,

            ClosingSession = 24,
            Completing = ClosingSession,
            FinalChecks = ClosingSession,

            UploadLinkedInDatabase = 25,

            Done = 26,
        }

        public delegate void ProgressPercentDelegate(string progress, int percentA, int percentB);

        public delegate void SessionProgressPercentDelegate(string sessionId, string progress, int percentA, int percentB);

        /// <summary>The names in the server's ";"-separated SyncParameters ("Name=Value").</summary>
        public enum SyncParameter
        {
            ClearAppData,
            SyncTable,
            DatabaseFile,
            ReplaceSameID,
            ReplaceAll,
            RebuildBeforeChangeDetection,
            RebuildAfterChangeDetection,
        }

        /// <summary>The outcome of a device merge: OkWithNewDatabase once the delta is merged.</summary>
        public enum Success
        {
            Error,
            OkWithNewDatabase,
        }

        /// <summary>
        /// tbl_LOG_AuditLog.OwnerTypeID of the rows a table's changes are found by, as 005's
        /// AuditLog.OwnerType writes them (Device has no writer on the device).
        /// </summary>
        public enum AuditLogParentType
        {
            NotSet = 0,
            Form = 2,
            FormAnswer = 3,
            Device = 21,
            Element = 22,
        }

        [System.Flags]
        public enum SyncTechnology
        {
            Android = 1,
            IsAndroid = Android,
        }

        public static string GetRefDbFileExtension()
        {
            return "refdb";
        }

        public static string GetUploadDeltaFileExtension()
        {
            return "delta.sdf";
        }

        public static string GetDownloadDeltaFileExtension()
        {
            return "down.full.sdf";
        }

        public static string GetUploadDeltaFileName(string sessionId)
        {
            return sessionId + "." + GetUploadDeltaFileExtension();
        }

        public static string GetDownloadDeltaFileName(string sessionId)
        {
            return sessionId + "." + GetDownloadDeltaFileExtension();
        }

        public static string GetSyncLogFileName(string sessionId)
        {
            return sessionId + ".SyncLog.sdf";
        }

        /// <summary>
        /// Whether a warning or error logged in this state counts against the outcome shown to the
        /// user; the closing upload of the sync log does not.
        /// </summary>
        public static bool IsStepCriticalToUser(SyncState state)
        {
            return state != SyncState.UploadingLogs && state != SyncState.MergingDeviceLogsOnServer;
        }
    }
}
