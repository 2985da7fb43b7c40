using Android.Runtime;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The app's telemetry: the start sets up the Alsato SDK, and the app's events go to the Java library's telemetry.</summary>
[Collection("App")]
public class TelemetryTests
{
    [Fact]
    public void AnEventTrackedThroughTheAppsTelemetryServiceIsRecorded()
    {
        Assert.Contains("alsato: setup YOUR_ALSATO_API_KEY", HostLog.Lines);

        var telemetry = SharedContainer.Container.Resolve<ISharedTelemetryService>();
        telemetry.TrackEvent(new TelemetryEvent { Category = "Sync", Action = "Completed", Value = "Upload", Data = { ["Duration"] = "5" } });

        Assert.Contains("telemetry: Sync.Completed.Upload {Duration=5}", HostLog.Lines);
    }
}
