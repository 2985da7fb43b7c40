// Stand-in for com.obratra.fieldview.util.typewriter.content.CustomVariable (the app's Java library): the content
// URIs of the DataProvider's custom variable lookups that the form calculation (FieldViewFormEvaluator) queries, made
// of the paths and parameters that the binding's UriFactory names.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class CustomVariable
    {
        private const string Class = "com/obratra/fieldview/util/typewriter/content/CustomVariable";
        private const string DataProvider = "content://" + UriFactory.Authority + "/";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "buildSimpleUri.(J)Landroid/net/Uri;",
                (self, args) => Uri("custom_variable_simple", (long)args[0]));
            JavaHost.Register(Class, "buildRowLookupUri.(JLjava/lang/String;)Landroid/net/Uri;",
                (self, args) => Uri("custom_variable_row_lookup", (long)args[0], ("custom_variable_row_value", (string)args[1])));
            JavaHost.Register(Class, "buildColumnNameLookupUri.(JLjava/lang/String;)Landroid/net/Uri;",
                (self, args) => Uri("custom_variable_column_lookup", (long)args[0], ("custom_variable_column_value", (string)args[1])));
            JavaHost.Register(Class, "buildComplexUri.(JLjava/lang/String;Ljava/lang/String;)Landroid/net/Uri;",
                (self, args) => Uri("custom_variable_complex", (long)args[0], ("custom_variable_row_value", (string)args[1]), ("custom_variable_column_value", (string)args[2])));
        }

        private static object Uri(string path, long customVariableId, params (string Name, string Value)[] parameters)
        {
            var text = DataProvider + path + "?custom_variable_id=" + customVariableId;
            foreach (var (name, value) in parameters)
                text += "&" + name + "=" + System.Uri.EscapeDataString(value ?? "");
            return JavaHost.ToJava(Android.Net.Uri.Parse(text));
        }
    }
}
