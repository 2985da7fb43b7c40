using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Obratra.Fieldview;
using Xunit;
using Application = Android.App.Application;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>Help: a Java screen asks P2D2Sync for help; the mobile API names the help page, which opens in the browser.</summary>
[Collection("App")]
public class HelpTests(StartedApp app)
{
    [Fact]
    public void TheHelpPageTheServerNamesOpensInTheBrowser()
    {
        using var device = new MobileApiDevice(app);
        var login = AndroidHost.StartActivity(new Intent().SetClassName(Application.Context, "com.obratra.fieldview.activity.LoginActivity"), null, -1);

        // The server has no help page: a server error, and nothing opens.
        var logged = HostLog.Lines.Count;
        P2D2Sync.Instance.StartHelpWebViewActivity(login);
        StartedApp.WaitFor(() => HostLog.Lines.Skip(logged).Contains("toast: " + login.GetString(FieldViewMobile.Droid.Resource.String.default_server_error)));
        Assert.Same(login, AndroidHost.Activities.Last());

        Directory.CreateDirectory(device.Server.FilePath("help"));
        File.WriteAllText(device.Server.FilePath("help/index.html"), "<html></html>");
        P2D2Sync.Instance.StartHelpWebViewActivity(login);
        StartedApp.WaitFor(() => AndroidHost.Activities.Last() is BrowserActivity);
        Assert.StartsWith(device.Server.Address + "/files/help/index.html?", AndroidHost.Activities.Last().Intent.Data!.ToString());
        AndroidHost.Activities.Last().Finish();
        login.Finish();
    }
}
