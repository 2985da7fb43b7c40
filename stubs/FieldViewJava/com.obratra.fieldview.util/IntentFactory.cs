// Stand-in for com.obratra.fieldview.util.IntentFactory (the app's Java library): the intent that opens a file in
// another app (ShareService opens form PDFs and template files with it, from the application's context).
using System.Runtime.CompilerServices;
using Android.Content;
using Java.Interop;

namespace FieldViewJava
{
    internal static class IntentFactory
    {
        private const string Class = "com/obratra/fieldview/util/IntentFactory";

        [ModuleInitializer]
        internal static void Register()
        {
            // ACTION_VIEW of the file's URI and MIME type; the viewer may read it, and it opens in its own task as a
            // start from outside an activity needs.
            JavaHost.Register(Class, "getFileOpeningIntent.(Landroid/net/Uri;Ljava/lang/String;)Landroid/content/Intent;", (self, args) =>
                JavaHost.ToJava(new Intent(Intent.ActionView)
                    .SetDataAndType((Android.Net.Uri)JavaHost.ToManaged(args[0], typeof(Android.Net.Uri)), (string)args[1])
                    .AddFlags(ActivityFlags.NewTask | ActivityFlags.GrantReadUriPermission)));
        }
    }
}
