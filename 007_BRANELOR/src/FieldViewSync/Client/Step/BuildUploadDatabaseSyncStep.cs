/*
 * Builds the delta database of local changes for upload and, when every table succeeds, moves it
 * to the upload folder and clears the local change flags. BindDependencies must run first, because
 * it sets the folder structure and the progress callback used throughout. Execute checks that the
 * main and element-image databases exist, either on disk or in the session's DatabaseFile
 * parameters. It then empties old deltas from the build folder and creates the delta at a
 * session-named path with schema and source tables. Next it copies each upload table in server
 * merge order under a dirty-flag audit. Only on full success does the state move to
 * UploadingChanges; on any failure the state is left as it was.
 */
using System;
using System.Data.Common;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using BRANELOR.Framework;
using BRANELOR.Utils;
using BRANELOR.Data;
using FieldViewSync.Instrumentation.DirtyFlagAudit;
using FieldViewSync.Utils;
using FieldViewSync.Io;

namespace FieldViewSync.Client.Step
{
    public class BuildUploadDatabaseSyncStep : SyncStep, IBuildUploadDatabaseSyncStep
    {
        private const BRANELOR.Sync.Definitions.SyncState UploadingChanges = SyncState.UploadingChanges_4;
        /// <summary>
        /// Tables finished in the build loop; it feeds the percentage passed to SetProgress.
        /// </summary>
        private int _progressCount;
        /// <summary>
        /// Tables visited during acknowledgement. It is incremented before reporting, so the last
        /// table reports 100.
        /// </summary>
        private int _acknowledgeProgressCounter;
        private IFolderStructure _folderStructure;
        /// <summary>
        /// Assigned in BindDependencies; invoking it while still null throws
        /// NullReferenceException.
        /// </summary>
        public ProgressPercentDelegate SetProgress { get; set; }

        public override BRANELOR.Sync.ISyncStep BindDependencies()
        {
            _folderStructure = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();
            SetProgress = FieldView.Sync.DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate;
            return this;
        }

        public override BRANELOR.Sync.ISyncStep Execute()
        {
            if (PrepareFoldersAndBuildUploadDatabase())
            {
                SwitchState(UploadingChanges);
            }
            return this;
        }

        private bool PrepareFoldersAndBuildUploadDatabase()
        {
            bool success = false;
            // When a database is missing, nothing is created or deleted and false is returned.
            if (CheckDatabasesExist())
            {
                success = true;
                // Removes every file with the delta extension from the build folder before the new
                // delta is created there.
                PrepareTheBuildFolder();

                using (var sourceConnection = CreateSourceConnection())
                {
                    var destinationDbEngine = CreateDestinationDbEngine();
                    var destinationConnection = destinationDbEngine.GetConnection();
                    // The schema version read from the source decides both the table classes used
                    // and the value written into the delta's schema table.
                    string schemaVersion = FieldView.Sync.DiContainer.Resolve<FieldViewSync.Core.IVersions>().GetSchemaVersion(sourceConnection.GetDbConnection());
                    // The same ordered array drives both the build loop and acknowledgement.
                    var tableClasses = SchemaVersion.GetTableClasses(schemaVersion, SchemaVersion.Table.ServerMergeProcessingOrder, destinationDbEngine.GetEngineType());
                    try
                    {
                        CreateDatabaseAndTables(destinationConnection, destinationDbEngine, 
                            schemaVersion, sourceConnection);

                        DirtyFlagAudit dirtyFlagAudit = new DirtyFlagAudit(sourceConnection, destinationConnection);
                        if (dirtyFlagAudit != null)
                        {
                            // Setup runs after the delta tables exist and before any table is
                            // copied. CheckTable follows each table, and CollateAndReportResults
                            // receives the final success value.
                            dirtyFlagAudit.Setup();
                        }
                        _progressCount = 0;
                        // Stops at the first table that fails, after that table has still been
                        // audited; _progressCount counts only completed tables.
                        foreach (var type in tableClasses)
                        {
                            CancelSync.Check();
                            success = BuildUploadTable(type, tableClasses, sourceConnection, destinationDbEngine);
                            if(dirtyFlagAudit != null)
                            {
                                dirtyFlagAudit.CheckTable(type);
                            }
                            if (!success)
                                break;
                            _progressCount++;
                        }
                        if (dirtyFlagAudit != null)
                        {
                            dirtyFlagAudit.CollateAndReportResults(success);
                        }
                    }
                    finally
                    {
                        // Runs even on an exception or cancellation. The source connection is
                        // released separately by its using block.
                        destinationConnection.Close();
                        destinationConnection.Dispose();
                    }

                    // Runs only if every table was built, and after the delta connection has been
                    // closed.
                    if (success)
                    {
                        MoveDeltaToUploadFolder(GetDeltaPath());
                        // Change flags are reset only after the delta is in the upload folder, so
                        // a failed build leaves local changes still flagged.
                        AcknowledgeChanges(tableClasses, sourceConnection);
                    }
                }
            }
            return success;
        }

