/*
 * Starts the sync's diagnostics screen and its permission screen by component name and checks what
 * each shows or does.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The sync's diagnostics and permission screens, started by intent.</summary>
[Collection("App")]
public class DiagnosticsTests
{
    [Fact]
    public void TheDiagnosticsScreenShowsItsTitle_AndThePermissionScreenAsksForWhatItIsGivenThenCloses()
    {
        // The activity is started with no caller activity and request code -1.
        var diagnostics = AndroidHost.StartActivity(new Intent().SetComponent(new ComponentName(AndroidHost.PackageName, "P2D2SyncMono.DiagnosticsActivity")), AndroidHost.Application, -1);
        Assert.Equal("Upgrade P2D2", diagnostics.Title);
        Assert.Equal(ScreenOrientation.Landscape, diagnostics.RequestedOrientation);
        AndroidHost.Finish(diagnostics);

        // The permissions extra lists what the screen is to ask for.
        var permissions = AndroidHost.StartActivity(new Intent().SetComponent(new ComponentName(AndroidHost.PackageName, "com.obratra.fieldview.PermissionActivity"))
            .PutExtra("permissions", new[] { "android.permission.READ_PHONE_STATE", "android.permission.CAMERA" }), AndroidHost.Application, -1);
        // The host log records both permissions as granted, in the order given.
        Assert.Contains("permissions: granted android.permission.READ_PHONE_STATE, android.permission.CAMERA", HostLog.Lines);
        // Once the request is answered, the screen closes itself.
        Assert.True(permissions.IsFinishing);
    }
}
