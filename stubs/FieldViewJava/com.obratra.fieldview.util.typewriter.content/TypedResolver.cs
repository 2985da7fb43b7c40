// Stand-in for com.obratra.fieldview.util.typewriter.content.TypedResolver (the app's Java library): a typed query
// through the content resolver it was made with, each row of the cursor mapped onto a new object of the model class
// asked for (as the form calculation reads a predefined answer's score). A column sets the model's property of the
// same name (case aside) through its setter; columns without one are left out.
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Java.Interop;

namespace FieldViewJava
{
    internal static class TypedResolver
    {
        private const string Class = "com/obratra/fieldview/util/typewriter/content/TypedResolver";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "<init>.(Landroid/content/ContentResolver;)V", (self, args) => self.Fields["contentResolver"] = args[0]);
            JavaHost.Register(Class, "query.(Landroid/net/Uri;Ljava/lang/Class;)Ljava/util/List;", (self, args) =>
            {
                var resolver = (ContentResolver)JavaHost.ToManaged(self.Fields["contentResolver"], typeof(ContentResolver));
                using var cursor = resolver.Query((Android.Net.Uri)JavaHost.ToManaged(args[0], typeof(Android.Net.Uri)), null, null, null, null);
                return JavaHost.New("java/util/ArrayList", Rows(cursor, (string)((JavaObjectState)args[1]).Value));
            });
        }

        /// <summary>The cursor's rows as new objects of a model class (JNI name); none for no cursor.</summary>
        internal static List<object> Rows(ICursor cursor, string className)
        {
            var setters = Setters(JavaHost.ManagedType(className));
            var rows = new List<object>();
            while (cursor != null && cursor.MoveToNext())
            {
                var row = JavaHost.New(className);
                for (var i = 0; i < cursor.ColumnCount; i++)
                    if (!cursor.IsNull(i) && setters.TryGetValue(cursor.GetColumnName(i), out var setter))
                        JavaHost.Call(className, setter, row, Value(cursor, i, setter[setter.IndexOf('(') + 1]));
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>The model's one-value setters ("setX.(T)V") of primitives and strings, by property name X.</summary>
        private static Dictionary<string, string> Setters(Type model)
        {
            var setters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = model; t != null; t = t.BaseType)
                foreach (var m in t.GetMethods(all))
                    if (m.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r && r.Name.StartsWith("set") && r.Name.Length > 3
                        && (r.Signature.Length == 4 && "ZIJFD".Contains(r.Signature[1]) || r.Signature == "(Ljava/lang/String;)V"))
                        setters.TryAdd(r.Name.Substring(3), r.Name + "." + r.Signature);
            return setters;
        }

        private static object Value(ICursor cursor, int column, char type) => type switch
        {
            'Z' => cursor.GetLong(column) != 0,
            'I' => cursor.GetInt(column),
            'J' => cursor.GetLong(column),
            'F' => (float)cursor.GetDouble(column),
            'D' => cursor.GetDouble(column),
            _ => cursor.GetString(column),
        };
    }
}
