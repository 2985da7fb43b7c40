using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared.Services.Interfaces;
using MobileApiServer;
using MvvmCross;
using Xunit;
using Application = Android.App.Application;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>
/// Device self-onboarding: after a web login, the Java project list comes from the self-onboarding API with the
/// login's bearer token, and the connection settings screen started for a project enrolls the device with the
/// credentials the API provisions.
/// </summary>
[Collection("App")]
public class SelfOnboardingTests(StartedApp app)
{
    [Fact]
    public async Task ProjectsAreListedAndTheChosenOneEnrollsTheDevice()
    {
        using var device = new MobileApiDevice(app);
        device.Server.State.Projects.Add(new Project { ProjectId = 11, ProjectName = "Tower", BusinessUnitName = "North", BusinessUnitOrganisationID = 3, EnterpriseName = "Acme", EnterpriseOrganisationID = 1, IsEligible = true });
        device.Server.State.Projects.Add(new Project { ProjectId = 12, ProjectName = "Bridge", IsEligible = false });
        var java = StartedApp.Resolve<IJavaDeviceSelfOnboardingService>();
        var login = StartedApp.Resolve<IJavaLoginService>();
        login.Authenticate(new Activity(), "https://uk.login.example", 7);
        device.Server.State.AccessTokens.Add((await Mvx.Resolve<ITC1IdLoginService>().GetCurrentLoginTokens()).AccessToken);
        var apiUrl = Environment.GetEnvironmentVariable("FIELDVIEW_API_URL");
        Environment.SetEnvironmentVariable("FIELDVIEW_API_URL", device.Server.Address);
        try
        {
            var projects = java.Projects!;
            Assert.Equal(new[] { (11L, "Tower", true, 3L, "North", 1L, "Acme"), (12L, "Bridge", false, 0L, null, 0L, null) },
                projects.Select(p => (p.ProjectID, p.ProjectName, p.IsEligible, p.BusinessUnitOrganisationID, p.BusinessUnitName, p.EnterpriseOrganisationID, p.EnterpriseName)));

            Activity Onboard(long projectId) => AndroidHost.StartActivity(new Intent().SetClassName(Application.Context, "com.obratra.fieldview.activity.SyncSettingsActivity").PutExtra("onboardingProjectId", projectId), null, -1);

            // The server refuses the ineligible project: a toast, nothing is saved, and the screen gives way to the switch-project screen.
            var refused = Onboard(projects[1].ProjectID);
            Assert.Contains("toast: " + refused.GetString(FieldViewMobile.Droid.Resource.String.available_project_enrollment_error), HostLog.Lines);
            Assert.True(refused.IsFinishing);
            Assert.Equal("com.obratra.fieldview.activity.SwitchProjectActivity", AndroidHost.Activities.Last().Intent.Component!.ClassName);
            AndroidHost.Activities.Last().Finish();
            Assert.DoesNotContain(device.Server.State.Devices, d => d.ProjectId == 12);
            Assert.Equal("Tab01", new SyncSettingsParser().Parse()!.DeviceName);

            var screen = Onboard(projects[0].ProjectID);

            var enrolled = device.Server.State.Devices.Single(d => d.ProjectId == 11);
            var settings = new SyncSettingsParser().Parse()!;
            Assert.Equal(("localhost", enrolled.Name, enrolled.Password), (settings.ServerAddress, settings.DeviceName, settings.DevicePassword));
            Assert.StartsWith("l", enrolled.Name);
            Assert.True(screen.IsFinishing);
            // The enrollment started a sync (to the device's sync server, which is not there); it ends before the next test.
            StartedApp.WaitFor(() => !AndroidHost.Services.Any(service => service is BRANELOR.Sync.P1SyncService));
        }
        finally
        {
            Environment.SetEnvironmentVariable("FIELDVIEW_API_URL", apiUrl);
            login.Logout();
        }
    }
}
