// Stand-in for com.obratra.fieldview.provider.uri.UriFactory (the app's Java library): the DataProvider's URI matcher
// (URI_MATCHER, which the app's DataProvider matches each query against) with the paths and codes of the URIs that the
// DataProvider stand-in serves (a path's "#" is the id the URI ends with), and FORM_TEMPLATE_BLOB_URI, the root of the
// form template blob provider.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class UriFactory
    {
        private const string Class = "com/obratra/fieldview/provider/uri/UriFactory";
        internal const string Authority = "com.obratra.fieldview.DataProvider";

        // URI_CODES
        internal const int UpdateRights = 24;
        internal const int CustomVariableSimple = 191;
        internal const int CustomVariableComplex = 192;
        internal const int CustomVariableColumnLookup = 193;
        internal const int CustomVariableRowLookup = 194;
        internal const int PredefinedAnswerId = 196;
        internal const int Settings = 239;
        internal const int OvernightSyncScheduleSettings = 264;
        internal const int FormTemplateBlobForOwner = 269;

        // The matcher stored in URI_MATCHER (which nothing replaces), kept to match the stand-in's own queries against.
        private static Android.Content.UriMatcher matcher;

        [ModuleInitializer]
        internal static void Register()
        {
            matcher = new Android.Content.UriMatcher(Android.Content.UriMatcher.NoMatch);
            matcher.AddURI(Authority, "custom_variable_simple", CustomVariableSimple);
            matcher.AddURI(Authority, "custom_variable_complex", CustomVariableComplex);
            matcher.AddURI(Authority, "custom_variable_column_lookup", CustomVariableColumnLookup);
            matcher.AddURI(Authority, "custom_variable_row_lookup", CustomVariableRowLookup);
            matcher.AddURI(Authority, "predefined_answer_id/#", PredefinedAnswerId);
            matcher.AddURI(Authority, "updateRights/#", UpdateRights);
            matcher.AddURI(Authority, "settings", Settings);
            matcher.AddURI(Authority, "overnight_sync_schedule_settings", OvernightSyncScheduleSettings);
            matcher.AddURI(Authority, "blob_for_owner", FormTemplateBlobForOwner);
            var statics = JavaHost.StaticState(Class).Fields;
            statics["URI_MATCHER"] = JavaHost.ToJava(matcher);
            statics["FORM_TEMPLATE_BLOB_URI"] = JavaHost.ToJava(Android.Net.Uri.Parse("content://com.obratra.fieldview.FormTemplateBlobDataProvider"));
        }

        internal static int Match(Android.Net.Uri uri) => matcher.Match(uri);
    }
}
