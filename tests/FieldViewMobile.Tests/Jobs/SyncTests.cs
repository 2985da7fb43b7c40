/*
 * Runs one manual sync started by intent. The test seeds a device database with one dirty comment,
 * saves sync settings that point at a SyncServerHost on a free loopback port, and waits for the
 * COMPLETE broadcast. It then checks the status text, the notification, the delta and sync log in
 * Tab01's inbox on the server, and the merged comment. Dispose clears the device data so the next
 * test starts without this database.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using SyncSettings = Com.Obratra.Fieldview.Model.SyncSettings;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Tests.Sync;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>A manual sync as the Java UI starts it: the sync service by intent, against the sync server on loopback.</summary>
[Collection("App")]
public class SyncTests(StartedApp app) : IDisposable
{
    public void Dispose() => app.ClearDeviceData();

    /// <summary>
    /// TrySetResult keeps only the first COMPLETE intent, and a repeated broadcast does not throw.
    /// </summary>
    private sealed class Receiver(TaskCompletionSource<Intent> received) : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent) => received.TrySetResult(intent);
    }

    [Fact]
    public async Task AChangeOnTheDeviceGoesUp_AndTheSyncCompletesWithSuccess()
    {
        var serverRoot = Path.Combine(app.Root, "server");
        using var server = new SyncServer.SyncServerHost(serverRoot, SyncTestHost.FreePort());
        using (var device = app.NewDeviceDatabase())
        {
            SyncTestHost.Execute(device, "CREATE TABLE tbl_SNC_DatabaseSource ([GUID] nvarchar(250) NOT NULL); INSERT INTO tbl_SNC_DatabaseSource VALUES ('db-1')");
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_LastSync (DeviceID, LastSync) VALUES (7, '2024-01-01 00:00:00')");
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_Device (DeviceID, ProjectID, Name, SyncTechnologyID) VALUES (7, 3, 'Tab01', 1)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_CMT_Comment (CommentID, Comments, DirtyFlag, SyncUTC) VALUES ('C1', 'on site', 1, '2024-01-02 00:00:00')");
        }
        Assert.True(SyncSettingsParser.SaveSyncSettingsFile(new SyncSettings { ServerAddress = server.Address, DeviceName = "Tab01", DevicePassword = "secret" }));
        var complete = new TaskCompletionSource<Intent>();
        var receiver = new Receiver(complete);
        // The receiver is registered before the service starts, so even a fast sync cannot
        // broadcast before anyone is listening.
        AndroidHost.RegisterReceiver(receiver, new IntentFilter("com.obratra.fieldview.SyncService.COMPLETE"));

        AndroidHost.StartService(new Intent("com.obratra.fieldview.SyncService"));

        var status = (await complete.Task.WaitAsync(TimeSpan.FromMinutes(2))).GetStringExtra("Status");
        AndroidHost.UnregisterReceiver(receiver);
        // The test waits until P1SyncService has left the running services, so that it no longer
        // touches the device data that Dispose removes.
        StartedApp.WaitFor(() => !AndroidHost.Services.Any(service => service is BRANELOR.Sync.P1SyncService));
        Assert.EndsWith("success.", status);
        Assert.Contains(HostLog.Lines, line => line.StartsWith("notification 0: Sync complete"));
        var inbox = Directory.GetFiles(server.DeviceFolder("Tab01", "inbox"));
        Assert.Contains(inbox, name => name.EndsWith(".delta.sdf"));
        Assert.Contains(inbox, name => name.EndsWith(".SyncLog.sdf"));
        using var merged = SyncTestHost.OpenDatabase(app.DatabasePath);
        // "on site:0" shows that the row synced and that its DirtyFlag went from 1 to 0.
        Assert.Equal("on site:0", SyncTestHost.Scalar(merged, "SELECT Comments || ':' || DirtyFlag FROM tbl_CMT_Comment"));
    }
}
