/*
 * Checks that the legacy project folder moves out of external storage. Each test seeds its own
 * folder, BRANELOR_7 or BRANELOR_8, under "sdcard" in the shared root, so the two tests never see
 * each other's data. The screen or the service moves that folder into "files" and removes the
 * source. The first test then runs the simple migration to move the folder on into "no_backup",
 * and each test deletes what it moved at its end.
 */
using Android.App;
using Android.Content;
using FieldViewMobile.Droid.Activities;
using FieldViewMobile.Droid.DroidServices;
using FieldViewMobile.Droid.Utils;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The storage migration screen moves the legacy project folder from external storage into the app's files, and
/// the simple migration of the next start moves it on into NoBackupFilesDir; the migration service started alone moves
/// it too.</summary>
[Collection("App")]
public class StorageMigrationTests(StartedApp app)
{
    [Fact]
    public void TheLegacyProjectFolderMovesIntoTheAppsFolders()
    {
        // The folder is seeded before the screen starts, because the screen begins the move itself
        // and the test only waits.
        var legacy = Path.Combine(app.Root, "sdcard", "BRANELOR_7", "Database");
        Directory.CreateDirectory(legacy);
        File.WriteAllText(Path.Combine(legacy, "Obretia.sdf"), "device database");

        var intent = new Intent().SetClassName(AndroidHost.PackageName, "com.obratra.fieldview.activity.StorageMigrationActivity");
        var screen = (StorageMigrationActivity)AndroidHost.StartActivity(intent, AndroidHost.Application, -1);
        // Waiting on either flag lets a failed move end the wait early, so it shows up in the
        // message assertion instead of as a timeout.
        StartedApp.WaitFor(() => screen.ViewModel.MigrationComplete || screen.ViewModel.MigrationFailed, 60);

        Assert.Equal("The migration is complete.", screen.ViewModel.ServiceMessage);
        Assert.Equal("device database", File.ReadAllText(Path.Combine(app.Root, "files", "BRANELOR_7", "Database", "Obretia.sdf")));
        Assert.False(Directory.Exists(Path.Combine(app.Root, "sdcard", "BRANELOR_7")));
        screen.OnBackPressed();
        Assert.True(screen.IsFinishing);

        // What Application.OnCreate runs at the next start.
        Assert.True(SimpleMigrationUtil.Instance.SimpleMigrationRequired);
        Assert.True(SimpleMigrationUtil.Instance.DoSimpleMigration());
        Assert.True(File.Exists(Path.Combine(app.Root, "no_backup", "BRANELOR_7", "Database", "Obretia.sdf")));
        Directory.Delete(Path.Combine(app.Root, "no_backup", "BRANELOR_7"), true);
    }

    [Fact]
    public void TheServiceStartedWithNoScreenBoundFinishesTheMove()
    {
        var legacy = Path.Combine(app.Root, "sdcard", "BRANELOR_8", "Database");
        Directory.CreateDirectory(legacy);
        // An 8 MiB random payload with a fixed seed makes the byte comparison catch a truncated or
        // reordered copy.
        var data = new byte[8 * 1024 * 1024];
        new Random(8).NextBytes(data);
        File.WriteAllBytes(Path.Combine(legacy, "Obretia.sdf"), data);

        AndroidHost.StartService(new Intent("com.obratra.fieldview.services.StorageMigrationService"));
        // The service's absence from AndroidHost.Services marks the end of a move made with no
        // screen bound.
        StartedApp.WaitFor(() => !AndroidHost.Services.Any(service => service is StorageMigrationService), 60);

        Assert.Equal(data, File.ReadAllBytes(Path.Combine(app.Root, "files", "BRANELOR_8", "Database", "Obretia.sdf")));
        Assert.False(Directory.Exists(Path.Combine(app.Root, "sdcard", "BRANELOR_8")));
        Directory.Delete(Path.Combine(app.Root, "files", "BRANELOR_8"), true);
    }
}
