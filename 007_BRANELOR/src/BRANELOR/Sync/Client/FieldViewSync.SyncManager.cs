/*
 * Runs device sync for one or more BRANELOR data folders, one folder at a time, behind a
 * process-wide async lock. SetupAndSync picks the folders: the primary one alone, or, for
 * overnight runs, those whose local database names a listed device and synced within the last 30
 * days. For each folder it builds a fresh logger and calls SyncBranelorFolder, which resets
 * per-folder state, caches dependencies and drives a state machine from Fact_Analysis until Done
 * or cancellation. On each pass ExecuteState either handles the current state here (pending-file
 * resumption, session start, uploads, drawings, error routing) or hands it to SyncStepFactory and
 * takes the state it returns. A log subscriber tracks the worst level seen during user-critical
 * steps, and that level decides the status file written at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Concurrency;

using FieldViewSync.Client;
using FieldViewSync.Client.Core;
using FieldViewSync.Client.Core.Interfaces;
using FieldViewSync.Client.Core.SyncOptions;
using FieldViewSync.Core;
using FieldViewSync.Core.Interfaces;
using FieldViewSync.Io;
using FieldViewSync.Security;

using FieldView.Data;
using FieldView.Sync;
using FieldView.Utils;
using BRANELOR.Framework;
using BRANELOR.Data;
using Britetec.FieldView.Sync.StateMachine;

namespace BRANELOR.Sync.Client
{
    /// <summary>
    /// Instances keep per-folder sync state in fields that Reset clears at the start of each
    /// folder. The static lock below serializes SetupAndSync across all instances.
    /// </summary>
    public class SyncManager : Disposable, ISyncManager
    {                
        /// <summary>
        /// Names under which BuildLogger registers the sync-log, worst-case and UI subscribers.
        /// </summary>
        private const string SyncLogLogSubscriberName = "SyncLog";
        private const string WorstCaseLogSubscriberName = "WorstCase";
        private const string UiLogSubscriberName = "UI";

        /// <summary>
        /// Name of the default sync target; SetupAndSync points the folder structure back at it
        /// whenever a run ends.
        /// </summary>
        private const string PrimaryBranelorFolderName = "BRANELOR";
        /// <summary>
        /// Added as days to the current UTC time, this gives a threshold 30 days back;
        /// ProjectSyncedRecently needs a last sync later than that.
        /// </summary>
        private const int OvernightSyncRecentSyncDays = -30;

        /// <summary>
        /// Static, so every SyncManager instance shares it and only one SetupAndSync body runs at a
        /// time in the process; later callers wait asynchronously for it.
        /// </summary>
        public static readonly AsyncLock AsyncLock = new AsyncLock();        
        public bool IsOvernightSyncRunning { get; private set; }
        /// <summary>
        /// True only while an overnight run is active and the current folder matches the primary
        /// name ignoring case; a null folder name gives false.
        /// </summary>
        public bool IsOvernightSyncingPrimaryBranelorFolder => IsOvernightSyncRunning && BranelorFolderName?.Equals(PrimaryBranelorFolderName, StringComparison.OrdinalIgnoreCase) == true;
        private String BranelorFolderName { get; set; }

        private ISyncSession _cachedSyncSession;
        private IFieldViewSettings _cachedSettings;
        private IUploadFileTransferHttp _uploadFileTransfer;        
        private IGeneralDownloadFileTransferHttp _downloadFileTransfer;
        /// <summary>
        /// Lower LogLevel values count as worse here: WorstCaseLogDelegate and the Completing step
        /// keep the smaller value, and Reset starts it at Status.
        /// </summary>
        private LogLevel _worstLogLevel;        
        /// <summary>
        /// Set after the first pass through Error, so a second visit goes straight to Done instead
        /// of looping back through Uploading_Logs.
        /// </summary>
        private bool _visitedErrorState;
        /// <summary>
        /// State after which a resumed pending-file sync is finished; the cast -1 means no
        /// resumption is in progress. RunSyncStateMachine watches it after every step.
        /// </summary>
        private Definitions.SyncState _processingPendingFilesDoneState;
        /// <summary>
        /// Counts visits to Processing_Pending_Files for the current folder; Reset sets it back to
        /// zero.
        /// </summary>
        private int _syncAttempts;        
        private Definitions.SyncState _state;
        private StateDelegate _stateDisplayDelegate;
        private Definitions.ProgressPercentDelegate _cachedProgressDelegate;
        private IFolderStructure _cachedFolderStructure;        
        private ProgressAccumulator _cachedProgressAccumulator;

        public delegate void StateDelegate(Definitions.SyncState state);

        /// <summary>
        /// Resolved once from the progress callback service and then cached. Reset does not clear
        /// this cache, so the first resolved delegate also serves later folders.
        /// </summary>
        public Definitions.ProgressPercentDelegate ProgressDelegate
        {
            get
            {
                return _cachedProgressDelegate ??
                       (_cachedProgressDelegate =
                           DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate);
            }
        }
        
        /// <summary>
        /// Replaces the shared callback's delegate with one that forwards every raw progress report
        /// to the given handler; SyncBranelorFolder passes OnRawProgressUpdate.
        /// </summary>
        void ConfigureRawProgressCallback(Action<string, int, int> syncProgressCallback)
        {
            DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate = (message, percentA, percentB) => syncProgressCallback(message, percentA, percentB);    
        }

        /// <summary>
        /// Adds the current step number, state and cancellation flag to a raw report before handing
        /// it to the accumulator, which CacheDependencies must already have set.
        /// </summary>
        private void OnRawProgressUpdate(string subtitle, int progressA, int progressB)
        {
            _cachedProgressAccumulator.NewProgressMessage(GetOverallProgressStep(), GetState(), subtitle, progressA, progressB, CancelSync.IsCancelled());
        }

        internal void SetStateUpdateDelegate(StateDelegate stateDelegate)
        {
            _stateDisplayDelegate = stateDelegate;
        }
        
        /// <summary>
        /// A normal sync handles only the primary folder; an overnight run handles the qualifying
        /// folders. Cancellation is checked before each folder, so a cancel takes effect once the
        /// current folder finishes. A FrontendCloseDatabaseFailedException is logged and stops the
        /// remaining folders. Any other exception propagates only after the outer finally has
        /// restored the primary folder, cleared the overnight flag and reset the cancel flag.
        /// </summary>
        public async Task SetupAndSync(IFrontEndCallbacks frontEndCallbacks, bool isOvernightSync = false, bool isUploadOnly = false, IEnumerable<int> deviceIdsForOvernightSync = null)
        {
            using (await AsyncLock.LockAsync().ConfigureAwait(false))
            {
                try
                {   
                    // Clearing the flag first keeps a cancel left over from an earlier run from
                    // stopping this one.
                    CancelSync.Reset();
                    // Start syncing primary BRANELOR folder by default
                    BranelorFolderName = PrimaryBranelorFolderName;
                    // The all-projects callback fires once, before the folder list is built.
                    if (isOvernightSync)
                    {
                        IsOvernightSyncRunning = true;
                        await frontEndCallbacks.OvernightSyncStartingAllProjects();
                    }
                    
                    // Fetch all BRANELOR folder names
                    var branelorFolderNames = GetFolderNamesToSync(isOvernightSync, deviceIdsForOvernightSync);
                    foreach (var branelorFolderName in branelorFolderNames)
                    {
                        // Exit the loop if the sync is cancelled
                        if (CancelSync.IsCancelled())
                        {
                            break;
                        }

                        try
                        {
                            // Set the folder structure for the current folder being synced
                            BranelorFolderName = branelorFolderName;
                            // The shared folder structure must point at this folder before any
                            // step runs, because every path used by the sync is resolved through
                            // it.
                            DiContainer.Resolve<IFolderStructure>().SetBranelorFolderName(branelorFolderName);

                            // Begin sync for current project
                            if (isOvernightSync)
                            {
                                await frontEndCallbacks.OvernightSyncStartingProject();
                            }
                            
                            // The options object is resolved and changed here; StartSyncSession
                            // resolves SyncType again to read these flags.
                            var syncOptions = DiContainer.Resolve<SyncType>();
                            syncOptions.IsOvernightSync = isOvernightSync;
                            syncOptions.IsUploadOnly = isUploadOnly;

                            // A new logger with fresh subscribers is built for each folder, so
                            // file and sync logs land in that folder's database folder. The using
                            // block disposes it when the folder's sync ends.
                            using (BuildLogger(frontEndCallbacks.LogSyncMessage))
                            {
                                await SyncBranelorFolder(frontEndCallbacks.UpdateProgress);        
                            }
                        }
                        finally
                        {
                            // Notify app that project sync completed. Also, always set the 
                            // primary BRANELOR folder as the sync target at the end
                            if (IsOvernightSyncingPrimaryBranelorFolder)
                            {
                                // Clearing the name makes IsOvernightSyncingPrimaryBranelorFolder
                                // report false until the next folder name is set. The completed
                                // callback runs only after the primary folder.
                                BranelorFolderName = null;
                                await frontEndCallbacks.OvernightSyncSelectedProjectCompleted();
                            }
                        }
                    }
                }
                catch (FrontendCloseDatabaseFailedException)
                {
                    // The catch sits outside the loop, so folders after the failing one are not
                    // synced.
                    Logger.Log(LogLevel.Critical, "Unable to close frontend database connection");
                }
                finally
                {
                    BranelorFolderName = null;
                    // Restores the primary folder as the target even after a failure, so code that
                    // uses the folder structure outside a sync sees the default folder.
                    DiContainer.Resolve<IFolderStructure>().SetBranelorFolderName(PrimaryBranelorFolderName);
                    
                    if (isOvernightSync)
                    {
                        IsOvernightSyncRunning = false;
                        frontEndCallbacks.OvernightSyncCompletedSyncingAllProjects();
                    }
                    
                    // Reset again so a cancel that ended this run does not carry into the next
                    // one.
                    CancelSync.Reset();
                }
            }
        }

        /// <summary>
        /// Uses the Obretia database path of the folder currently selected in the folder structure
        /// and does nothing when that file is missing.
        /// </summary>
        private void ClearDocumentCacheTable()
        {
            // We need to ensure that the document list is evicted, otherwise
            // orphaned documents will show up
            var obretiaDbPath = DiContainer.Resolve<IFolderStructure>().GetObretiaDatabasePath();
            
            if (File.Exists(obretiaDbPath))
            {
                // Attempt to clear data from database and ignore the result
                // as it may not exist (e.g. downloading for the first time)
                using (
                    DBConnection connection =
                        new DBConnectionSQLite(
                            DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(obretiaDbPath)))
                {
                    // Checks that the table exists first, so a database without it is left as is
                    // instead of failing on the DELETE.
                    var tables = connection.GetTables("tbl_DVC_DocumentCache");
                    if (tables.Count > 0)
                    {
                        new DbQueryBuilder(connection.GetDbConnection(), "DELETE FROM tbl_DVC_DocumentCache;").ExecuteNonQuery();
                    }                    
                }
            }
        }

        /// <summary>
        /// Returns a new list on each call. Overnight selection scans the storage root and filters
        /// it, while other syncs use the primary folder alone.
        /// </summary>
        private List<string> GetFolderNamesToSync(bool isOvernightSync, IEnumerable<int> deviceIdsForOvernightSync)
        {
            // Fetch all root BRANELOR folders. One app build supports multiple sync targets
            // e.g BRANELOR_001, BRANELOR_002 , BRANELOR_003, etc.
            List<string> branelorFolderNames;
            if (isOvernightSync)
            {
                // Candidates arrive from GetBranelorFolderNames in ordinal order; the ones that
                // qualify are then re-sorted ignoring case.
                branelorFolderNames = SelectQualifyingBranelorFolders(GetBranelorFolderNames(), deviceIdsForOvernightSync);
                EnsureOvernightSyncStartsWithSelectedProject(branelorFolderNames);
            }
            else
            {
                branelorFolderNames = new List<string>();
                branelorFolderNames.Add(PrimaryBranelorFolderName);
            }
            return branelorFolderNames;
        }

        private static void EnsureOvernightSyncStartsWithSelectedProject(List<string> branelorFolderNames)
        {
            // A case-insensitive sort puts "BRANELOR" before "BRANELOR_001" and similar names,
            // because a shorter equal prefix sorts first. That places the primary folder first
            // when it qualifies.
            branelorFolderNames.Sort(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Emits one telemetry event per candidate, whether or not it qualifies. Each event starts
        /// with IsQualified false and gains the device ID, last-sync times or a NotQualifiedReason
        /// as the checks run. deviceIdsForOvernightSync must not be null here, because ToArray
        /// throws on a null sequence.
        /// </summary>
        private List<string> SelectQualifyingBranelorFolders(IEnumerable<string> candidateFolderNames, IEnumerable<int> deviceIdsForOvernightSync)
        {
            var branelorFolderNames = new List<string>();
            
            foreach (var branelorFolderName in candidateFolderNames)
            {                
                var telemetryService = DiContainer.Resolve<ISharedTelemetryService>();
                var telemetryEvent = new TelemetryEvent() { Category = "OvernightSync", Action = "ProjectSelection", Data = new Dictionary<string, string>()
                    {
                        { "BranelorFolderName", branelorFolderName },
                        { "IsQualified", false.ToString() }
                    }
                };
                
                // The ID sequence is copied into a new array for each candidate.
                AppendBranelorFolderIfQualified(branelorFolderNames, branelorFolderName, deviceIdsForOvernightSync.ToArray(), telemetryEvent);                
                telemetryService.TrackEvent(telemetryEvent);
            }

            return branelorFolderNames;
        }

        /// <summary>
        /// Builds root/folder/database folder/Obretia file name directly, without the currently
        /// selected folder, so it can inspect folders other than the one being synced. A folder
        /// qualifies only when that file exists, its device ID is in the list and its last sync is
        /// newer than the 30-day threshold. Any exception while opening or querying the database
        /// leaves the folder out and adds no reason to the event.
        /// </summary>
        private static void AppendBranelorFolderIfQualified(
            List<string> branelorFolderNames, string branelorFolderName, int[] deviceIdsForOvernightSync, TelemetryEvent telemetryEvent)
        {
            var folderStructure = DiContainer.Resolve<IFolderStructure>();
            var rootTargetFolder = folderStructure.GetRootStorageFolder();
            var obretiaDbPath = Path.Combine(
                Path.Combine(rootTargetFolder, branelorFolderName, folderStructure.Database),
                folderStructure.GetObretiaDatabaseFileName());

            if (File.Exists(obretiaDbPath))
            {
                try
                {
                    using (DBConnection connection = new DBConnectionSQLite(DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(obretiaDbPath)))
                    {
                        // Check that device ID is in device IDs for overnight Sync list
                        if (DeviceIdIsInOvernightProjectList(deviceIdsForOvernightSync, connection, telemetryEvent))
                        {
                            // Checked only for listed devices, so LastSync entries appear in
                            // telemetry only after the device check passes.
                            if (ProjectSyncedRecently(connection, telemetryEvent))
                            {
                                telemetryEvent.Data["IsQualified"] = true.ToString();
                                branelorFolderNames.Add(branelorFolderName);
                            }
                            else
                            {
                                telemetryEvent.Data.Add("NotQualifiedReason", "NotSyncedRecently");
                            }
                        }
                        else
                        {
                            telemetryEvent.Data.Add("NotQualifiedReason", "DeviceIdNotInList");
                        }
                    }
                }
                catch (Exception)
                {
                    // Folder does not have any database file or database file is invalid. Exclude from sync list
                    NoOp.Ignored();
                }
            }
            else
            {
                telemetryEvent.Data.Add("NotQualifiedReason", "NoDatabase");
            }
        }

        /// <summary>
        /// Reads DeviceID from tbl_DVC_Device, converts it to an int with invariant culture and
        /// records it in the telemetry data before testing membership.
        /// </summary>
        private static bool DeviceIdIsInOvernightProjectList(int[] idsForOvernightSync, DBConnection connection, TelemetryEvent telemetryEvent)
        {
            object scalar = new DbQueryBuilder(connection.GetDbConnection(), "SELECT DeviceID FROM tbl_DVC_Device").ExecuteScalarStrict();
            var deviceId = Convert.ToInt32(scalar, CultureInfo.InvariantCulture);
            telemetryEvent.Data.Add("Device ID", deviceId.ToString());
            var isInList = idsForOvernightSync.Contains(deviceId);
            return isInList;
        }

        /// <summary>
        /// LastSync is parsed with the current culture and marked UTC without conversion, then
        /// compared strictly against the threshold: a last sync 29 days ago passes and one 31 days
        /// ago fails. Both times are added to telemetry.
        /// </summary>
        private static bool ProjectSyncedRecently(DBConnection connection, TelemetryEvent telemetryEvent)
        {
            object scalar = new DbQueryBuilder(connection.GetDbConnection(), "select LastSync from tbl_DVC_LastSync").ExecuteScalarStrict();
            var lastSync = DateTime.SpecifyKind(DateTime.Parse(scalar.ToString()), DateTimeKind.Utc);
            var lastSyncThreshold = DateTime.UtcNow.AddDays(OvernightSyncRecentSyncDays);
            telemetryEvent.Data.Add("LastSync", lastSync.ToString("yyyy-MM-dd HH:mm:ss"));
            telemetryEvent.Data.Add("LastSyncThreshold", lastSyncThreshold.ToString("yyyy-MM-dd HH:mm:ss"));
            bool isSynced = lastSync > lastSyncThreshold;
            return isSynced;
        }

        /// <summary>
        /// The worst-case subscriber is what feeds _worstLogLevel during steps; without it only the
        /// Completing step could lower that level.
        /// </summary>
        private Logger BuildLogger(Logger.LogDelegate uiLogDelegate)
        {
            // Log subscribers must be configured before any logging can occur            
            var logger = new Logger();
            ConfigureDebugLog(logger);
            ConfigureFileLog(logger);
            ConfigureSyncLog(logger);
            logger.AddLogSubscriber(WorstCaseLogSubscriberName, LogLevel.Warning, WorstCaseLogDelegate);
            logger.AddLogSubscriber(UiLogSubscriberName, LogLevel.UiMessages, uiLogDelegate);
            return logger;
        }

        /// <summary>
        /// Lists only the direct subdirectories of the storage root and returns their bare names.
        /// </summary>
        private List<string> GetBranelorFolderNames()
        {
            var rootTargetFolder = DiContainer.Resolve<IFolderStructure>().GetRootStorageFolder();
            var allSubDirectories = Directory.GetDirectories(rootTargetFolder);
            // This matches "BRANELOR" or "BRANELOR_" followed by digits, and nothing else, for
            // example "BRANELOR_002". The match is case-sensitive here.
            var branelorFolderPattern = new Regex(@"^BRANELOR(?:_\d+)?$");
            var filteredSubDirectories = allSubDirectories.Select(p => Path.GetFileName(p)).Where(folderName => branelorFolderPattern.Match(folderName).Success).ToArray();
            // Ordinal order compares character by character, so BRANELOR_10 sorts before
            // BRANELOR_2.
            Array.Sort(filteredSubDirectories, StringComparer.Ordinal);
            return filteredSubDirectories.ToList();
        }

        /// <summary>
        /// The steps must stay in this order. Reset clears the previous folder's state, the
        /// settings container is filled from this folder before CacheDependencies resolves
        /// IFieldViewSettings, and the accumulator is cached before raw progress is routed to
        /// OnRawProgressUpdate. CreateFolderTree needs the cached folder structure.
        /// </summary>
        private async Task SyncBranelorFolder(Action<string, string> appProgressCallback)
        {
            // This function can be used by any front-end,
            // i.e. Native UI Component or Mobile App "SyncModal" screen
            Reset();

            // Settings are loaded from the currently selected BRANELOR folder before anything
            // later resolves IFieldViewSettings.
            DiContainer.Resolve<IFieldViewSettingsContainer>().FieldViewSettings = await DiContainer.Resolve<ISyncSettingsParser>().GetFieldViewSettings(DiContainer.Resolve<IFolderStructure>().GetBranelorFolder());
            DiContainer.Resolve<ISyncSession>().Reset();
            // With the session ID cleared, a fresh session is requested unless pending-file
            // resumption sets one from a file name.
            DiContainer.Resolve<ISyncSession>().SessionId = null;

            CacheDependencies(appProgressCallback);
            ConfigureRawProgressCallback(OnRawProgressUpdate);

            CreateFolderTree();
            DiContainer.Resolve<ILogger>().Log(LogLevel.Notice, "BRANELOR Folder:" + _cachedFolderStructure.GetBranelorFolder());
            DiContainer.Resolve<IMobileApiService>().DumpCache();
            
            ClearDocumentCacheTable();

            try
            {
                // Written before the state machine runs, so a crash or kill mid-sync leaves an
                // Interrupted failure record; the finally block overwrites it with the real
                // outcome.
                new SyncStatus(false, LogLevel.Failure, DateTime.UtcNow, "Interrupted").WriteToFile();

                ResetWorstCase();
                StartSyncFromStep(Definitions.SyncState.Fact_Analysis);
            }
            finally
            {
                // Success means the worst level stayed strictly above Failure. The level's name
                // becomes the status text.
                new SyncStatus(_worstLogLevel > LogLevel.Failure, _worstLogLevel, DateTime.UtcNow, _worstLogLevel.ToString()).WriteToFile();
                ShowFinalStatusAsProgress();
            }
        }

        private void ResetWorstCase()
        {
            // Status is the baseline; only reports with a lower value replace it.
            _worstLogLevel = LogLevel.Status;
        }

        private void ConfigureDebugLog(Logger logger)
        {
            logger.AddLogSubscriber("Debug", LogLevel.UiInfoMessages, logger.DebuggerLogDelegate);
            // Pauses in an attached debugger whenever this subscriber receives an entry; without a
            // debugger it does nothing.
            logger.AddLogSubscriber("Break on error", LogLevel.Error, delegate(LogEntryType type, LogLevel level, string message)
            {
                if (Debugger.IsAttached)
                    Debugger.Break();
            });
        }

        /// <summary>
        /// Rotates the text log: the old "last" file is deleted and the current file becomes the
        /// new "last", so two runs are kept. After the move the current file is normally absent, so
        /// a Starting line opens the new one.
        /// </summary>
        private void ConfigureFileLog(Logger logger)
        {
            var folderStructure = DiContainer.Resolve<IFolderStructure>();
            Directory.EnsureDirectoryExists(folderStructure.GetDatabaseFolder());
            string lastFile = folderStructure.GetLastTextLogPath();

            string currentFile = folderStructure.GetCurrentTextLogPath();
            if (File.Exists(lastFile))
                File.Delete(lastFile);
            if (File.Exists(currentFile))
                File.Move(currentFile, lastFile);
            logger.AddLogSubscriber("File", LogLevel.Notice, LogToFile);
            if (!File.Exists(currentFile))
                LogToFile(LogEntryType.Raw, LogLevel.Status, "Starting...");
        }

        /// <summary>
        /// Opens or creates SyncLog.sdf in the selected folder's database folder, creates its
        /// tables and registers DeviceSyncLog's delegate at Notice.
        /// </summary>
        private void ConfigureSyncLog(Logger logger)
        {
            var folderStructure = DiContainer.Resolve<IFolderStructure>();
            string databasePath = Path.Combine(folderStructure.GetDatabaseFolder(), "SyncLog.sdf");
            var connectionString = SqliteConnectionString.ConnectionStringFromFile(databasePath);
            var dbConnection = new DBConnectionSQLite(connectionString);
            var synclog = new DeviceSyncLog(dbConnection);
            Directory.EnsureDirectoryExists(DiContainer.Resolve<IFolderStructure>().GetDatabaseFolder());
            synclog.CreateDatabaseAndTables();
            logger.AddLogSubscriber(SyncLogLogSubscriberName, LogLevel.Notice, synclog.LoggerDelegate);
        }

        /// <summary>
        /// Opens the current text log, seeks to its end and appends one line per call: UTC time,
        /// numeric level padded to 3, level name padded to 15, and the message, separated by '|'.
        /// Line breaks inside the message become '|', so each entry stays on one line. The file is
        /// opened and closed on every call.
        /// </summary>
        public static void LogToFile(LogEntryType logEntryType, LogLevel logLevel, String message)
        {
            var folderStructure = DiContainer.Resolve<IFolderStructure>();
            var logDirectory = folderStructure.GetCurrentTextLogPath();
            using (System.IO.Stream fs = FileStream.OpenWrite(logDirectory))
            {
                fs.Seek(0, System.IO.SeekOrigin.End);
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs))
                {
                    sw.WriteLine(
                        DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "|" +
                        ((int) logLevel).ToString(CultureInfo.InvariantCulture).PadLeft(3) + "|" +
                        logLevel.ToString().PadRight(15) + "|" +
                        message.Replace("\r\n", "|").Replace("\n", "|"));
                }
            }
        }

        /// <summary>
        /// Clears per-folder state before each folder sync, so nothing from the previous folder's
        /// session, transfers, folder structure or worst level carries over. _state starts at Done
        /// until StartSyncFromStep switches it.
        /// </summary>
        private void Reset()
        {
            _cachedSyncSession = null;
            _cachedSettings = null;
            _uploadFileTransfer = null;
            _downloadFileTransfer = null;
            _worstLogLevel = LogLevel.Status;
            _visitedErrorState = false;
            _processingPendingFilesDoneState = (Definitions.SyncState) (-1); //UNKNOWN
            _syncAttempts = 0;
            _state = Definitions.SyncState.Done;
            _cachedFolderStructure = null;
            _cachedProgressAccumulator = null;
        }
        
        private void CacheDependencies(Action<string, string> appProgressCallback)
        {
            // Gives the accumulator the app's progress callback; OnRawProgressUpdate depends on
            // this field being set.
            _cachedProgressAccumulator = DiContainer.Resolve<ProgressAccumulator>().SetAppProgressCallback(appProgressCallback);
            _cachedSettings = DiContainer.Resolve<IFieldViewSettings>();
            _cachedFolderStructure = DiContainer.Resolve<IFolderStructure>();
        }

        /// <summary>
        /// Reports 100/100 with "Done." unless the worst level fell below Status, in which case the
        /// level name is appended, as in "Done: &lt;level&gt;".
        /// </summary>
        private void ShowFinalStatusAsProgress()
        {
            string desc = "Done.";
            if (_worstLogLevel < LogLevel.Status)
                desc = "Done: " + _worstLogLevel;

            ProgressDelegate(desc, 100, 100);
        }

        /// <summary>
        /// Creates the database, upload and download folders of the selected BRANELOR folder when
        /// they are missing.
        /// </summary>
        private void CreateFolderTree()
        {
            Directory.EnsureDirectoryExists(_cachedFolderStructure.GetDatabaseFolder());
            Directory.EnsureDirectoryExists(_cachedFolderStructure.GetUploadFolder());
            Directory.EnsureDirectoryExists(_cachedFolderStructure.GetDownloadFolder());
        }

        /// <summary>
        /// Switches to the start state, runs the loop, then reports and logs the state it ended in
        /// one more time.
        /// </summary>
        private void StartSyncFromStep(Definitions.SyncState startingState)
        {
            SwitchState(startingState);
            var success = true;
            RunSyncStateMachine(ref success);
            UpdateStatusAndLogState();
        }

        /// <summary>
        /// Cached per folder until Reset clears it.
        /// </summary>
        private ISyncSession GetSyncSession()
        {
            return _cachedSyncSession ?? (_cachedSyncSession = DiContainer.Resolve<ISyncSession>());
        }

        /// <summary>
        /// Reports and logs the current state on entry, then runs it and sets the next state. Steps
        /// run by SyncStepFactory return their own successor; the remaining successors are chosen
        /// here.
        /// </summary>
        protected void ExecuteState(ref bool success)
        {
            UpdateStatusAndLogState();

            switch (_state)
            {
                case Definitions.SyncState.Processing_Pending_Files:
                    CheckPendingFiles();
                    break;

                case Definitions.SyncState.Downloading_Files:
                    // The download result does not choose the next state; SyncStepFactory decides
                    // it from the current state.
                    DownloadFiles();
                    SwitchState(SyncStepFactory.Execute(_state));
                    break;

                case Definitions.SyncState.Set_Sync_Status:
                    // If the server refuses the session, the sync ends at Done. A destructive
                    // clean sync uploads local changes first and then asks for a new database.
                    // Otherwise the normal path continues at Upload_Errors.
                    if (StartSyncSession())
                    {
                        if (IsDestructiveCleanSync())
                        {
                            SwitchStateOnCondition(UploadChanges(),
                                                   Definitions.SyncState.Preparing_New_Database_On_Server,
                                                   Definitions.SyncState.Error);
                        }
                        else
                        {
                            SwitchState(Definitions.SyncState.Upload_Errors);
                        }
                    }
                    else
                    {
                        SwitchState(Definitions.SyncState.Done);
                    }
                    break;

                case Definitions.SyncState.Building_Override_Database_On_Server:
                case Definitions.SyncState.Archive_Files:
                case Definitions.SyncState.Recalculate:
                case Definitions.SyncState.View_Engine_V2_Recreate_Database:
                case Definitions.SyncState.View_Engine_V2_Generate_Indexses:
                case Definitions.SyncState.Downloading_Database:
                case Definitions.SyncState.Upload_Errors:
                case Definitions.SyncState.Fact_Analysis:
                case Definitions.SyncState.Processing_Todos:
                case Definitions.SyncState.Downloading_Element_Images:
                case Definitions.SyncState.Downloading_Database_Evaluation:
                case Definitions.SyncState.Uploading_Logs:
                case Definitions.SyncState.Applying_Delta_Database:
                case Definitions.SyncState.Cleaning_Up:
                    SwitchState(SyncStepFactory.Execute(_state));
                    break;

                case Definitions.SyncState.PurgingData:
                    // Uses the cached session's parameters, which StartSyncSession filled from the
                    // server's reply.
                    SwitchState(SyncStepFactory.Execute(_state, _cachedSyncSession.Parameters));
                    break;

                case Definitions.SyncState.Uploading_Changes:
                    // A failed upload goes to Error instead of archiving.
                    SwitchStateOnCondition(UploadChanges(), Definitions.SyncState.Archive_Files,
                        Definitions.SyncState.Error);
                    break;

                case Definitions.SyncState.Preparing_New_Database_On_Server:
                    PrepareNewDatabaseOnServer();
                    break;

                case Definitions.SyncState.Building_Delta_Database_On_Server:
                    ExecuteStateBuildingDeltaDatabaseOnServer();
                    break;

                case Definitions.SyncState.Customizing_Database_On_Server:
                    ExecuteStateCustomizingDatabaseOnServer();
                    break;

                case Definitions.SyncState.Downloading_Drawings:
                    // Success continues to Uploading_Logs; any failure, including a failed
                    // deep-zoom move, goes to Error.
                    if (DownloadDrawings())
                    {
                        SwitchState(Definitions.SyncState.Uploading_Logs);
                    }
                    else
                    {
                        SwitchState(Definitions.SyncState.Error);
                    }
                    break;

                // Every visit marks the run as failed. On the first visit with a session secret,
                // logs are uploaded before the sync finishes; on later visits, or with no session,
                // it ends at Done.
                case Definitions.SyncState.Error:
                    success = false;
                    // Check whether the session exists on server only on the first visit to this state
                    if (!_visitedErrorState && SessionExistsOnServer())
                    {
                        SwitchState(Definitions.SyncState.Uploading_Logs);
                    }
                    else
                    {
                        SwitchState(Definitions.SyncState.Done);
                    }
                    _visitedErrorState = true;
                    break;

                case Definitions.SyncState.Completing:
                    // The server returns a level for the whole session; it replaces the local
                    // worst level only when it is worse, that is, lower.
                    var lastMsgLevel = GetRPC().CompleteSyncSession(GetSyncSession().SessionId, _worstLogLevel);
                    if (lastMsgLevel < _worstLogLevel)
                        _worstLogLevel = lastMsgLevel;
                    SwitchState(Definitions.SyncState.Done);
                    break;

                default:
                    // An unknown state is logged and sent to Error, so the loop cannot stall on a
                    // state it cannot run.
                    Logger.Log(LogLevel.Error, String.Format(CultureInfo.InvariantCulture, "Sync State {0} not implemented on handheld.  Completing now.", _state));
                    success = false;
                    SwitchState(Definitions.SyncState.Error);
                    break;
            }
        }
    
        /// <summary>
        /// A non-empty secret means StartSyncSession got one from the server; the secret is cleared
        /// before each session request.
        /// </summary>
        private bool SessionExistsOnServer()
        {
            return !String.IsNullOrEmpty(GetSyncSession().SessionSecret);
        }
        
        /// <summary>
        /// Sends only the schema version head, worked out the same way as for a clean sync.
        /// </summary>
        private void ExecuteStateCustomizingDatabaseOnServer()
        {
            var syncParameters = new SyncParameters();
            AppendSchemaVersionHeadJobParameter(syncParameters, CalculateRefDbSchemaVersionHeadForCleanSync());
            SwitchState(SyncStepFactory.Execute(_state, syncParameters));
        }
        
        private void ExecuteStateBuildingDeltaDatabaseOnServer()
        {
            var syncParameters = new SyncParameters("HTTP");
            // The delta build asks for the first two parts of the local Obretia schema version,
            // for example "3.7" from 3.7.12.
            var schemaVersionHead = GetSchmaVersion().GetHead(2).ToString();
            AppendSchemaVersionHeadJobParameter(syncParameters, schemaVersionHead);
            SwitchState(SyncStepFactory.Execute(_state, syncParameters));
        }

        /// <summary>
        /// Formats "SchemaVersionHead=&lt;head&gt;" and appends it with the semicolon separator
        /// after any existing parameters, such as "HTTP".
        /// </summary>
        private static void AppendSchemaVersionHeadJobParameter(SyncParameters syncParameters, string schemaVersionHead)
        {
            var schemaVersionHeadParameter = string.Format("{0}={1}", "SchemaVersionHead", schemaVersionHead);
            syncParameters.AddWithSeparator(schemaVersionHeadParameter, SyncParameters.Semicolon);
        }

        /// <summary>
        /// Non-empty ClearAppData values in the parameters the server returned mark a clean sync
        /// that replaces local data.
        /// </summary>
        private bool IsDestructiveCleanSync()
        {
            return GetSyncSession().Parameters.GetSyncParameterValues(Definitions.SyncParameter.ClearAppData).Length > 0;
        }

        /// <summary>
        /// Each visit counts as one attempt, and the fifth visit in one folder sync fails instead
        /// of resuming again. This caps the returns to Processing_Pending_Files that
        /// RunSyncStateMachine makes after each resumed session completes.
        /// </summary>
        private void CheckPendingFiles()
        {
            _syncAttempts++;

            if (_syncAttempts > 4)
            {
                HandleTooManySyncAttempts();
            }
            else
            {
                ProcessPendingFiles();
            }
        }

        /// <summary>
        /// Deletes everything in the download folder, so the pending files that kept triggering
        /// resumption are gone before the next sync.
        /// </summary>
        private void HandleTooManySyncAttempts()
        {
            Logger.Log(LogLevel.Failure, "Too many sync attempts");
            CleanDownloadFolder();
            SwitchState(Definitions.SyncState.Error);
        }

        private void CleanDownloadFolder()
        {
            var downloadFolderPath = _cachedFolderStructure.GetDownloadFolder();
            var files = Directory.GetFiles(downloadFolderPath);
            foreach (var file in files)
            {
                DiContainer.Resolve<ILogger>().Log(LogLevel.Warning, "Delete file {0}", file);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Looks for leftover files from an earlier sync in this priority order: complete reference
        /// databases, partial reference downloads, complete deltas, work-in-progress deltas from
        /// IFileFlow, then partial delta downloads. Only the first tier with files is used, and its
        /// first file after sorting decides where the sync resumes. A partial download carries a
        /// suffix of 4-2-2--2-2-2 characters followed by .downloading. If no file leads to a
        /// resumption, the sync moves on to Downloading_Files.
        /// </summary>
        private void ProcessPendingFiles()
        {
            _processingPendingFilesDoneState = (Definitions.SyncState) (-1); //UNKNOWN

            var downloadFolder = _cachedFolderStructure.GetDownloadFolder();

            var pendingFiles = GetPendingFiles(downloadFolder, "*." + Definitions.GetRefDbFileExtension());
            if (pendingFiles.Length == 0)
                pendingFiles = GetPendingFiles(downloadFolder, "*." + Definitions.GetRefDbFileExtension() + ".????-??-??--??-??-??.downloading");
            if (pendingFiles.Length != 0)
            {
                Array.Sort(pendingFiles);
                // A reference database resumes by asking the server to prepare a new database and
                // counts as finished when the sync reaches Done.
                ContinueSync(Definitions.SyncState.Preparing_New_Database_On_Server, pendingFiles[0], Definitions.SyncState.Done);
            }

            if (pendingFiles.Length == 0)
            {
                pendingFiles = GetPendingFiles(downloadFolder, "*." + Definitions.GetDownloadDeltaFileExtension());
                if (pendingFiles.Length != 0)
                {
                    Array.Sort(pendingFiles);
                    // A complete delta resumes at building the override database and counts as
                    // finished once Recalculate has run.
                    ContinueSync(Definitions.SyncState.Building_Override_Database_On_Server, pendingFiles[0],
                        Definitions.SyncState.Recalculate);
                }
            }

            if (pendingFiles.Length == 0)
            {
                pendingFiles = DiContainer.Resolve<IFileFlow>().FindWipFiles("*." + Definitions.GetDownloadDeltaFileExtension());
                if (pendingFiles.Length != 0)
                {
                    Array.Sort(pendingFiles);
                    // A work-in-progress delta needs only Recalculate, which is both its resume
                    // state and its finishing state.
                    ContinueSync(Definitions.SyncState.Recalculate, pendingFiles[0], Definitions.SyncState.Recalculate);
                }
            }

            if (pendingFiles.Length == 0)
            {
                pendingFiles = GetPendingFiles(downloadFolder,
                    "*." + Definitions.GetDownloadDeltaFileExtension() + ".????-??-??--??-??-??.downloading");
                if (pendingFiles.Length != 0)
                {
                    Array.Sort(pendingFiles);
                    ContinueSync(Definitions.SyncState.Building_Override_Database_On_Server, pendingFiles[0],
                        Definitions.SyncState.Recalculate);
                }
            }

            // ContinueSync sets the done state only when it accepts a file, so this test means
            // nothing was resumed.
            if (_processingPendingFilesDoneState == (Definitions.SyncState) (-1))
                SwitchState(Definitions.SyncState.Downloading_Files);
        }

        /// <summary>
        /// Builds "HTTP;" followed by the databases the session marked for replacement, adds the
        /// schema version head, and lets SyncStepFactory run the step with those parameters.
        /// </summary>
        private void PrepareNewDatabaseOnServer()
        {
            var syncParameters = new SyncParameters("HTTP;" + DiContainer.Resolve<ISyncSession>().GetDatabasesMarkedForReplace());
            AppendSchemaVersionHeadJobParameter(syncParameters, CalculateRefDbSchemaVersionHeadForCleanSync());
            SwitchState(SyncStepFactory.Execute(_state, syncParameters));
        }

        /// <summary>
        /// Returns the lower of the two major.minor heads: with sync code 5.3 and app 5.1 the
        /// result is "5.1"; with app 5.4 it is "5.3".
        /// </summary>
        private string CalculateRefDbSchemaVersionHeadForCleanSync()
        {
            var serverSchemaVersionHead = DiContainer.Resolve<IVersions>().GetSyncCodeVersion()
                .GetHead(2);

            var phoneAppVersion = DiContainer.Resolve<IPlatform>().UiAppVersion;
            var phoneAppVersionHead = VersionNumber.FromString(phoneAppVersion)
                .GetHead(2);

            // Durning a clean sync, the server must build a Reference Database that matches
            // the appversion on the phone unless phone app is ahead of the SyncCode
            if (phoneAppVersionHead <= serverSchemaVersionHead)
            {
                serverSchemaVersionHead = phoneAppVersionHead;
            }
  
            return serverSchemaVersionHead.ToString();
        }

        /// <summary>
        /// Forwards only percentA; the message and the second percentage go out as an empty string
        /// and 0.
        /// </summary>
        public void SetChunkProgress(string progress, int percentA, int PercentB)
        {
            if (ProgressDelegate != null) ProgressDelegate(string.Empty, percentA, 0);
        }

        /// <summary>
        /// Runs one state per pass until Done or cancellation. While a pending-file resumption is
        /// active, finishing the resume's done state jumps to Uploading_Logs. Finishing Completing
        /// resets the worst level, returns to Processing_Pending_Files and clears the session ID,
        /// so further pending files can be resumed before normal downloading. Any exception goes to
        /// StateMachineExceptionHandler and becomes Error, so a failed step does not end the loop
        /// by itself.
        /// </summary>
        protected void RunSyncStateMachine(ref bool success)
        {
            while (_state != Definitions.SyncState.Done && !CancelSync.IsCancelled())
            {
                var stateBefore = _state;

                // Exceptions should be handled and not interrupt the state machine
                try
                {
                    ExecuteState(ref success);

                    if (_processingPendingFilesDoneState != (Definitions.SyncState) (-1)) // UNKNOWN
                    {
                        // stateBefore is the state that just ran; comparing it, rather than
                        // _state, catches the pass that finished the resumed step.
                        if (stateBefore == _processingPendingFilesDoneState)
                            SwitchState(Definitions.SyncState.Uploading_Logs);
                        else if (stateBefore == Definitions.SyncState.Completing)
                        {
                            // Completing may have lowered the level for the resumed session;
                            // resetting it keeps that result from counting against the rest of the
                            // sync.
                            _worstLogLevel = LogLevel.Status;
                            SwitchState(Definitions.SyncState.Processing_Pending_Files);
                            //we have finished the delta now we reset the session ID and let it continue as normal
                            DiContainer.Resolve<ISyncSession>().SessionId = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    new StateMachineExceptionHandler().HandleException(ex);
                    SwitchState(Definitions.SyncState.Error);
                }
            }

            if (CancelSync.IsCancelled())
            {
                Logger.Log(LogLevel.Failure, String.Format("Sync cancelled: {0}", CancelSync.CancelStatus));
            }
        }

        /// <summary>
        /// Only assigns the field. Status updates come from UpdateStatusAndLogState at the start of
        /// the next ExecuteState.
        /// </summary>
        protected void SwitchState(Definitions.SyncState state)
        {
            if (_state != state)
            {
                _state = state;
            }
        }

        private void SwitchStateOnCondition(bool condition, Definitions.SyncState trueState,
            Definitions.SyncState falseState)
        {
            if (condition)
            {
                SwitchState(trueState);
            }
            else
            {
                SwitchState(falseState);
            }
        }

        public virtual Definitions.SyncState GetState()
        {
            return _state;
        }

        /// <summary>
        /// Skipped once the user cancels, so the UI keeps showing the last state from before the
        /// cancel.
        /// </summary>
        protected void UpdateStatusAndLogState()
        {
            if (CancelSync.IsCancelled())
            {
                // Do not update any status if sync was cancelled by user
                return;
            }

            UpdateStepStatus();
            LogStateEntry();
        }

        /// <summary>
        /// Turns the state name into a status line, so Downloading_Drawings becomes "Downloading
        /// Drawings...". Fact_Analysis, the starting state, is not logged.
        /// </summary>
        private void LogStateEntry()
        {
            if (_state == Definitions.SyncState.Fact_Analysis)
            {
                return;
            }
            var message = _state.ToString().Replace("_", " ");
            Logger.Log(LogLevel.Status, message + "...");
        }

        /// <summary>
        /// On each state entry, passes the new state to the display delegate and sends a progress
        /// report of empty text with -1 and -1.
        /// </summary>
        private void UpdateStepStatus()
        {
            if (_stateDisplayDelegate != null)
            {
                _stateDisplayDelegate(_state);
            }
            if (ProgressDelegate != null)
            {
                ProgressDelegate("", -1, -1);
            }
        }

        /// <summary>
        /// Deletes every file in the archive folder, creating the folder first if needed;
        /// CancelSync.Check runs before each deletion.
        /// </summary>
        private void ClearArchiveFolder()
        {
            Directory.EnsureDirectoryExists(_cachedFolderStructure.GetArchiveFolder());
            foreach (String archive in (DiContainer.Resolve<IDirectory>()).GetFiles(_cachedFolderStructure.GetArchiveFolder()))
            {
                CancelSync.Check();
                File.Delete(archive);
            }
        }

        /// <summary>
        /// Clears the archive and the old session secret, then rebuilds the parameters from scratch
        /// with the schema versions of the Obretia and element-images databases, comma separated.
        /// The RPC may rewrite the parameter string and returns a sync ID and session secret, both
        /// of which are stored on the session. Device diagnostics are logged whether or not the
        /// start succeeded; the RPC result is returned.
        /// </summary>
        private bool StartSyncSession()
        {
            bool success;
            _visitedErrorState = false;

            ClearArchiveFolder();

            var deviceInfo = DiContainer.Resolve<IDeviceInfo>();
            var syncOptions = DiContainer.Resolve<SyncType>();
            SyncParameters syncParameters = GetSyncSession().Parameters;
            string syncID = string.Empty;
            string sessionSecret;
            // We clean the sessionSecret to be requested on next RPCCall
            GetSyncSession().SessionSecret = string.Empty;

            syncParameters.Clear();
            syncParameters.AddWithSeparator(GetSchemaVersionParameter(_cachedFolderStructure.GetObretiaDatabasePath()),
                SyncParameters.Comma);
            syncParameters.AddWithSeparator(
                GetSchemaVersionParameter(_cachedFolderStructure.GetElementImagesDatabasePath()), SyncParameters.Comma);

            string syncParametersString = GetSyncSession().Parameters.ParameterString;

            success = GetRPC().StartSyncSession(GetSyncSession().SessionId, _cachedSettings.DeviceName,
                _cachedSettings.DevicePassword,
                deviceInfo.GetDeviceDatabaseSource(), deviceInfo.GetDeviceDatabaseInstance(), deviceInfo.GetUniqueId(),
                DiContainer.Resolve<IVersions>().GetSyncCodeVersion().ToString(), ref syncParametersString, out syncID,
                out sessionSecret, false, syncOptions.IsOvernightSync,  syncOptions.IsUploadOnly);

            // Keep the received session secret
            GetSyncSession().SessionSecret = sessionSecret;
            // Later steps read the server's version of the parameters, including any ClearAppData
            // values.
            GetSyncSession().Parameters.ParameterString = syncParametersString;

            // The sync ID is logged at Critical when the session could not be started, and at
            // Status otherwise.
            Logger.Log(success ? LogLevel.Status : LogLevel.Critical, syncID);
            Logger.Log(LogLevel.Notice, "Settings:\r\n" + _cachedSettings.GetLogString());
            Logger.Log(LogLevel.Notice, "Build:DEBUG");  // Used for anonymous stats collection!
            Logger.Log(LogLevel.Notice, "BuildVariable:STORE:TRUE"); // Used for anonymous stats collection!                 
            Logger.Log(LogLevel.Notice, String.Format("DeviceInfo:SYNCOSPLATFORM: {0}", DiContainer.Resolve<IPlatform>().GetPlatform()));
            Logger.Log(LogLevel.Notice, deviceInfo.GetRuntimeVersionInfo());
            foreach (String info in deviceInfo.GetGeneralDeviceInfo())
                Logger.Log(LogLevel.Notice, info);

            LogTls12Capability();

            Logger.Log(LogLevel.Notice, "Network address: " + deviceInfo.GetNetworkAddress());
            return success;
        }

        /// <summary>
        /// Runs only where the platform supports it: saves the TLS settings, forces TLS 1.2, makes
        /// one API call, and logs either success or the chained exception messages. PopState in the
        /// finally block restores the saved settings even when the probe throws.
        /// </summary>
        private void LogTls12Capability()
        {
            // Let the world know if we're open to future denial-of-service attempts:
            var tls = DiContainer.Resolve<ITlsEnforcement>();
            if (tls.IsSupported)
            {
                tls.PushState();
                try
                {
                    tls.EnforceTls12();
                    TryASyncApiCall();
                    Logger.Log(LogLevel.Notice, "Tls12Probe:Success");
                }
                catch (Exception ex)
                {
                    var message = ConcatenateMessages(ex);
                    Logger.Log(LogLevel.Notice, "Tls12Probe:Exception:"+message);
                }
                finally
                {
                    tls.PopState();
                }
            }
        }

        /// <summary>
        /// Calls GetTimeUTC without awaiting the returned task.
        /// </summary>
        private static void TryASyncApiCall()
        {
            // Ignore result 'Task<DateTime>':
            DiContainer.Resolve<RPCClient>().GetTimeUTC();
        }

        /// <summary>
        /// Joins messages from outermost to innermost with '|', giving for example "Send
        /// failed|Connection reset".
        /// </summary>
        private string ConcatenateMessages(Exception exception)
        {
            if (exception.InnerException == null)
            {
                return exception.Message;
            }
            return exception.Message + "|" + ConcatenateMessages(exception.InnerException);
        }

        /// <summary>
        /// Acts only when the pending file belongs to this device. It then records the state that
        /// finishes the resumption, starts a new server session with the session ID taken from the
        /// file, and jumps to the resume state. StartSyncSession's result is not checked here.
        /// </summary>
        protected void ContinueSync(Definitions.SyncState syncState, String pendingFile, Definitions.SyncState completeState)
        {
            if (FileBelongsOnDevice(syncState, pendingFile, completeState))
            {
                _processingPendingFilesDoneState = completeState;
                StartSyncSession();
                SwitchState(syncState);
            }
        }

        /// <summary>
        /// A file name without '$' counts as belonging to this device and leaves the session ID
        /// unchanged. With '$', the text before it must match the configured device name ignoring
        /// case, so "tab01$..." matches "TAB01". A mismatch logs an error and switches to Error,
        /// but the continuation and session ID are still recorded.
        /// </summary>
        private bool FileBelongsOnDevice(Definitions.SyncState syncState, String pendingFile,
            Definitions.SyncState completeState)
        {
            var fileIsForThisDevice = true;

            String pendingFileName = Path.GetFileName(pendingFile);

            int indxOfDollarSign = pendingFileName.IndexOf('$');
            if (indxOfDollarSign >= 0)
            {
                String pendingFileDeviceName = pendingFileName.Substring(0, indxOfDollarSign);

                fileIsForThisDevice = pendingFileDeviceName.Equals(_cachedSettings.DeviceName, StringComparison.OrdinalIgnoreCase);
                if (!fileIsForThisDevice)
                {
                    Logger.Log(LogLevel.Error, "The files found on this device appear to have come from device " +
                                               pendingFileDeviceName);
                    SwitchState(Definitions.SyncState.Error);
                }

                LogContinuation(syncState, GetSessionID(pendingFile), completeState);
            }
            return fileIsForThisDevice;
        }

        /// <summary>
        /// Sets the session ID that StartSyncSession then reads through GetSyncSession.
        /// </summary>
        private static void LogContinuation(Definitions.SyncState syncState, string sessionID, Definitions.SyncState completeState)
        {
            DiContainer.Resolve<ISyncSession>().SessionId = sessionID;
            Logger.Log(LogLevel.Status, "Continuing from previous sync attempt. " + sessionID + ":" +
                                            syncState.ToString() + "-" + completeState.ToString());
        }

        /// <summary>
        /// Searches only the top level of the folder with a wildcard pattern and logs just the
        /// first match; callers sort the results themselves.
        /// </summary>
        private String[] GetPendingFiles(string folder, string pattern)
        {
            String[] pendingFiles = Directory.GetFiles(folder, pattern);
            if (pendingFiles.Length != 0)
            {
                Logger.Log(LogLevel.Notice, "Found pending file:" + pendingFiles[0]);
            }
            return pendingFiles;
        }

        private bool UploadChanges()
        {
            Directory.EnsureDirectoryExists(_cachedFolderStructure.GetUploadFolder());
            MoveFilesToUploadFolder(Path.Combine(_cachedFolderStructure.GetBranelorFolder(), "Logs"));
            MoveFilesToUploadFolder(Path.Combine(_cachedFolderStructure.GetBranelorFolder(), "Uploads"));
            MoveFilesToUploadFolder(Path.Combine(_cachedFolderStructure.GetBranelorFolder(), "Errors"));
            return GetUploadFileTransfer().Upload(_cachedFolderStructure.GetUploadFolder());
        }

        private void MoveFilesToUploadFolder(string sourceFolder)
        {
            string uploadFolder = _cachedFolderStructure.GetUploadFolder();
            Directory.EnsureDirectoryExists(uploadFolder);
            Directory.EnsureDirectoryExists(sourceFolder);
            foreach (string file in Directory.GetFiles(sourceFolder))
            {
                string newFileName = System.IO.Path.GetFileNameWithoutExtension(file) + "." +
                                     DateTime.UtcNow.ToString("yyyy-MM-dd--HH-mm-ss", CultureInfo.InvariantCulture) +
                                     System.IO.Path.GetExtension(file);
                string newPath = Path.Combine(uploadFolder, newFileName);
                Logger.Log(LogLevel.Notice, "MoveFilesToUploadFolder:\"" + file + "\" to \"" + newPath + "\"");
                File.Move(file, newPath);
            }
        }

        /// <summary>
        /// Downloaded files are removed from the server after every attempt, even a failed one, and
        /// the result of that removal is not checked here.
        /// </summary>
        private bool DownloadFiles()
        {
            Directory.EnsureDirectoryExists(_cachedFolderStructure.GetDownloadFolder());
            bool success = GetDownloadFileTransfer().Download(_cachedFolderStructure.GetDownloadFolder(), ProgressDelegate);
            RemoveDownloadedFilesFromServer();
            if (!success)
                Logger.Log(LogLevel.Failure, "DownloadFiles() failed");
            return success;
        }

        /// <summary>
        /// Sends the bare names of all files now in the download folder so the server can drop
        /// them. Any exception is logged as a warning and reported as false instead of being
        /// thrown.
        /// </summary>
        private bool RemoveDownloadedFilesFromServer()
        {
            bool success = false;
            try
            {
                string[] files = Directory.GetFiles(_cachedFolderStructure.GetDownloadFolder());
                for (int i = 0; i < files.Length; i++)
                {
                    files[i] = System.IO.Path.GetFileName(files[i]);
                }
                success = GetRPC().RemoveDownloadFiles(GetSyncSession().SessionId,
                    GetSyncSession().SessionSecret, files);
            }
            catch (Exception ex)
            {
                success = false;
                Logger.Log(LogLevel.Warning, "RemoveDownloadedFilesFromServer(): Fail:" + ex.Message);
            }
            return success;
        }

        /// <summary>
        /// Writes a .nomedia marker, downloads, and removes the downloaded files from the server.
        /// Each "*.deepzoom.zip" is then moved into the project's deep zoom folder, keyed by the
        /// first 36 characters of its name. The old _images folder and zip for that key are deleted
        /// first, so stale extracted images are not kept next to a new zip. On any error the source
        /// zip is deleted, success becomes false, and the remaining zips stay in the download
        /// folder.
        /// </summary>
        private bool DownloadDrawings()
        {
            int projectId = GetProjectId();
            // The target folder depends on the ProjectID read from the Obretia database.
            string deepZoomLocation = _cachedFolderStructure.GetDeepZoomFolder(projectId);
            Directory.EnsureDirectoryExists(deepZoomLocation);
            /* 
             * Setting no media file to locate selected project's b4a drawing
             * to avoid Android gallery for importing drawing 
             */
            using (System.IO.Stream fs = FileStream.OpenWrite(Path.Combine(deepZoomLocation, ".nomedia")))
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs))
                sw.WriteLine("The presence of this .nomedia file prevents the Android gallery from scanning it for images");

            Directory.EnsureDirectoryExists(_cachedFolderStructure.GetDownloadFolder());
            bool success = GetDownloadFileTransfer().Download(_cachedFolderStructure.GetDownloadFolder(), ProgressDelegate);
            if (success)
                success = RemoveDownloadedFilesFromServer();

            if (success)
            {
                string[] deepZooms = Directory.GetFiles(_cachedFolderStructure.GetDownloadFolder(), "*.deepzoom.zip");
                foreach (string deepZoom in deepZooms)
                {
                    CancelSync.Check();
                    try
                    {
                        string deepZoomFolder = Path.Combine(_cachedFolderStructure.GetDeepZoomFolder(projectId),
                            System.IO.Path.GetFileName(deepZoom).Substring(0, 36) + "_images");
                        // A zip named with 36 characters followed by ".deepzoom.zip" maps to those
                        // 36 characters plus "_images" and ".deepzoom.zip" in the project folder.
                        // A shorter name makes Substring throw, and the catch below handles it.
                        if (Directory.Exists(deepZoomFolder))
                            Directory.Delete(deepZoomFolder, true);
                        string deepZoomFile = Path.Combine(_cachedFolderStructure.GetDeepZoomFolder(projectId),
                            System.IO.Path.GetFileName(deepZoom).Substring(0, 36) + ".deepzoom.zip");
                        if (File.Exists(deepZoomFile))
                            File.Delete(deepZoomFile);
                        File.Move(deepZoom, deepZoomFile);
                    }
                    catch (Exception ex)
                    {
                        success = false;
                        Logger.Log(LogLevel.Status, "Error in " + deepZoom);
                        Logger.Log(LogLevel.Critical, ex);
                        if (File.Exists(deepZoom))
                            File.Delete(deepZoom);
                        break;
                    }
                    // Deletes the source zip if the move left it in place.
                    if (File.Exists(deepZoom))
                        File.Delete(deepZoom);
                }
            }

            return success;
        }

        /// <summary>
        /// Reads ProjectID from tbl_DVC_Device in the selected folder's Obretia database and
        /// converts it with invariant culture.
        /// </summary>
        private int GetProjectId()
        {
            using (
                DBConnection connection =
                    new DBConnectionSQLite(
                        DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(_cachedFolderStructure.GetObretiaDatabasePath())))
            {
                object scalar = new DbQueryBuilder(connection.GetDbConnection(), "SELECT ProjectID FROM tbl_DVC_Device").ExecuteScalar();
                return Convert.ToInt32(scalar, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Reads the version string of the selected Obretia database through IVersions and parses
        /// it for the delta build's schema head.
        /// </summary>
        private VersionNumber GetSchmaVersion()
        {
            using (DBConnection connection =
                new DBConnectionSQLite(
                    DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(_cachedFolderStructure.GetObretiaDatabasePath())))
            {
                String schemaVersion =
                    DiContainer.Resolve<IVersions>().GetSchemaVersion(connection.GetDbConnection());
                return VersionNumber.FromString(schemaVersion);
            }
        }

        /// <summary>
        /// Created on first use and cached until Reset clears it for the next folder.
        /// </summary>
        protected IUploadFileTransferHttp GetUploadFileTransfer()
        {
            return _uploadFileTransfer ?? (_uploadFileTransfer = DiContainer.Resolve<IUploadFileTransferHttp>());
        }

        protected IGeneralDownloadFileTransferHttp GetDownloadFileTransfer()
        {
            return _downloadFileTransfer ?? (_downloadFileTransfer = DiContainer.Resolve<IGeneralDownloadFileTransferHttp>());
        }

        /// <summary>
        /// A reference database file takes whatever ID resetting the session leaves behind; any
        /// other file takes the ID from its name.
        /// </summary>
        private String GetSessionID(String wipFilePath)
        {
            String result;
            if (IsRefDbFile(wipFilePath))
            {
                var session = DiContainer.Resolve<ISyncSession>();
                session.Reset();
                result = session.SessionId;
            }
            else
            {
                result = GetSessionIDFromFile(wipFilePath);
            }
            return result;
        }

        /// <summary>
        /// Keeps the text before '$', the '$' itself and the 14 characters after it, so "TAB01$"
        /// followed by 20 characters gives a 20-character ID. Fewer than 14 characters after '$'
        /// make Substring throw.
        /// </summary>
        private static string GetSessionIDFromFile(string wipFilePath)
        {
            string filename = System.IO.Path.GetFileName(wipFilePath);
            string sessionID = filename.Substring(0, filename.IndexOf('$') + 15);
            return sessionID;
        }

        /// <summary>
        /// Compares only the last extension, ignoring case, so a partial ".downloading" file is not
        /// treated as a reference database.
        /// </summary>
        private bool IsRefDbFile(string file)
        {
            string extension = Path.GetExtension(file);
            string refDbFileExtension = "." + Definitions.GetRefDbFileExtension();
            return extension.Equals(refDbFileExtension, StringComparison.OrdinalIgnoreCase);
        }

        private string GetSchemaVersionParameter(string databasePath)
        {
            string param = string.Empty;
            if (File.Exists(databasePath))
            {
                using (DBConnection connection =
                    new DBConnectionSQLite(
                        DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(databasePath)))
                {
                    String schemaVersion =
                        DiContainer.Resolve<IVersions>()
                            .GetSchemaVersion(connection.GetDbConnection());
                    if (schemaVersion.Length > 0)
                        param += "DBVersion:" + System.IO.Path.GetFileName(databasePath) + "=" + schemaVersion;
                }
            }

            return param;
        }

        /// <summary>
        /// Scales the step number to a percentage with integer division by 22, so step 11 gives 50
        /// and step 7 gives 31.
        /// </summary>
        internal int GetOverallProgress()
        {
            return GetOverallProgressStep() * 100 / 22;
        }

        public int GetOverallProgressStep()
        {
            return SyncStepFactory.GetStepNumber(_state);
        }

        public ProgressAccumulator GetProgressAccumulator()
        {
            return _cachedProgressAccumulator;
        }

        /// <summary>
        /// SetupAndSync catches this type, logs a critical message and syncs no further folders.
        /// </summary>
        public class FrontendCloseDatabaseFailedException : Exception
        {
        }

        /// <summary>
        /// Keeps the lowest level seen, but only while Definitions marks the current state as
        /// critical to the user, so problems in other steps leave the final status unchanged.
        /// </summary>
        private void WorstCaseLogDelegate(LogEntryType logEntryType, LogLevel logLevel, String message)
        {
            if (logLevel < _worstLogLevel)
            {
                if (Definitions.IsStepCriticalToUser(_state))
                {
                    _worstLogLevel = logLevel;
                }
            }
        }

        public LogLevel GetWorstLogLevel()
        {
            return _worstLogLevel;
        }

        /// <summary>
        /// Resolved again on every call instead of being cached.
        /// </summary>
        private static RPCClient GetRPC()
        {
            return DiContainer.Resolve<RPCClient>();
        }
    }
}
