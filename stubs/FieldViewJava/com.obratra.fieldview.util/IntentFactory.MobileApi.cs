// Stand-in for com.obratra.fieldview.util.IntentFactory's getLoginActivity, getSwitchProjectActivity and
// getHelpWebViewActivity (the app's Java library): the intent of the login screen, which the support tools return to
// when their session ends (clearTop: the screens above it close), of the switch-project screen, which the connection
// settings send the user to when the server refuses a project, and of the help page at the URL the mobile API gives.
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Java.Interop;

namespace FieldViewJava
{
    internal static class IntentFactoryMobileApi
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/util/IntentFactory", "getLoginActivity.(Z)Landroid/content/Intent;",
                (self, args) =>
                {
                    var intent = new Intent().SetClassName(Application.Context, "com.obratra.fieldview.activity.LoginActivity");
                    if ((bool)args[0])
                        intent.AddFlags(ActivityFlags.ClearTop);
                    return JavaHost.ToJava(intent);
                });
            JavaHost.Register("com/obratra/fieldview/util/IntentFactory", "getSwitchProjectActivity.()Landroid/content/Intent;", (self, args) =>
                JavaHost.ToJava(new Intent().SetClassName(Application.Context, "com.obratra.fieldview.activity.SwitchProjectActivity")));
            JavaHost.Register("com/obratra/fieldview/util/IntentFactory", "getHelpWebViewActivity.(Ljava/lang/String;)Landroid/content/Intent;", (self, args) =>
                JavaHost.ToJava(new Intent(Intent.ActionView, Android.Net.Uri.Parse((string)args[0]))));
        }
    }
}
