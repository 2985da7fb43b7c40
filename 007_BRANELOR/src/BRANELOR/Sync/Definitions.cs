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
            Starting = CheckConnection,
            Fact_Analysis = CheckConnection,

            CheckCrashedSyncAndResume = 1,
            PreFlightChecks = CheckCrashedSyncAndResume,
            Processing_Pending_Files = CheckCrashedSyncAndResume,
            CheckPendingFiles_20 = CheckCrashedSyncAndResume,

            DownloadUpgrade = 2,
            UserHasRequestedUpgrade = DownloadUpgrade,
            Downloading_Files = DownloadUpgrade,

            CheckAppVersion = 3,
            KillswitchSync = CheckAppVersion,
            Downloading_Database = CheckAppVersion,
            DownloadingDatabase = CheckAppVersion,

            CreateSession = 4,
            Creating = CreateSession,
            Set_Sync_Status = CreateSession,
            Connecting_1 = CreateSession,

            AdjustData = 5,
            DataAdjuster = AdjustData,
            Upload_Errors = AdjustData,

            DataRecovery = 6,
            StepSuccess = DataRecovery,
            Processing_Todos = DataRecovery,

            CreateUploadDB = 7,
            BuildingUploadDatabase = CreateUploadDB,
            BuildingUploadDatabase_3 = CreateUploadDB,
            Complete = CreateUploadDB,
            Cleaning_Up = CreateUploadDB,

            UpdateRefDB = 8,
            UploadingUploadDatabase = UpdateRefDB,
            Uploading_Changes = UpdateRefDB,
            UploadingChanges_4 = UpdateRefDB,

            MergingChangesOnServer = 9,
            MergingDeviceDatabase = MergingChangesOnServer,
            Archive_Files = MergingChangesOnServer,

            UpgradeDB = 10,
            UpgradingDatabase = UpgradeDB,
            CustomizingNewDB = UpgradeDB,
            View_Engine_V2_Recreate_Database = UpgradeDB,

            PreparingRefDBOnServer = 11,
            PrepareNewDatabaseBuilding = PreparingRefDBOnServer,
            Preparing_New_Database_On_Server = PreparingRefDBOnServer,
            PreparingNewDatabase = PreparingRefDBOnServer,

            CustomizingRefDB = 12,
            CustomisingNewDatabase = CustomizingRefDB,
            Customizing_Database_On_Server = CustomizingRefDB,

            DownloadRefDb = 13,
            DownloadingRefDb = DownloadRefDb,
            Downloading_Database_Evaluation = DownloadRefDb,

            ReplaceDB = 14,
            MovingUploadDownloadDatabasesIntoPlace = ReplaceDB,
            ReplacingMainDatabase = ReplaceDB,
            Applying_Delta_Database = ReplaceDB,

            CreatingDeltaDBOnServer = 15,
            BuildingDeltaDatabase = CreatingDeltaDBOnServer,
            Building_Delta_Database_On_Server = CreatingDeltaDBOnServer,
            BuildingDeltaDatabaseOnServer = CreatingDeltaDBOnServer,

            DownloadDelta = 16,
            DownloadingDeviceDatabase = DownloadDelta,
            Building_Override_Database_On_Server = DownloadDelta,

            MergeingOnDevice = 17,
            Merging = MergeingOnDevice,
            MergingChangesOnDevice = MergeingOnDevice,
            Recalculate = MergeingOnDevice,

            DownloadFormTemplateMedia = 18,
            SyncingTemplateRelatedMedia = DownloadFormTemplateMedia,
            View_Engine_V2_Generate_Indexses = DownloadFormTemplateMedia,

            PackageDrawings = 19,
            PrepareDrawingDownload = PackageDrawings,
            FormTemplatePdfsDownloaded = PackageDrawings,
            UploadDevicesStatistics = PackageDrawings,
            Downloading_Element_Images = PackageDrawings,

            CheckYoSelf = 20,
            UploadingServerDrawings = CheckYoSelf,
            Downloading_Drawings = CheckYoSelf,
            DownloadingDrawings_23 = CheckYoSelf,

            // A step that fails, and the server's error: the session's logs are still uploaded.
            Error = 21,
            FinalCleanup = Error,
            SyncFailedExit = Error,
            EndOfPhase = Error,
            SyncError = Error,
            AppNotSupported_12 = Error,

            UploadingLogs = 22,
            Uploading_Logs = UploadingLogs,
            FinishedSuccessfully = UploadingLogs,

            MergingDeviceLogsOnServer = 23,
            MergingDeviceLogs = MergingDeviceLogsOnServer,
            PurgingData = MergingDeviceLogsOnServer,

            ClosingSession = 24,
            SyncCompletedExit = ClosingSession,
            Completing = ClosingSession,
            FinalChecks = ClosingSession,

            UploadLinkedInDatabase = 25,
            SyncAborting = UploadLinkedInDatabase,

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
            None = 0,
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
