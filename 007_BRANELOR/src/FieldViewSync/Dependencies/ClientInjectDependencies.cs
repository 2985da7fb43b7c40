/*
 * Fills the sync engine's container in two phases. Inject resets DiContainer and then calls the
 * subclass's DeclareDependencies, and Seal is a separate call made afterwards.
 * ClientInjectDependencies adds a virtual method that registers the steps and services every
 * client shares.
 */
using BRANELOR.Sync;
using Britetec.FieldView.Sync.Database;
using Britetec.FieldView.Sync.FormTemplateBlob;
using Britetec.FieldView.Sync.Net;
using Britetec.FieldView.Sync.Step;
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Client.Core.SyncOptions;
using FieldViewSync.Client.MvxPlugins.SyncClient.Client.MobileApi;
using FieldViewSync.Client.Step;
using FieldViewSync.Core;

namespace FieldViewSync.Dependencies
{
    /// <summary>
    /// Fills the sync engine's DiContainer: Inject() starts it afresh and runs DeclareDependencies,
    /// Seal() builds it.
    /// </summary>
    public abstract class InjectDependencies
    {
        /// <summary>
        /// Initialize runs first, so registrations from any earlier Inject are dropped before
        /// DeclareDependencies registers afresh.
        /// </summary>
        public InjectDependencies Inject()
        {
            DiContainer.Initialize();
            return DeclareDependencies();
        }

        /// <summary>
        /// Kept apart from Inject, so that a caller can register further dependencies between the
        /// two calls.
        /// </summary>
        public void Seal()
        {
            DiContainer.Seal();
        }

        /// <summary>
        /// Returns the instance, so a caller can chain Seal straight after Inject.
        /// </summary>
        protected abstract InjectDependencies DeclareDependencies();
    }

    /// <summary>
    /// What every sync client shares: the steps of the state machine and the services the steps
    /// and SyncManager resolve. A platform registers its own services and the steps it does its
    /// own way (check connection, upgrade, app version, replace database) after these.
    /// </summary>
    public abstract class ClientInjectDependencies : InjectDependencies
    {
        /// <summary>
        /// Virtual, so a platform subclass can replace or add registrations here, and the subclass
        /// decides when it is called.
        /// </summary>
        protected virtual void SetupSyncStepDependencyInjection()
        {
            // Each step is registered as a factory lambda. The services further down are handed as
            // single instances created right here.
            DiContainer.Register<IDataAdjusterSyncStep>(o => new DataAdjusterSyncStep());
            DiContainer.Register<IDataRecoverySyncStep>(o => new DataRecoverySyncStep());
            DiContainer.Register<IBuildUploadDatabaseSyncStep>(o => new BuildUploadDatabaseSyncStep());
            DiContainer.Register<IMergingChangesOnServerSyncStep>(o => new MergingChangesOnServerSyncStep());
            DiContainer.Register<IUpgradeDatabaseSyncStep>(o => new UpgradeDatabaseSyncStep());
            DiContainer.Register<IPreparingNewDatabaseOnServerSyncStep>(o => new PreparingNewDatabaseOnServerSyncStep());
            DiContainer.Register<ICustomisingNewDatabaseOnServerSyncStep>(o => new CustomisingNewDatabaseOnServerSyncStep());
            DiContainer.Register<IDownloadRefDbSyncStep>(o => new DownloadRefDbSyncStep());
            DiContainer.Register<IBuildingDeltaDatabaseOnServerSyncStep>(o => new BuildingDeltaDatabaseOnServerSyncStep());
            DiContainer.Register<IDownloadDeltaSyncStep>(o => new DownloadDeltaSyncStep());
            DiContainer.Register<IMergeOnDeviceSyncStep>(o => new MergeOnDeviceSyncStep());
            DiContainer.Register<IDownloadFormTemplateMediaSyncStep>(o => new DownloadFormTemplateMediaSyncStep());
            DiContainer.Register<IPackageDrawingsSyncStep>(o => new PackageDrawingsSyncStep());
            DiContainer.Register<IUploadingLogsSyncStep>(o => new UploadingLogsSyncStep());
            DiContainer.Register<IMergingDeviceLogsOnServerSyncStep>(o => new MergingDeviceLogsOnServerSyncStep());

            DiContainer.Register<ILogger>(new StaticLoggerAdapter());
            DiContainer.Register<IVersions>(new Versions());
            // A single ProgressAccumulator is created at registration time and handed to the
            // container.
            DiContainer.Register<ProgressAccumulator>(new ProgressAccumulator());
            // A single SyncType is created here; SyncManager sets its flags for each folder.
            DiContainer.Register<SyncType>(new SyncType());
            // The merge post-processor and the refresh service are registered as factory lambdas,
            // unlike the instances next to them.
            DiContainer.Register<IDeviceMergePostProcessor>(o => new FieldViewDeviceMergePostProcessor());
            DiContainer.Register<IDBConnectionSQLiteFactory>(new DBConnectionSQLiteFactory());
            DiContainer.Register<IFormTemplateBlobDatabaseHelper>(new FormTemplateBlobDatabaseHelper());
            DiContainer.Register<IFormTemplateBlobRefreshService>(o => new FormTemplateBlobRefreshService());
            DiContainer.Register<IFormTemplateBlobMobileApiClientFactory>(new FormTemplateBlobMobileApiClientFactory());
        }
    }
}
