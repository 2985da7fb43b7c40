// Stand-in for com.obratra.fieldview.util.ToastUtil (the app's Java library): a short toast of a string resource or
// a message.
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Widget;
using Java.Interop;

namespace FieldViewJava
{
    internal static class ToastUtil
    {
        private const string Class = "com/obratra/fieldview/util/ToastUtil";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "show.(Landroid/content/Context;I)V", (self, args) =>
            {
                Toast.MakeText((Context)JavaHost.ToManaged(args[0], typeof(Context)), (int)args[1], ToastLength.Short).Show();
                return null;
            });
            JavaHost.Register(Class, "show.(Landroid/content/Context;Ljava/lang/String;)V", (self, args) =>
            {
                Toast.MakeText((Context)JavaHost.ToManaged(args[0], typeof(Context)), (string)args[1], ToastLength.Short).Show();
                return null;
            });
        }
    }
}