        void MoveDeltaToUploadFolder(string deltaPath)
        {
            // The upload folder is created if missing, and the delta keeps its file name.
            Directory.EnsureDirectoryExists(_folderStructure.GetUploadFolder());
            FieldViewSync.Io.File.Move(deltaPath,
                Path.Combine(_folderStructure.GetUploadFolder(), FieldViewSync.Io.Path.GetFileName(deltaPath)));
        }

        void PrepareTheBuildFolder()
        {
            Directory.EnsureDirectoryExists(_folderStructure.GetBuildFolder());
            string[] uploadFiles = Directory.GetFiles(_folderStructure.GetBuildFolder(), "*." + Definitions.GetUploadDeltaFileExtension());
            foreach (var file in uploadFiles)
            {
                FieldViewSync.Io.File.Delete(file);
            }
        }

        private DBEngine CreateDestinationDbEngine()
        {
            // Same session-based path as the later move, so the file built here is the one moved.
            string deltaPath = GetDeltaPath();

            return DBEngine.Create(
                FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IPlatform>()
                .GetDeviceDatabaseConnectionString(deltaPath));
        }

        private void CreateDatabaseAndTables(DBConnection destinationConnection, DBEngine destinationDbEngine, string schemaVersion, DBConnection sourceConnection)
        {
            CreateUploadDatabase(destinationConnection);
            destinationDbEngine.CreateSchemaVersionTable(schemaVersion);
            destinationDbEngine.CreateDatabaseSourceTable(sourceConnection);
            CreateTables(sourceConnection);
        }

        private void CreateUploadDatabase(DBConnection connection)
        {
            // Create table replaced with this as we don't want to DELETE FROM when setup on open
            string fileName = connection.GetFileName();
            if (!FieldViewSync.Io.File.Exists(fileName))
            {
                connection.CreateDatabase();
            }
        }

        private static void CreateTables(DBConnection sourceConnection)
        {
            // The BasePod files may have extra columns to support Devicecustomvalues
            // To avoid them being included in the merge with the Project databases, after
            // the last full download we added Priority separation.
            // Now, to avoid these custom columns travelling to the upload database we
            // have to create a version of the tables (that are not transmitted in the Project db)
            // without the extra columns
            string[] syncTables = FieldView.Sync.DiContainer.Resolve<ISyncSession>().Parameters.GetSyncParameterValues(BRANELOR.Sync.Definitions.SyncParameter.SyncTable);
            foreach(string tableName in syncTables)
            {
                // Each SyncTable parameter value is joined to a fixed type-name prefix and
                // instantiated. The table is recreated on the source connection, not on the delta.
                TableDefinitionDevice table = (TableDefinitionDevice)FieldView.Sync.DiContainer.Resolve<IReflectionUtils>().CreateInstance("BRANELOR.Sync.TableDefinition_" + tableName);
                table.ReCreateTable(sourceConnection);
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "RebuildTableBeforeCD:Success:" + table.GetTableNameAndVersion());
            }
        }

