/*
 * Exposes the shared login service to callers through blocking properties and methods. Web login
 * is started by launching a named activity for a result.
 */
using System;
using Android.App;
using Android.Content;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;
using Com.Obratra.Fieldview.Util;

namespace FieldViewMobile.Droid.Utils
{
    internal class JavaLoginService : Java.Lang.Object, IJavaLoginService 
    {
        static JavaLoginService instance;

        public static IJavaLoginService Instance
        {
            get { return instance ?? (instance = new JavaLoginService()); }
        }

        ITC1IdLoginService LoginService => lazyLoginService.Value;
        System.Lazy<ITC1IdLoginService> lazyLoginService = SharedContainer.LazyResolve<ITC1IdLoginService>();

        /// <summary>
        /// Both properties block the calling thread until the async service call completes.
        /// </summary>
        public string CurrentBaseUrl => LoginService.GetCurrentBaseUrl().GetAwaiter().GetResult();

        public bool HasValidToken => LoginService.HasValidToken().GetAwaiter().GetResult();

        public void Logout()
        {
            LoginService.Logout();
        }

        public void Authenticate(Activity activity, string baseUrl, int requestCode)
        {
            var intent = new Intent();
            // Targets the activity by explicit package and class. Its result comes back to the
            // given activity's OnActivityResult under requestCode.
            intent.SetComponent(new ComponentName("com.obratra.fieldview", "com.obratra.fieldview.WebLoginActivity"));
            intent.PutExtra("BaseUrl", baseUrl);
            activity.StartActivityForResult(intent, requestCode);
        }
    }
}
