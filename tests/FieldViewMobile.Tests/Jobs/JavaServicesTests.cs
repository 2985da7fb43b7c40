using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.File;
using FieldViewMobile.Tests.Sync;
using Java.Interop;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The C# services that Java fetches from the container P2D2Sync hands it, by their Java class.</summary>
[Collection("App")]
public class JavaServicesTests(StartedApp app)
{
    private sealed class Action : Java.Lang.Object, IJavaAction
    {
        public int Runs;
        void IJavaAction.Action() => Runs++;
    }

    [Fact]
    public void JavaCallsTheServicesItResolves()
    {
        var noBackup = Path.Combine(app.Root, "no_backup");
        Assert.Equal(Path.Combine(noBackup, "BRANELOR", "Database", "Obretia.sdf"), StartedApp.Resolve<BaseFileStructure>().DatabaseFilePath);
        Assert.Equal(Path.Combine(noBackup, "BRANELOR", "Database", "SyncSettings.xml"), StartedApp.Resolve<BaseFileUtils>().SyncSettingsFile.AbsolutePath);

        // The next project folder takes the first index no BRANELOR_<n> folder uses.
        foreach (var n in new[] { 0, 1, 3 })
            Directory.CreateDirectory(Path.Combine(noBackup, "BRANELOR_" + n));
        Assert.Equal(2, StartedApp.Resolve<BaseProjectFolderUtil>().NextUnusedProjectFolderIndex);
        foreach (var n in new[] { 0, 1, 3 })
            Directory.Delete(Path.Combine(noBackup, "BRANELOR_" + n));

        // A sync password goes into secure storage under its server and device, and comes back for the same pair.
        var secure = StartedApp.Resolve<BaseSecureStorageService>();
        secure.StorePasswordInSecureStorage(new SyncSettings { ServerAddress = "Sync.Example", DeviceName = "Tab1", DevicePassword = "pw" });
        var read = new SyncSettings { ServerAddress = "sync.example", DeviceName = "TAB1" };
        secure.PopulatePasswordFromSecureStorage(read);
        Assert.Equal("pw", read.DevicePassword);

        // Java subscribes to a message by name and publishes it; the subscription ends when Java drops it.
        var messenger = StartedApp.Resolve<IJavaMvxMessenger>();
        var action = new Action();
        var token = messenger.Subscribe("ClockInconsistencyDetectedMessage", action);
        messenger.Publish("ClockInconsistencyDetectedMessage", null);
        token.Unsubscribe();
        messenger.Publish("ClockInconsistencyDetectedMessage", null);
        Assert.Equal(1, action.Runs);

        // A form template's blobs reach Java as BlobFileInfos whose getters read their hash and file name.
        using (var device = app.NewDeviceDatabase())
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplateBlob (FormTemplateBlobID, OwnerFormTemplateID, FileHash, FileName, Extension, MIMEType) VALUES (1, 100, 'h1', 'guide.pdf', 'pdf', 'application/pdf')");
        var info = (JavaObjectState)JavaHost.ToJava(Assert.Single(StartedApp.Resolve<BaseBlobUtil>().GetBlobFileInfoForFormTemplateOwner(100)));
        Assert.Equal(("h1", "guide.pdf"), ((string)JavaHost.CallVirtual(info, "com/obratra/fieldview/model/BlobFileInfo", "getFileHash", "()Ljava/lang/String;"),
            (string)JavaHost.CallVirtual(info, "com/obratra/fieldview/model/BlobFileInfo", "getFileName", "()Ljava/lang/String;")));
        app.ClearDeviceData();
    }

    [Fact]
    public void AFileThatIsMissingReadsAsNull()
    {
        Assert.Null(StartedApp.Resolve<BaseFileUtils>().FileToByteArray(new Java.IO.File(Path.Combine(app.Root, "missing.bin"))));
    }
}
