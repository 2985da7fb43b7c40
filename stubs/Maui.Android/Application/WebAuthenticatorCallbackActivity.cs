// Stand-in for MAUI's Android Microsoft.Maui.Authentication.WebAuthenticatorCallbackActivity (net10.0-android only):
// the activity the browser's redirect opens; it hands the redirect on to the installed web authenticator and closes.
using Android.OS;

namespace Microsoft.Maui.Authentication
{
	public abstract class WebAuthenticatorCallbackActivity : Android.App.Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Essentials.FileBackedEssentials.OnWebAuthenticatorRedirect (Intent?.Data?.ToString ());
			Finish ();
		}
	}
}