        /// <summary>
        /// Returns true for tables without the Upload option or absent from the source. Example:
        /// with 20 tables and 3 done, the percentage sent is 3 * 100 / 20 = 15.
        /// </summary>
        private bool BuildUploadTable(Type type, Type[] tableClasses, DBConnection sourceConnection, DBEngine destinationDbEngine)
        {
            bool success = true;
            TableDefinitionDevice tableDefinition = (TableDefinitionDevice)Activator.CreateInstance(type);
            
            // Bitwise test, so other option flags set alongside Upload do not matter.
            if ((tableDefinition.GetSyncOptions() & TableDefinition.SyncOptions.Upload) != 0)
            {
                SetProgress(tableDefinition.GetTableName(), _progressCount * 100 / tableClasses.Length, -1);

                // Tables not being sent after an Android tablet Reset are very small so may not have been created
                if (sourceConnection.GetTables(tableDefinition.GetTableName()).Count > 0)
                {
                    success = tableDefinition.BuildUploadDeltaTable(sourceConnection, destinationDbEngine, SetProgress);
                }
            }
            // Checked after every table, including ones skipped for lacking the Upload option.
            CancelSync.Check();
            return success;
        }

        private void AcknowledgeChanges(Type[] tableClasses, DBConnection sourceConnection)
        {
            // A percentage of -1 is sent before any table has been acknowledged, and 100 once all
            // are done.
            SetProgress("Acknowledging", -1, -1);
            _acknowledgeProgressCounter = 0;
            foreach (var type in tableClasses)
            {
                AcknowledgeTable(tableClasses, sourceConnection, type);
            }
            SetProgress("Acknowledging:Done", 100, -1);
        }

        private void AcknowledgeTable(Type[] tableClasses, DBConnection sourceConnection, Type type)
        {
            _acknowledgeProgressCounter++;
            TableDefinitionDevice tableDefinition = (TableDefinitionDevice)Activator.CreateInstance(type);
            if ((tableDefinition.GetSyncOptions() & TableDefinition.SyncOptions.Upload) != 0)
            {
                // With 20 tables the last one reports 20 * 100 / 20 = 100. Tables without Upload
                // still advance the counter but report nothing.
                SetProgress("Acknowledging:" + tableDefinition.GetTableName(), _acknowledgeProgressCounter * 100 / tableClasses.Length, -1);
                tableDefinition.ResetChangeDetection(sourceConnection);
            }
        }

        /// <summary>
        /// Depends on the session id, so SessionId must be set before this step runs;
        /// CheckConnectionSyncStep sets it.
        /// </summary>
        private string GetDeltaPath()
        {
            return FieldViewSync.Io.Path.Combine(_folderStructure.GetBuildFolder(), 
                Definitions.GetUploadDeltaFileName(FieldView.Sync.DiContainer.Resolve<ISyncSession>().SessionId));
        }

        private DBConnectionSQLite CreateSourceConnection()
        {
            var connection = new DBConnectionSQLite(
                FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IPlatform>()
                .GetDeviceDatabaseConnectionString(_folderStructure.GetObretiaDatabasePath()));
            return connection;
        }

        /// <summary>
        /// Both databases are checked even after one fails, so each missing file is logged. A
        /// database counts as present if it is on disk or its name appears, case-insensitively, in
        /// the DatabaseFile parameters.
        /// </summary>
        private bool CheckDatabasesExist()
        {
            bool success = true;
            IFile file = FieldView.Sync.DiContainer.Resolve<IFile>();
            string[] databaseFiles = FieldView.Sync.DiContainer.Resolve<ISyncSession>().Parameters.GetSyncParameterValues(SyncParameter.DatabaseFile);
            if (!file.Exists(_folderStructure.GetObretiaDatabasePath()))
            {
                if (!StringUtils.ExistsCaseInsensitiveInvariant(databaseFiles, _folderStructure.GetObretiaDatabaseFileName()))
                {
                    success = false;
                    Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Warning, "Database missing:" + _folderStructure.GetObretiaDatabaseFileName());
                }
            }
            if (!file.Exists(_folderStructure.GetElementImagesDatabasePath()))
            {
                if (!StringUtils.ExistsCaseInsensitiveInvariant(databaseFiles, _folderStructure.GetElementImagesDatabaseFileName()))
                {
                    success = false;
                    Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Warning, "Database missing:" + _folderStructure.GetElementImagesDatabaseFileName());
                }
            }
            return success;
        }
    }
}
