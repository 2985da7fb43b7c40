/*
 * Runs the data recovery step of a sync. When the server has a pending recovery request for this
 * device, it tags qualifying local rows changed inside the requested UTC window so they are
 * uploaded again. It then tells the server the request is complete. BindDependencies must run
 * before Execute, because it opens the device database connection and resolves the logger that
 * Execute uses. DisposeManagedResources releases that connection.
 */
using System;
using System.Globalization;
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using BRANELOR.Data;
using BRANELOR.Framework;
using BRANELOR.Sync;
using BRANELOR.Sync.Client;
using BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client.Step
{
    public class DataRecoverySyncStep : SyncStep, IDataRecoverySyncStep
    {
        private DBConnection _dbConnection;
        private FieldViewSync.Core.ILogger _logger;

        public override ISyncStep Execute()
        {
            // A null return means there is no recovery pending, and the step goes straight to
            // Complete.
            Contracts.Rpc.GetDeviceDataRecoveryReturn dataRecoveryRequest = DiContainer.Resolve<RPCClient>().GetDeviceDataRecovery();

            if (dataRecoveryRequest != null)
            {
                // On a version mismatch nothing is tagged and completion is not reported, so the
                // request remains on the server.
                if (CheckSyncVersionMatchesDatabaseVersion())
                {
                    _logger.Log(LogLevel.Debug, "Data recovery start: " + dataRecoveryRequest.RecoverFromUtc.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " to " + dataRecoveryRequest.RecoverToUtc.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    // Rows are tagged before completion is sent. If tagging throws, for example
                    // from a cancel check, the server is not told the recovery finished.
                    MarkDeviceRecordsChanged(dataRecoveryRequest);
                    DiContainer.Resolve<RPCClient>().SetDeviceDataRecoveryComplete(dataRecoveryRequest.DeviceDataRecoveryId);
                    _logger.Log(LogLevel.Debug, "Data tagged for recovery");
                }
            }

            // Reached in every non-throwing path: no request, version mismatch, or recovery done.
            SwitchState(SyncState.Complete);
            return this;
        }

        private bool CheckSyncVersionMatchesDatabaseVersion()
        {
            // Both versions are cut down by GetHead(2) before comparing. The two sides are
            // compared only on those leading parts, not on their full version strings.
            FieldViewSync.Core.VersionNumber syncVersion = DiContainer.Resolve<IVersions>().GetSyncCodeVersion().GetHead(2);
            FieldViewSync.Core.VersionNumber schemaVersion = FieldViewSync.Core.VersionNumber.FromString(DiContainer.Resolve<IVersions>().GetSchemaVersion(_dbConnection.GetDbConnection())).GetHead(2);

            var isMatching = (syncVersion == schemaVersion);

            if (!isMatching)
            {
                _logger.Log(LogLevel.Error, "Sync version does not match schema version");
            }

            return isMatching;
        }

        private void MarkDeviceRecordsChanged(Contracts.Rpc.GetDeviceDataRecoveryReturn deviceDataRecoveryRequest)
        {
            string schemaVersion = DiContainer.Resolve<IVersions>().GetSchemaVersion(_dbConnection.GetDbConnection());
            // The table classes come from the schema version stored in the database, in server
            // merge processing order.
            Type[] allTables = SchemaVersion.GetTableClasses(schemaVersion, SchemaVersion.Table.ServerMergeProcessingOrder, DbEngineType.SQLite);

            foreach (Type tableClass in allTables)
            {
                // Checked before each table, so a cancel takes effect between tables rather than
                // in the middle of tagging one.
                CancelSync.Check();
                // Each table class is instantiated through its parameterless constructor and must
                // derive from TableDefinitionDevice, or the cast throws.
                TableDefinitionDevice table = (TableDefinitionDevice)Activator.CreateInstance(tableClass);
                if (TableQualifiesForRecovery(table))
                {
                    _logger.Log(LogLevel.Trace, "Recovering data from " + table.GetTableName());
                    table.TagAsChanged(_dbConnection.GetDbConnection(), deviceDataRecoveryRequest.RecoverFromUtc, deviceDataRecoveryRequest.RecoverToUtc);
                }
            }
        }

        private static bool TableQualifiesForRecovery(TableDefinitionDevice table)
        {
            // Only tables that upload and keep their rows afterwards are tagged. Tables whose rows
            // are deleted after upload are skipped.
            return table.HasOption(TableDefinition.SyncOptions.Upload) && !table.HasOption(TableDefinition.SyncOptions.DeleteAfterUpload);
        }

        private DBConnection CreateSourceConnection()
        {
            IFolderStructure folderStructure = DiContainer.Resolve<IFolderStructure>();
            string conString = DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(folderStructure.GetObretiaDatabasePath());


            return new DBConnectionSQLite(conString);
        }

        public override ISyncStep BindDependencies()
        {
            _dbConnection = CreateSourceConnection();
            _logger = DiContainer.Resolve<FieldViewSync.Core.ILogger>();
            return this;
        }

        protected override void DisposeManagedResources()
        {
            Disposable.DisposeAndNull(ref _dbConnection);
            base.DisposeManagedResources();
        }
    }
}
