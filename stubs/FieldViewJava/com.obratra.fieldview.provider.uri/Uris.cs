// Stand-in for com.obratra.fieldview.provider.uri.Uris (the app's Java library): the DataProvider's content URIs
// (content://<AUTHORITY>/<UriFactory path>) that the app's C# code reads.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class Uris
    {
        [ModuleInitializer]
        internal static void Register()
        {
            var statics = JavaHost.StaticState("com/obratra/fieldview/provider/uri/Uris").Fields;
            foreach (var (field, path) in new[] { ("FORM_TEMPLATE_BLOB_FOR_OWNER", "blob_for_owner"), ("PREDEFINED_ANSWER_ID", "predefined_answer_id"), ("UPDATE_RIGHTS", "updateRights") })
                statics[field] = JavaHost.ToJava(Android.Net.Uri.Parse("content://" + UriFactory.Authority + "/" + path));
        }
    }
}
