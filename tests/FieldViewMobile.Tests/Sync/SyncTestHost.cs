using BRANELOR.Data;
using BRANELOR.Framework;
using BRANELOR.Sync;
using BRANELOR.Sync.Client;
using FieldView.Data;
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewSync.Client;
using FieldViewSync.Client.Core;
using FieldViewSync.Client.Core.Interfaces;
using FieldViewSync.Client.Step;
using FieldViewSync.Core.Interfaces;
using FieldViewSync.Net;
using FieldViewSync.Security;
using FiledViewSync.Client;
using Platform = FieldViewSync.Core.Enums.Platform;
using FieldViewSync.Dependencies;
using FieldViewSync.Io;
using FieldViewSync.Utils;

namespace FieldViewMobile.Tests.Sync;

/// <summary>
/// The sync engine's container as the Android client fills it (ClientInjectDependencies and the
/// platform's services), with the device's folders under a temporary root, settings pointing at a
/// sync server on loopback, and a device database of the build's schema release made from the
/// table definitions.
/// </summary>
public sealed class SyncTestHost : ClientInjectDependencies, IDisposable
{
    public readonly string Root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fvm-sync-" + Guid.NewGuid().ToString("N"));
    public readonly IFolderStructure Folders;
    private readonly Logger _logger = new Logger();

    private readonly FieldViewSettingsContainer _settings;

    public SyncTestHost(string serverAddress = "http://127.0.0.1")
    {
        _settings = new FieldViewSettingsContainer { FieldViewSettings = new PclSettings(serverAddress, "Tab01", "secret") };
        Folders = new TempFolderStructure(Root);
        Android.App.Application.Context ??= new Android.App.Application();
        Android.App.AndroidHost.AppAssembly ??= typeof(SyncManager).Assembly;
        Inject().Seal();
        DiContainer.Resolve<ISyncSession>().SessionId = "Tab01$20240105093000";
        System.IO.Directory.CreateDirectory(Folders.GetDatabaseFolder());
    }

    protected override InjectDependencies DeclareDependencies()
    {
        DiContainer.Register<IDirectory>(FieldViewSync.Io.Directory.Use(new SystemIoDirectory()));
        DiContainer.Register<IFile>(FieldViewSync.Io.File.Use(new SystemIoFile()));
        DiContainer.Register<IFileStream>(FieldViewSync.Io.FileStream.Use(new SystemIoFileStream()));
        DiContainer.Register<IPath>(FieldViewSync.Io.Path.Use(new SystemIoPath()));
        DiContainer.Register<IReflectionUtils>(new CommonReflectionUtils());
        DiContainer.Register<IExceptionHandler>(new Win32ExceptionHandler());
        DiContainer.Register<IFolderStructure>(Folders);
        DiContainer.Register<IPlatform>(new FieldViewSync.Dependencies.AndroidPlatform());
        DiContainer.Register<IFieldViewSettingsContainer>(_settings);
        DiContainer.Register<IFieldViewSettings>(o => _settings.FieldViewSettings);
        DiContainer.Register<ISyncSettingsParser>(new SettingsParser(_settings));
        DiContainer.Register<ISharedTelemetryService>(new NoTelemetry());
        DiContainer.Register<IMobileApiService>(new NoMobileApiCache());
        DiContainer.Register<ISyncSession>(new SyncSession());
        DiContainer.Register<IProgressCallback>(new ProgressCallback { ProgressPercentDelegate = (progress, a, b) => { } });
        DiContainer.Register<IFileFlow>(new FileFlow());
        DiContainer.Register<ISyncManager>(new SyncManager());
        DiContainer.Register<RPCClient>(o => new RpcClientWebApi());
        DiContainer.Register<IHttpClient>(o => new AndroidHttpClient());
        DiContainer.Register<IHttpRequestMessageFactory>(new XamarinHttpRequestMessageFactory());
        DiContainer.Register<IUploadFileTransferHttp>(o => new UploadFileTransferHttp());
        DiContainer.Register<IGeneralDownloadFileTransferHttp>(o => new GeneralDownloadFileTransferHttp());
        DiContainer.Register<IRefDbDownloadFileTransferHttp>(o => new RefDbDownloadFileTransferHttp());
        DiContainer.Register<IFileDownloaderFactory>(new FileDownloaderFactory());
        DiContainer.Register<ILargeFileOutputStream>(o => new FieldViewSync.Dependencies.JavaIoLargeFileOutputStream());
        DiContainer.Register<FieldViewSync.Client.IDeviceInfo>(o => new FieldViewSync.Dependencies.AndroidDeviceInfo());
        DiContainer.Register<IDeviceDBConnection>(o => Open(Folders.GetObretiaDatabasePath()));
        DiContainer.Register<IKillSwitchCache>(new KillSwitchCache(Platform.Android));
        DiContainer.Register<ITlsEnforcement>(new NoTlsProbe());
        DiContainer.Register<IServerJob>(o => new ServerJob());
        SetupSyncStepDependencyInjection();
        DiContainer.Register<ICheckConnectionSyncStep>(o => new AndroidCheckConnectionSyncStep());
        DiContainer.Register<IUpgradeSyncStep>(o => new SkipUpgradeSyncStep());
        DiContainer.Register<ICheckAppVersionSyncStep>(o => new AppVersionCheckSyncStep());
        DiContainer.Register<IReplaceDatabaseSyncStep>(o => new AndroidReplaceDatabaseSyncStep());
        DiContainer.Register<IDownloadProgressAccumulator>(o => new DownloadProgressAccumulator());
        return this;
    }

