/*
 * Receives browser redirects whose URI scheme matches CALLBACK_SCHEME and passes them to the
 * Xamarin.Essentials web-authenticator callback base class, which completes the pending login
 * without leaving a history entry.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Xamarin.Essentials;

namespace FieldViewMobile.Droid.Activities
{
    [Activity(NoHistory = true, LaunchMode = LaunchMode.SingleTop, Exported = true)]
    [IntentFilter(new[] { Android.Content.Intent.ActionView },
                    Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable },
                    DataScheme = CALLBACK_SCHEME)]
    public class WebAuthenticationCallbackActivity : WebAuthenticatorCallbackActivity
    {
        const string CALLBACK_SCHEME = "com.obratra.fieldview";
    }
}
