/*
 * Runs a login for the base URL passed in the launching intent, reports success or cancellation to
 * its caller and then closes.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using Xamarin.Essentials;

namespace FieldViewMobile.Droid.Activities
{
    [Activity(Name = "com.obratra.fieldview.WebLoginActivity", Label = "Login", MainLauncher = false,
        LaunchMode = LaunchMode.SingleTask, Theme = "@style/Theme.Transparent")]
    public class WebLoginActivity : Activity
    {
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var baseUrl = Intent.GetStringExtra("BaseUrl");

            var authResult = await SharedContainer.Container.Resolve<ITC1IdLoginService>().Authenticate(baseUrl);
            var authToken = authResult?.AccessToken;

            // The token itself is not returned. A result with an access token counts as Ok, and a
            // null result or token counts as Canceled.
            SetResult(authToken != null ? Result.Ok : Result.Canceled, new Intent());
            Finish();
        }
    }
}