    public DBConnectionSQLite Open(string path) => OpenDatabase(path);

    public static DBConnectionSQLite OpenDatabase(string path) => new DBConnectionSQLite(SqliteConnectionString.ConnectionStringFromFile(path));

    public DBConnectionSQLite CreateDeviceDatabase() => CreateDeviceDatabase(Folders.GetObretiaDatabasePath());

    /// <summary>
    /// Obretia.sdf with every table of the release, as the server's reference database has them,
    /// and the columns the device adds to it.
    /// </summary>
    public static DBConnectionSQLite CreateDeviceDatabase(string path)
    {
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path)!);
        System.IO.File.WriteAllBytes(path, Array.Empty<byte>());
        var connection = OpenDatabase(path);
        foreach (var type in SchemaVersion.GetTableClasses(FieldViewSync.VersionHelper.GetVersion(), null, DbEngineType.SQLite))
        {
            ((TableDefinition)Activator.CreateInstance(type)!).ReCreateTable(connection);
        }
        new DBEngineLite(connection).CreateSchemaVersionTable();
        TableDefinitionDeviceObretia.ApplyVisibleOnDeviceColumnPatches(connection.GetDbConnection());
        return connection;
    }

    public static void Execute(DBConnection connection, string sql, params object[] values) =>
        new DbQueryBuilder(connection.GetDbConnection(), sql, values).ExecuteNonQuery();

    public static object Scalar(DBConnection connection, string sql, params object[] values) =>
        new DbQueryBuilder(connection.GetDbConnection(), sql, values).ExecuteScalar();

    public void Dispose()
    {
        _logger.Dispose();
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        System.IO.Directory.Delete(Root, true);
    }

    private sealed class TempFolderStructure(string root) : FolderStructure
    {
        public override string GetRootStorageFolder() => root;
    }

    private sealed class SettingsParser(IFieldViewSettingsContainer settings) : ISyncSettingsParser
    {
        public Task<IFieldViewSettings> GetFieldViewSettings(string branelorFolderPath = null) => Task.FromResult(settings.FieldViewSettings);
    }

    private sealed class NoTelemetry : ISharedTelemetryService
    {
        public void TrackEvent(TelemetryEvent telemetryEvent) { }
    }

    private sealed class NoMobileApiCache : IMobileApiService
    {
        public void DumpCache() { }
    }

    private sealed class NoTlsProbe : ITlsEnforcement
    {
        public bool IsSupported => false;
        public void PushState() { }
        public void PopState() { }
        public void EnforceTls12() { }
    }

    /// <summary>The front end of a manual sync: it keeps the sync's messages.</summary>
    public sealed class FrontEnd : IFrontEndCallbacks
    {
        public readonly List<string> Messages = new();
        public void LogSyncMessage(LogEntryType logEntryType, LogLevel logLevel, string message) { lock (Messages) Messages.Add(logLevel + ":" + message); }
        public void UpdateProgress(string title, string subTitle) { }
        public Task OvernightSyncStartingAllProjects() => Task.CompletedTask;
        public void OvernightSyncCompletedSyncingAllProjects() { }
        public Task OvernightSyncStartingProject() => Task.CompletedTask;
        public Task OvernightSyncSelectedProjectCompleted() => Task.CompletedTask;
    }

}
