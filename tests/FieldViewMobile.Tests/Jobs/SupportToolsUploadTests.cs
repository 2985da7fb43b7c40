using Android.App;
using Android.Content;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Obratra.Fieldview;
using FieldViewMobile.Droid.Utils;
using Xunit;
using Application = Android.App.Application;
using Button = Android.Widget.Button;
using ListView = Android.Widget.ListView;
using Resource = FieldViewMobile.Droid.Resource;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>
/// Support tools upload: the support dialog connects with a support code, takes the database offline, lists the
/// device's files and uploads the chosen one in 10 MiB chunks to the storage the mobile API names, then brings the
/// database back and returns to the login screen.
/// </summary>
[Collection("App")]
public class SupportToolsUploadTests(StartedApp app)
{
    private const int TenMiB = 10 * 1024 * 1024;

    /// <summary>A log of two chunks in the device's BRANELOR folder.</summary>
    private static byte[] WriteLog()
    {
        var log = Path.Combine(FileStructure.Instance.LogsFolderPath!, "sync.log");
        Directory.CreateDirectory(Path.GetDirectoryName(log)!);
        var content = new byte[TenMiB + 5000];
        new Random(1).NextBytes(content);
        File.WriteAllBytes(log, content);
        return content;
    }

    /// <summary>The Java login screen opens the support tools; returns the dialog.</summary>
    private static DialogFragment OpenSupportTools()
    {
        var login = (FragmentActivity)AndroidHost.StartActivity(new Intent().SetClassName(Application.Context, "com.obratra.fieldview.activity.LoginActivity"), null, -1);
        P2D2Sync.Instance.OpenSupportTools(login.SupportFragmentManager);
        return (DialogFragment)login.SupportFragmentManager.FindFragmentByTag("support_tools_dialog_fragment")!;
    }

    /// <summary>The upload's "complete" message is acknowledged; the tools end the session and return to a new login screen.</summary>
    private static void AcknowledgeCompletion(DialogFragment dialog)
    {
        var opener = dialog.Activity;
        StartedApp.WaitFor(() => AndroidHost.Dialogs.OfType<AlertDialog>().Any(d => d.IsShowing));
        AndroidHost.Dialogs.OfType<AlertDialog>().Single(d => d.IsShowing).Click(DialogButtonType.Neutral);
        StartedApp.WaitFor(() => opener.IsDestroyed && AndroidHost.Activities.Count == 1);
        Assert.False(SupportToolsUtil.IsUploadSessionActive());
        Assert.True(Com.Obratra.Fieldview.Provider.DataProvider.DatabaseOnline);
        Assert.IsAssignableFrom<Com.Obratra.Fieldview.Activity.LoginActivity>(AndroidHost.Activities[0]);
        AndroidHost.Activities[0].Finish();
    }

    [Fact]
    public void ChosenFileArrivesWholeInTenMiBChunks()
    {
        using var device = new MobileApiDevice(app);
        device.Server.State.SupportCodes.Add(new MobileApiServer.SupportCode { Code = "123456", Type = 1, RequestorEmail = "support@example.com" });
        var content = WriteLog();

        var dialog = OpenSupportTools();
        dialog.View!.FindViewById<EditText>(Resource.Id.code)!.Text = "123 456";
        dialog.View.FindViewById<Button>(Resource.Id.connect)!.PerformClick();
        var list = dialog.View.FindViewById<ListView>(Resource.Id.list)!;
        StartedApp.WaitFor(() => list.Adapter?.Count > 0);
        Assert.False(Com.Obratra.Fieldview.Provider.DataProvider.DatabaseOnline);
        var files = Enumerable.Range(0, list.Adapter!.Count).Select(i => ((ArrayAdapter<FieldViewMobile.Droid.Models.SupportToolsFileInfo>)list.Adapter).GetItem(i)!.DisplayName).ToList();
        list.SetItemChecked(files.IndexOf("/Logs/sync.log"), true);
        dialog.View.FindViewById<Button>(Resource.Id.upload)!.PerformClick();
        AcknowledgeCompletion(dialog);

        Assert.Equal(content, File.ReadAllBytes(device.Server.FilePath("support/123456/files/Logs/sync.log")));
        Assert.Equal(new[] { "files.csv", "/Logs/sync.log.file.1.2", "/Logs/sync.log.file.2.2" }, device.Server.State.SupportCodes[0].Chunks);
    }

    [Fact]
    public void AnInterruptedSessionResumesWithTheChunksTheServerLacks()
    {
        using var device = new MobileApiDevice(app);
        device.Server.State.SupportCodes.Add(new MobileApiServer.SupportCode { Code = "123456", Type = 1, Token = "T0", Chunks = { "/Logs/sync.log.file.1.2" } });
        var content = WriteLog();
        // The server holds the first chunk of the earlier session (marked, to tell it from one sent again).
        var first = Enumerable.Repeat((byte)7, TenMiB).ToArray();
        Directory.CreateDirectory(Path.GetDirectoryName(device.Server.FilePath("support/123456/chunks/Logs/sync.log.file.1.2"))!);
        File.WriteAllBytes(device.Server.FilePath("support/123456/chunks/Logs/sync.log.file.1.2"), first);
        SupportToolsUtil.SaveAuthInfo("T0", device.Server.Address, "123456");
        SupportToolsUtil.SaveFileList(new[] { "/Logs/sync.log" });

        AcknowledgeCompletion(OpenSupportTools());

        Assert.Equal(first.Concat(content.Skip(TenMiB)), File.ReadAllBytes(device.Server.FilePath("support/123456/files/Logs/sync.log")));
    }
}
