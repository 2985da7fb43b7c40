using Android.App;
using Android.Content.PM;
using Microsoft.Maui;

namespace FieldViewMobile.Maui;

/// <summary>
/// The activity the MAUI pages show in; MauiContentService starts it before it navigates the
/// Shell to a page.
/// </summary>
[Activity(Theme = "@style/Maui.MainTheme", LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
public class MainActivity : MauiAppCompatActivity
{
}
