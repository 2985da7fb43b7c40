using Android.App;
using Android.Runtime;
using FieldView.Sync;
using Xunit;

namespace FieldViewMobile.Tests;

/// <summary>
/// The app as Android starts it: the host (the Android host stand-in) makes the app's folders under a fresh root and
/// starts the app from its [Application] class, which runs the app's own start chain. One start per test run, as one
/// start per process on a device; the tests that need the started app share it through the "App" collection.
/// </summary>
public sealed class StartedApp : IDisposable
{
    public readonly string Root = Path.Combine(Path.GetTempPath(), "fvm-app-" + Guid.NewGuid().ToString("N"));

    public StartedApp()
    {
        // A new process: the engine tests that ran before may have filled the sync container.
        DiContainer.Initialize();
        AndroidHost.Root = Root;
        AndroidHost.Start(typeof(com.obratra.fieldview.Application).Assembly);
    }

    /// <summary>Where the app keeps the device database (NoBackupFilesDir/BRANELOR/Database).</summary>
    public string DatabasePath => Path.Combine(Root, "no_backup", "BRANELOR", "Database", "Obretia.sdf");

    /// <summary>A new device database of the release at the app's path; the app's open connections are let go first.</summary>
    public BRANELOR.Data.DBConnectionSQLite NewDeviceDatabase()
    {
        FieldViewMobile.Shared.Data.Database.ResetConnection();
        return Sync.SyncTestHost.CreateDeviceDatabase(DatabasePath);
    }

    /// <summary>Takes the device's database folder away (the database, its blobs, the sync settings), as a test found it.</summary>
    public void ClearDeviceData()
    {
        FieldViewMobile.Shared.Data.Database.ResetConnection();
        var folder = Path.GetDirectoryName(DatabasePath)!;
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    public void Dispose()
    {
        try { Directory.Delete(Root, true); } catch (IOException) { }
    }
}

[CollectionDefinition("App")]
public sealed class StartedAppCollection : ICollectionFixture<StartedApp>
{
}
