// Stand-in for com.obratra.fieldview.util.IntentFactory's getLoginActivity (the app's Java library): the intent of the
// login screen, which the support tools return to when their session ends (clearTop: the screens above it close).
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
        }
    }
}
