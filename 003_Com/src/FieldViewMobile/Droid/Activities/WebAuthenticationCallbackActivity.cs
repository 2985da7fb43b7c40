/*
 * Registers an exported activity that receives browser redirects with the app's callback scheme
 * and hands them to MAUI's web authenticator to complete a pending sign-in.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace FieldViewMobile.Droid.Activities;

[Activity(NoHistory = true, LaunchMode = LaunchMode.SingleTop, Exported = true)]
[IntentFilter(
    [Intent.ActionView],
    Categories = [Intent.CategoryDefault, Intent.CategoryBrowsable],
    DataScheme = CALLBACK_SCHEME)]
public class WebAuthenticationCallbackActivity : Microsoft.Maui.Authentication.WebAuthenticatorCallbackActivity
{
    const string CALLBACK_SCHEME = "com.obratra.fieldview";
}
