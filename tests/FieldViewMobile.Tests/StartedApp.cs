using Android.App;
using Android.Runtime;
using Java.Interop;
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

    /// <summary>Takes the device's database folder (the database, its blobs, the sync settings) and the sync's working
    /// folders away, as a test found them.</summary>
    public void ClearDeviceData()
    {
        FieldViewMobile.Shared.Data.Database.ResetConnection();
        var branelor = Path.GetDirectoryName(Path.GetDirectoryName(DatabasePath))!;
        foreach (var folder in new[] { "Database", "Sync" }.Select(name => Path.Combine(branelor, name)).Where(Directory.Exists))
            Directory.Delete(folder, true);
    }

    /// <summary>What Java does: P2D2Sync.getInstance().getContainer().Resolve(T.class).</summary>
    public static T Resolve<T>()
    {
        var p2d2 = (JavaObjectState)JavaHost.Call("com/obratra/fieldview/P2D2Sync", "getInstance.()Lcom/obratra/fieldview/P2D2Sync;", null);
        var container = (JavaObjectState)JavaHost.CallVirtual(p2d2, "com/obratra/fieldview/P2D2Sync", "getContainer", "()Lcom/obratra/fieldview/FVResolvableContainer;");
        var service = JavaHost.CallVirtual(container, "com/obratra/fieldview/FVResolvableContainer", "Resolve", "(Ljava/lang/Class;)Ljava/lang/Object;",
            JavaHost.ClassObject(JNIEnv.GetJniName(typeof(T))));
        return (T)JavaHost.ToManaged(service, typeof(T));
    }

    /// <summary>A Java screen that starts another for a result, and keeps the result.</summary>
    public sealed class CallingScreen : Activity
    {
        public (Result Code, Android.Content.Intent Data)? Result;
        protected override void OnActivityResult(int requestCode, Result resultCode, Android.Content.Intent data) => Result = (resultCode, data);
    }

    /// <summary>Waits up to the given seconds for a condition that the app meets on another thread.</summary>
    public static void WaitFor(Func<bool> condition, int seconds = 30)
    {
        for (var until = DateTime.Now.AddSeconds(seconds); !condition(); Thread.Sleep(50))
            if (DateTime.Now > until)
                throw new TimeoutException(string.Join("\n", HostLog.Lines.TakeLast(30)));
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
