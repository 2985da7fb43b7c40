using Android.App;
using Android.Content;
using AndroidX.Work;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Droid.Messages;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Tests.Sync;
using MobileApiServer;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Xunit;
using Application = Android.App.Application;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>
/// Overnight sync: Java schedules the upload and download runs in the device's windows; the QA screen's Now runs the
/// WorkManager worker, which asks the mobile API and reschedules at the server's time (TryAfter); when the server
/// answers SyncNow the overnight sync runs through the sync manager.
/// </summary>
[Collection("App")]
public class OvernightSyncTests(StartedApp app)
{
    [Fact]
    public async Task RunsAreScheduledInTheWindowsAndFollowTheServer()
    {
        using var device = new MobileApiDevice(app, ("OvernightSyncSchedule", "Any|Full|01:00|03:00"),
            ("OvernightSyncSchedule", "Android|Upload|22:00|23:00"), ("OvernightSyncSchedule", "iOS|Upload|05:00|06:00"));
        var java = StartedApp.Resolve<BaseOvernightSyncUtil>();
        var work = WorkManager.GetInstance(Application.Context);

        java.ScheduleOvernightSyncs();
        AssertInWindow(work.Scheduled["OvernightSyncUpload"], 22);
        AssertInWindow(work.Scheduled["OvernightSyncDownload"], 1, 2);

        // Another handset holds the server's one place: the worker that Now starts is told to try after it ends.
        var other = DateTime.UtcNow;
        device.Server.State.MaxConcurrentOvernightSyncs = 1;
        device.Server.State.OvernightGrants.Add(new OvernightGrant { UniqueId = "another handset", GrantedUtc = other });
        var login = AndroidHost.StartActivity(new Intent().SetClassName(Application.Context, "com.obratra.fieldview.activity.LoginActivity"), null, -1);
        java.OpenQAScreen(login);
        ((AlertDialog)AndroidHost.Dialogs.Last(d => d.IsShowing)).Click(DialogButtonType.Neutral);
        StartedApp.WaitFor(() => Android.Runtime.HostLog.Lines.Contains("work: OvernightSyncDownload success"));
        AndroidHost.Activities.OfType<BrowserActivity>().Single().OnBackPressed();
        Assert.InRange(work.Scheduled["OvernightSyncDownload"] - other.AddMinutes(30).ToLocalTime(), TimeSpan.FromSeconds(-1), TimeSpan.FromSeconds(1));

        // The place is free: SyncNow, and the overnight sync runs for the devices the server names, this one (synced
        // lately) among them; after it the logged-in user has their rights again (here, to edit original tasks).
        device.Server.State.OvernightGrants.Clear();
        using (var database = SyncTestHost.OpenDatabase(app.DatabasePath))
            SyncTestHost.Execute(database, "INSERT INTO tbl_DVC_Device (DeviceID, ProjectID, Name, SyncTechnologyID) VALUES (7, 3, 'Tab01', 1);" +
                "INSERT INTO tbl_DVC_LastSync (DeviceID, LastSync) VALUES (7, @0); INSERT INTO tbl_PRJ_Project (ProjectID) VALUES (3);" +
                "INSERT INTO tbl_SEC_User (UserID, PPCUser, Active) VALUES (1, 1, 1); INSERT INTO tbl_SEC_UserRole (RoleID, UserID) VALUES (4, 1);" +
                "INSERT INTO tbl_SEC_Right (RightID) VALUES (178); INSERT INTO tbl_SEC_RightRole (RightRoleID, RightID, RoleID, Enabled) VALUES (1, 178, 4, 1);" +
                "INSERT INTO tbl_TSK_Task (TaskID, UserID, TaskDate) VALUES ('T1', 1, '2024-01-01')", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"));
        P2D2.Project = ProjectUtil.GetCurrentProject(Application.Context);
        P2D2.SetCurrentUser(Application.Context, UserUtil.GetUserById(Application.Context, 1));
        var messages = new List<MvxMessage>();
        var messenger = Mvx.Resolve<IMvxMessenger>();
        using var started = messenger.Subscribe<OvernightSyncStartingAllProjectsMessage>(messages.Add);
        using var completed = messenger.Subscribe<OvernightSyncCompletedSyncingAllProjectsMessage>(messages.Add);
        await OvernightSyncUtils.RunOvernightSync(false);

        Assert.Equal(new[] { typeof(OvernightSyncStartingAllProjectsMessage), typeof(OvernightSyncCompletedSyncingAllProjectsMessage) }, messages.Select(m => m.GetType()));
        Assert.Single(device.Server.State.OvernightGrants);
        Assert.True(Com.Obratra.Fieldview.Provider.DataProvider.DatabaseOnline);
        using (var database = SyncTestHost.OpenDatabase(app.DatabasePath))
            Assert.Equal(2L, SyncTestHost.Scalar(database, "SELECT Right FROM tbl_TSK_Task"));
        P2D2.ClearCurrentUserId(Application.Context);
        login.Finish();
    }

    /// <summary>A user logged in with no project selected: after the run the device's project is current, so the project
    /// has changed and the user is signed out, and the project's completion is still announced.</summary>
    [Fact]
    public async Task AUserWithNoProjectIsSignedOutAfterTheRun()
    {
        using var device = new MobileApiDevice(app, ("OvernightSyncSchedule", "Any|Full|01:00|03:00"));
        using (var database = SyncTestHost.OpenDatabase(app.DatabasePath))
            SyncTestHost.Execute(database, "INSERT INTO tbl_DVC_Device (DeviceID, ProjectID, Name, SyncTechnologyID) VALUES (7, 3, 'Tab01', 1);" +
                "INSERT INTO tbl_DVC_LastSync (DeviceID, LastSync) VALUES (7, @0); INSERT INTO tbl_PRJ_Project (ProjectID) VALUES (3);" +
                "INSERT INTO tbl_SEC_User (UserID, PPCUser, Active) VALUES (1, 1, 1)", DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"));
        P2D2.Project = null;
        P2D2.SetCurrentUser(Application.Context, UserUtil.GetUserById(Application.Context, 1));
        var messages = new List<MvxMessage>();
        using var completed = Mvx.Resolve<IMvxMessenger>().Subscribe<OvernightSyncSelectedProjectCompletedMessage>(messages.Add);
        await OvernightSyncUtils.RunOvernightSync(false);

        Assert.Single(messages);
        Assert.False(P2D2.IsUserLoggedIn);
    }

    /// <summary>The run falls in the hours of the window whose start is the next one after now.</summary>
    private static void AssertInWindow(DateTime scheduled, params int[] hours)
    {
        Assert.Contains(scheduled.Hour, hours);
        Assert.InRange(scheduled.Date.AddHours(hours[0]) - DateTime.Now, TimeSpan.Zero, TimeSpan.FromDays(1));
    }
}
