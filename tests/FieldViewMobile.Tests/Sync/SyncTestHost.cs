using BRANELOR.Data;
using BRANELOR.Framework;
using BRANELOR.Sync;
using FieldView.Data;
using FieldView.Sync;
using FieldViewSync.Client;
using Platform = FieldViewSync.Core.Enums.Platform;
using FieldViewSync.Dependencies;
using FieldViewSync.Io;
using FieldViewSync.Utils;

namespace FieldViewMobile.Tests.Sync;

/// <summary>
/// The sync engine's container as a client fills it (ClientInjectDependencies), with the device's
/// folders under a temporary root, and a device database of the build's schema release made
/// from the table definitions.
/// </summary>
public sealed class SyncTestHost : ClientInjectDependencies, IDisposable
{
    public readonly string Root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fvm-sync-" + Guid.NewGuid().ToString("N"));
    public readonly IFolderStructure Folders;
    private readonly Logger _logger = new Logger();

    public SyncTestHost()
    {
        Folders = new TempFolderStructure(Root);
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
        DiContainer.Register<IPlatform>(new TestPlatform());
        DiContainer.Register<IFieldViewSettings>(new PclSettings("http://127.0.0.1", "Tab01", "secret"));
        DiContainer.Register<ISyncSession>(new SyncSession());
        DiContainer.Register<IProgressCallback>(new ProgressCallback { ProgressPercentDelegate = (progress, a, b) => { } });
        DiContainer.Register<IFileFlow>(new FileFlow());
        SetupSyncStepDependencyInjection();
        return this;
    }

    public DBConnectionSQLite Open(string path) => new DBConnectionSQLite(SqliteConnectionString.ConnectionStringFromFile(path));

    /// <summary>
    /// Obretia.sdf with every table of the release, as the server's reference database has them,
    /// and the columns the device adds to it.
    /// </summary>
    public DBConnectionSQLite CreateDeviceDatabase()
    {
        var path = Folders.GetObretiaDatabasePath();
        System.IO.File.WriteAllBytes(path, Array.Empty<byte>());
        var connection = Open(path);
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

    private sealed class TestPlatform : IPlatform
    {
        public string UiAppVersion => FieldViewSync.VersionHelper.GetVersion();
        public Platform GetPlatform() => Platform.Android;
        public string GetDeviceDatabaseConnectionString(string databaseFilePath) => SqliteConnectionString.ConnectionStringFromFile(databaseFilePath);
        public string GetDeviceTimeIncorrectMessage() => "clock";
        public void Sleep(int milliseconds) => Thread.Sleep(milliseconds);
        public string TranslateWMPath(string path) => path;
        public string GetFileTransferPlatformName() => "Android";
    }
}
