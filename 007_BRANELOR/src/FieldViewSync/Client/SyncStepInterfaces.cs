/*
 * Declares empty marker interfaces, one for each sync step, so that the container can register and
 * resolve each step by its own type. Markers deriving from IServerSyncStep tag the states that run
 * as server jobs.
 */
using BRANELOR.Sync;

namespace FieldViewSync.Client
{
    /// <summary>Runs its state as a job on the server (IServerJob).</summary>
    public interface IServerSyncStep : ISyncStep { }

    // The steps SyncStepFactory resolves, one for each state it runs.
    public interface ICheckConnectionSyncStep : ISyncStep { }
    /// <summary>
    /// ClientInjectDependencies' shared setup does not register check connection, upgrade, app
    /// version or replace database; a platform registers those itself.
    /// </summary>
    public interface IUpgradeSyncStep : ISyncStep { }
    public interface ICheckAppVersionSyncStep : ISyncStep { }
    public interface IDataAdjusterSyncStep : ISyncStep { }
    public interface IDataRecoverySyncStep : ISyncStep { }
    public interface IBuildUploadDatabaseSyncStep : ISyncStep { }
    /// <summary>
    /// Five markers derive from IServerSyncStep: merging changes, preparing and customising a new
    /// database, building the delta, and merging device logs.
    /// </summary>
    public interface IMergingChangesOnServerSyncStep : IServerSyncStep { }
    public interface IUpgradeDatabaseSyncStep : ISyncStep { }
    public interface IPreparingNewDatabaseOnServerSyncStep : IServerSyncStep { }
    public interface ICustomisingNewDatabaseOnServerSyncStep : IServerSyncStep { }
    public interface IDownloadRefDbSyncStep : ISyncStep { }
    public interface IReplaceDatabaseSyncStep : ISyncStep { }
    public interface IBuildingDeltaDatabaseOnServerSyncStep : IServerSyncStep { }
    public interface IDownloadDeltaSyncStep : ISyncStep { }
    public interface IMergeOnDeviceSyncStep : ISyncStep { }
    public interface IDownloadFormTemplateMediaSyncStep : ISyncStep { }
    public interface IPackageDrawingsSyncStep : ISyncStep { }
    public interface IUploadingLogsSyncStep : ISyncStep { }
    public interface IMergingDeviceLogsOnServerSyncStep : IServerSyncStep { }
}
