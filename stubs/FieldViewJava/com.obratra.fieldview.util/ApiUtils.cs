// Stand-in for com.obratra.fieldview.util.ApiUtils (the app's Java library): the mobile API's address (the device
// database's MobileApiUrl setting, read through the app's DataProvider), the document types a user may upload (its
// DocumentUploadExtensions setting) and the start of a document upload: UploadActivity for a result, with the
// record's ids, the signed-in user, the API address and the allowed extensions and MIME types.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Webkit;
using Java.Interop;

namespace FieldViewJava
{
    internal static class ApiUtils
    {
        private const string Class = "com/obratra/fieldview/util/ApiUtils";
        private const int UploadDocumentRequestCode = 1002;

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "getApiUrl.(Landroid/content/Context;)Ljava/lang/String;", (self, args) => ApiUrl());
            JavaHost.Register(Class, "getSupportedDocumentExtensions.(Landroid/content/Context;)Ljava/util/List;",
                (self, args) => JavaHost.ToJava(Extensions().ToList()));
            JavaHost.Register(Class, "uploadDocument.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
                (self, args) =>
                {
                    var activity = (Activity)((JavaObjectState)args[0]).Peer;
                    var user = JavaHost.Call("com/obratra/fieldview/P2D2", "getCurrentUser.()Lcom/obratra/fieldview/model/User;", null) as JavaObjectState;
                    var extensions = Extensions();
                    var intent = new Intent().SetClassName(activity, "com.obratra.fieldview.UploadActivity");
                    intent.PutExtra("Host", ApiUrl());
                    intent.PutExtra("UserID", user == null ? -1L : (long)JavaHost.CallVirtual(user, "com/obratra/fieldview/model/User", "getUserId", "()J"));
                    intent.PutExtra("TaskID", (string)args[1]);
                    intent.PutExtra("FormID", (string)args[2]);
                    intent.PutExtra("FormAnswerID", (string)args[3]);
                    intent.PutExtra("FileExtensions", extensions);
                    intent.PutExtra(Intent.ExtraMimeTypes, extensions.Select(MimeTypeMap.Singleton.GetMimeTypeFromExtension).Where(m => m != null).Distinct().ToArray());
                    activity.StartActivityForResult(intent, UploadDocumentRequestCode);
                    return null;
                });
        }

        private static string ApiUrl() => Setting("MobileApiUrl");

        /// <summary>The setting's comma-separated extensions: "pdf, docx" gives pdf and docx.</summary>
        private static string[] Extensions() =>
            (Setting("DocumentUploadExtensions") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

        /// <summary>A setting's value (tbl_SET_Setting), null when there is none or the database is offline.</summary>
        private static string Setting(string name) => DataProvider.SettingValues("settings?setting_name=" + Uri.EscapeDataString(name)).FirstOrDefault();
    }
}
