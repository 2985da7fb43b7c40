using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Droid;
using FieldViewMobile.Droid.Activities;
using FieldViewMobile.Droid.Utils.Validator;
using SkiaSharp;
using Xunit;
using ZXing;
using ZXing.Mobile;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The connection settings screen, started by intent and driven through its menu.</summary>
[Collection("App")]
public class ConnectionSettingsTests(StartedApp app) : IDisposable
{
    private string DatabaseFolder => Path.GetDirectoryName(app.DatabasePath)!;
    private string SettingsFile => Path.Combine(DatabaseFolder, "SyncSettings.xml");

    public void Dispose() => app.ClearDeviceData();

    internal static SyncSettingsActivity OpenScreen() => (SyncSettingsActivity)AndroidHost.StartActivity(
        new Intent().SetClassName(AndroidHost.Application, "com.obratra.fieldview.activity.SyncSettingsActivity"), AndroidHost.Application, -1);

    /// <summary>A QR code of the text, as the camera would see it (FIELDVIEW_SCAN_IMAGE).</summary>
    internal static void ShowToCamera(string text)
    {
        var pixels = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = new() { Width = 300, Height = 300 } }.Write(text);
        var path = Path.Combine(AndroidHost.Root, "scan.png");
        using (var image = SKImage.FromPixelCopy(new SKImageInfo(pixels.Width, pixels.Height, SKColorType.Bgra8888), pixels.Pixels))
        using (var file = File.Create(path))
            image.Encode(SKEncodedImageFormat.Png, 100).SaveTo(file);
        Environment.SetEnvironmentVariable(MobileBarcodeScanner.ImageSetting, path);
    }

    /// <summary>Saves the "anz" region with device Tab01 and its password through the screen's menu; the screen closes.</summary>
    private static void SaveTab01(SyncSettingsActivity screen)
    {
        screen.ViewModel.ServerSelectedCommand.Execute(screen.ViewModel.ServerList[3]);
        screen.ViewModel.DeviceName = "Tab01";
        screen.ViewModel.DevicePassword = "secret";
        Assert.True(AndroidHost.SelectMenuItem(screen, Resource.Id.menu_item_save));
        Assert.True(screen.IsFinishing);
    }

    [Fact]
    public void SaveWritesTheSettingsThatTheScreenReadsBack()
    {
        SaveTab01(OpenScreen());

        // The file holds the server and the device; the password is kept in secure storage.
        var settings = XDocument.Load(SettingsFile).Root!;
        Assert.Equal("anz.sync.example", (string)settings.Element("ServerAddress"));
        Assert.Equal("Tab01", (string)settings.Element("DeviceName"));
        Assert.Null(settings.Element("DevicePassword"));

        var reopened = OpenScreen();
        Assert.Equal(("anz.sync.example", "Tab01", "secret"), (reopened.ViewModel.ServerAddress, reopened.ViewModel.DeviceName, reopened.ViewModel.DevicePassword));
        Assert.False(reopened.ViewModel.ShouldPromptToSave);

        // A preset region locks the address, a custom address unlocks it, choosing a region asks to save, and a
        // device database locks the address again.
        var viewModel = reopened.ViewModel;
        Assert.Equal("anz.sync.example", viewModel.SelectedServer.Address);
        Assert.False(viewModel.ServerAddressEnabled);
        viewModel.LoadSettings(new Com.Obratra.Fieldview.Model.SyncSettings { ServerAddress = "sync.contoso.example", DeviceName = "Tab1", DevicePassword = "secret" });
        Assert.Null(viewModel.SelectedServer.Address);
        Assert.True(viewModel.ServerAddressEnabled);
        viewModel.ServerSelectedCommand.Execute(viewModel.ServerList[1]);
        Assert.Equal("uk.sync.example", viewModel.ServerAddress);
        Assert.True(viewModel.ShouldPromptToSave);
        viewModel.DatabaseExists = true;
        Assert.False(viewModel.ServerAddressEnabled);
        reopened.Finish();
    }

    [Fact]
    public void SaveReplacesASettingsFileThatCanNotBeRead()
    {
        // A file cut short, as a write that stopped halfway leaves it: the screen opens as on a device without one.
        Directory.CreateDirectory(DatabaseFolder);
        File.WriteAllText(SettingsFile, "<SyncSettings><ServerAddress>uk.sync.exa");
        SaveTab01(OpenScreen());
        Assert.Equal("Tab01", (string)XDocument.Load(SettingsFile).Root!.Element("DeviceName"));
    }

    [Fact]
    public void AScannedEnrollmentCodeIsSavedAndStartsTheSyncUnlessItHasExpired()
    {
        var expired = OpenScreen();
        ShowToCamera("127.0.0.1:1|Tab02|secret2|2020-01-31T17:00:00Z");
        Assert.True(AndroidHost.SelectMenuItem(expired, Resource.Id.menu_item_scan_enrollment_code));
        StartedApp.WaitFor(() => HostLog.Lines.Contains("toast: " + expired.GetString(Resource.String.enrollment_code_has_expired)));
        Assert.False(File.Exists(SettingsFile));
        expired.Finish();

        // The sync that starts asks the Java front end to close its database first; here the test answers for it.
        var frontEnd = new FrontEndDatabase();
        AndroidHost.RegisterReceiver(frontEnd, new IntentFilter("com.obratra.fieldview.SyncService.CLOSE_DATABASE"));
        var screen = OpenScreen();
        ShowToCamera("127.0.0.1:1|Tab02|secret2|" + DateTime.UtcNow.AddDays(1).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"));
        try
        {
            Assert.True(AndroidHost.SelectMenuItem(screen, Resource.Id.menu_item_scan_enrollment_code));
            StartedApp.WaitFor(() => screen.IsFinishing);

            var settings = XDocument.Load(SettingsFile).Root!;
            Assert.Equal("127.0.0.1:1", (string)settings.Element("ServerAddress"));
            Assert.Equal("Tab02", (string)settings.Element("DeviceName"));
            Assert.Equal(("Tab02", "secret2"), (screen.ViewModel.DeviceName, screen.ViewModel.DevicePassword));
            Assert.Contains("service: create BRANELOR.Sync.P1SyncService", HostLog.Lines);
        }
        finally
        {
            StartedApp.WaitFor(() => !AndroidHost.Services.Any(service => service is BRANELOR.Sync.P1SyncService));
            AndroidHost.UnregisterReceiver(frontEnd);
        }
    }

    [Fact]
    public void TheSampleDatabaseIsLoadedFromTheScreenAndOpened()
    {
        var screen = OpenScreen();
        var logged = HostLog.Lines.Count;
        Assert.True(AndroidHost.SelectMenuItem(screen, Resource.Id.menu_item_sample_db));
        StartedApp.WaitFor(() => screen.IsFinishing);
        Assert.Contains(HostLog.Lines.Skip(logged), line => line.StartsWith("broadcast: com.obratra.fieldview.SyncService.OPEN_DATABASE"));
        Assert.True(SyncUtils.CheckForSampleDatabase());

        // It holds what the app needs to open it: the device, its table keys, and a user whose password checks.
        using (var db = new SQLite.SQLiteConnection(app.DatabasePath))
        {
            Assert.Equal(1, db.ExecuteScalar<int>("SELECT COUNT(*) FROM tbl_DVC_Device JOIN tbl_PRJ_Project USING (ProjectID)"));
            Assert.True(db.ExecuteScalar<int>("SELECT COUNT(*) FROM tbl_DVC_TableKey WHERE DeviceID = 1") > 0);
            var hash = db.ExecuteScalar<string>("SELECT OfflinePassword FROM tbl_SEC_User WHERE PPCUser = 1 AND Active = 1");
            Assert.Equal(ValidationResult.Valid, new Validator().Validate("Sample-1", hash));
        }

        // Settings can't be saved over the sample database.
        var reopened = OpenScreen();
        Assert.True(reopened.ViewModel.IsSampleDB);
        Assert.False(AndroidHost.SelectMenuItem(reopened, Resource.Id.menu_item_save));
        reopened.Finish();
    }

    private sealed class FrontEndDatabase : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent) =>
            context.SendBroadcast(new Intent("com.obratra.fieldview.SyncService.DATABASE_CLOSED"));
    }
}
