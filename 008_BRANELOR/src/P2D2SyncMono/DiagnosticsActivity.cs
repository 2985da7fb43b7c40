/*
 * Single-top activity that shows the diagnostics layout locked to landscape and takes its title
 * from a string resource; it has no behavior beyond that setup.
 */
namespace P2D2SyncMono
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using _Microsoft.Android.Resource.Designer;

    [Activity(Label = "Diagnostics", MainLauncher = false, LaunchMode = LaunchMode.SingleTop)]
    public class DiagnosticsActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestedOrientation = ScreenOrientation.Landscape;
            SetContentView(Resource.Layout.diagnostics);
            SetTitle(Resource.String.upgrade_p2d2);
        }
    }
}
