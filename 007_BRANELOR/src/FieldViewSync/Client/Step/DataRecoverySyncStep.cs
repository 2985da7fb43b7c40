/*
 * Handles a server request to resend device data. If the server returns a recovery request and the
 * major.minor of the sync code matches that of the local schema, it flags rows in the upload
 * tables as changed for the requested UTC range. It then reports the request id back as complete.
 * The state always moves to BuildingUploadDatabase afterwards, whether or not recovery ran, so the
 * flagged rows go into the upload that follows. BindDependencies must run before Execute, because
 * it opens the connection and resolves the logger; disposal releases the connection.
 */
using System;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using FieldViewSync.Core;
using static FieldViewSync.Contracts.Rpc;
using System.Linq;

namespace FieldViewSync.Client.Step
{
    public class DataRecoverySyncStep : SyncStep, IDataRecoverySyncStep
    {
        /// <summary>
        /// Opened in BindDependencies on the main device database and released in
        /// DisposeManagedResources.
        /// </summary>
        BRANELOR.Data.DBConnection _dbConnection;
        ILogger _logger;

        public override BRANELOR.Sync.ISyncStep Execute()
        {
            var rpcClient = FieldView.Sync.DiContainer.Resolve<BRANELOR.Sync.Client.RPCClient>();
            var deviceDataRecoveryRequest = rpcClient.GetDeviceDataRecovery();

            // A null response means no recovery is pending. A version mismatch also skips both the
            // tagging and the completion report.
            if (deviceDataRecoveryRequest != null)
            {
                if (CheckSyncVersionMatchesDatabaseVersion())
                {
                    _logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Trace, "Data recovery start: " + deviceDataRecoveryRequest.RecoverFromUtc.ToString("yyyy-MM-dd HH:mm:ss") + " to " + deviceDataRecoveryRequest.RecoverToUtc.ToString("yyyy-MM-dd HH:mm:ss"));
                    MarkDeviceRecordsChanged(deviceDataRecoveryRequest);
                    // Reported only after every qualifying table has been tagged.
                    FieldView.Sync.DiContainer.Resolve<BRANELOR.Sync.Client.RPCClient>().SetDeviceDataRecoveryComplete(deviceDataRecoveryRequest.DeviceDataRecoveryId);
                    _logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Trace, "Data tagged for recovery");
                }
            }

            SwitchState(SyncState.BuildingUploadDatabase_3);

            return this;
        }

        bool CheckSyncVersionMatchesDatabaseVersion()
        {
            // Only the first two parts of each version take part in the comparison, so differences
            // after major.minor are ignored.
            var syncCodeMajorMinor = FieldView.Sync.DiContainer.Resolve<IVersions>()
                .GetSyncCodeVersion()
                .GetHead(2);

            var databaseSchemaMajorMinor = VersionNumber.FromString(FieldView.Sync.DiContainer.Resolve<IVersions>()
                .GetSchemaVersion(_dbConnection.GetDbConnection()))
                .GetHead(2);

            var match = (syncCodeMajorMinor == databaseSchemaMajorMinor);

            if (!match)
            {
                _logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Error, "Sync version does not match schema version");
            }

            return match;
        }

        private void MarkDeviceRecordsChanged(GetDeviceDataRecoveryReturn deviceDataRecoveryRequest)
        {
            string databaseSchemaVersion = FieldView.Sync.DiContainer.Resolve<IVersions>().GetSchemaVersion(_dbConnection.GetDbConnection());

            var tableClasses = SchemaVersion.GetTableClasses(
                databaseSchemaVersion, SchemaVersion.Table.ServerMergeProcessingOrder, DbEngineType.SQLite);

            // Tables are taken in server merge order for the local schema, with a cancellation
            // check before each one.
            foreach (var type in tableClasses)
            {
                CancelSync.Check();

                TableDefinitionDevice table = (TableDefinitionDevice)Activator.CreateInstance(type);

                if (TableQualifiesForRecovery(table))
                {
                    _logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "Recovering data from " + table.GetTableName());
                    table.TagAsChanged(_dbConnection.GetDbConnection(), deviceDataRecoveryRequest.RecoverFromUtc, deviceDataRecoveryRequest.RecoverToUtc);
                }
            }
        }

        private static bool TableQualifiesForRecovery(TableDefinitionDevice table)
        {
            // Upload tables marked DeleteAfterUpload are left out of recovery.
            return (table.HasOption(TableDefinition.SyncOptions.Upload) && !table.HasOption(TableDefinition.SyncOptions.DeleteAfterUpload));
        }

        BRANELOR.Data.DBConnectionSQLite CreateSourceConnection()
        {
            var folderStructure = FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IFolderStructure>();
            var connection = new BRANELOR.Data.DBConnectionSQLite(
                FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IPlatform>()
                .GetDeviceDatabaseConnectionString(folderStructure.GetObretiaDatabasePath()));
            return connection;
        }

        public override BRANELOR.Sync.ISyncStep BindDependencies()
        { 
            _dbConnection = CreateSourceConnection();
            _logger = FieldView.Sync.DiContainer.Resolve<ILogger>();
            return this;
        }

        protected override void DisposeManagedResources()
        {
            BRANELOR.Framework.Disposable.DisposeAndNull(ref _dbConnection);

            base.DisposeManagedResources();
        }
    }
}
