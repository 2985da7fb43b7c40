using Android.App;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Tests.Sync;
using MobileApiServer;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>
/// The started app's device enrolled as Tab01 with a mobile API server on loopback (stubs/MobileApiServer) that knows
/// it, and a device database whose tbl_SET_Setting holds MobileApiUrl, the server's address, and the settings given;
/// both are taken away after the test.
/// </summary>
internal sealed class MobileApiDevice : IDisposable
{
    private readonly StartedApp app;
    public readonly MobileApiServerHost Server = new(Path.Combine(AndroidHost.Root, "mobileapi-" + Guid.NewGuid().ToString("N")), SyncTestHost.FreePort());

    public MobileApiDevice(StartedApp app, params (string Name, string Value)[] settings)
    {
        this.app = app;
        Server.State.Devices.Add(new MobileApiServer.Device { DeviceId = 7, Name = "Tab01", Password = "secret" });
        SyncSettingsParser.SaveSyncSettingsFile(new SyncSettings { ServerAddress = "localhost", DeviceName = "Tab01", DevicePassword = "secret" });
        using var database = app.NewDeviceDatabase();
        var id = 1;
        foreach (var (name, value) in settings.Prepend(("MobileApiUrl", Server.Address)))
            SyncTestHost.Execute(database, "INSERT INTO tbl_SET_Setting (SettingID, SettingName, SettingValue) VALUES (@0, @1, @2)", id++, name, value);
    }

    public void Dispose()
    {
        Server.Dispose();
        app.ClearDeviceData();
    }
}
