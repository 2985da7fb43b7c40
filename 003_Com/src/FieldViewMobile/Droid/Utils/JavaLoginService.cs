/*
 * Exposes the shared login service to Java code. The URL and token checks block until their async
 * results are ready, and Authenticate opens the web login screen.
 */
using System;
using Android.App;
using Android.Content;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Droid.Utils
{
    internal class JavaLoginService : Java.Lang.Object, Com.Obratra.Fieldview.Util.IJavaLoginService
    {
        private static JavaLoginService instance;

        public static Com.Obratra.Fieldview.Util.IJavaLoginService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new JavaLoginService();
                }

                return instance;
            }
        }
        private Lazy<ITC1IdLoginService> lazyLoginService = SharedContainer.LazyResolve<ITC1IdLoginService>();
        private ITC1IdLoginService LoginService => lazyLoginService.Value;

        /// <summary>
        /// GetResult blocks the calling thread on the task directly, without the Task.Run that the
        /// onboarding bridge uses.
        /// </summary>
        public string CurrentBaseUrl => LoginService.GetCurrentBaseUrl().GetAwaiter().GetResult();

        public bool HasValidToken => LoginService.HasValidToken().GetAwaiter().GetResult();

        public void Logout()
        {
            LoginService.Logout();
        }

        public void Authenticate(Activity activity, string baseUrl, int requestCode)
        {
            var loginIntent = new Intent();
            // An explicit component names WebLoginActivity by package and class, so no intent
            // filter matching is involved.
            loginIntent.SetComponent(new ComponentName("com.obratra.fieldview", "com.obratra.fieldview.WebLoginActivity"));
            loginIntent.PutExtra("BaseUrl", baseUrl);
            // The outcome arrives in the given activity's OnActivityResult under requestCode.
            activity.StartActivityForResult(loginIntent, requestCode);
        }
    }
}
