/*
 * Binds a Java login service so C# can start authentication from an Activity, check for a valid
 * token, read the current base URL and log out.
 */
using System;
using Android.App;

namespace Com.Obratra.Fieldview.Util
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaLoginService']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaLoginService", "", "Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker")]
    public interface IJavaLoginService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The JNI signature takes an Activity, a String and an int and returns void.
        /// </summary>
        [global::Android.Runtime.Register("Authenticate", "(Landroid/app/Activity;Ljava/lang/String;I)V", "GetAuthenticate_Landroid_app_Activity_Ljava_lang_String_IHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
        void Authenticate(Activity p0, string p1, int p2);

        bool HasValidToken
        {
            // The Java method name is HasValidToken, capitalized, so the lookup must match that
            // exact name rather than a getter-style one.
            [global::Android.Runtime.Register("HasValidToken", "()Z", "GetHasValidTokenHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
            get;
        }

        string CurrentBaseUrl
        {
            // This property reads from the Java method GetCurrentBaseUrl, which returns a String.
            [global::Android.Runtime.Register("GetCurrentBaseUrl", "()Ljava/lang/String;", "GetGetCurrentBaseUrlHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
            get;
        }

        [global::Android.Runtime.Register("Logout", "()V", "GetLogoutHandler:Com.Obratra.Fieldview.Util.IJavaLoginServiceInvoker, FieldViewMobile.Maui")]
        void Logout();

    }
}
