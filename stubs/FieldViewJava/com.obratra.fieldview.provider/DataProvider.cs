// Stand-in for com.obratra.fieldview.provider.DataProvider (the app's Java library): the content provider over the
// device database that the app's DataProvider (FieldViewMobile.Droid.Providers.DataProvider) extends. It is online
// once created (DatabaseUtil takes it offline and back); a query runs the statement of the code that UriFactory's
// matcher gives the URI, with the URI's query parameters as the statement's values, on the database at the path the
// app's BaseFileUtils gives. It serves the URIs that the app's C# code queries: the custom variable lookups of the
// form calculation, a setting by name (ApiUtils), the project's overnight sync schedule (SyncUtils) and the form
// template blobs of an owner (BlobUtil).
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Android.Database;
using Android.Runtime;
using Java.Interop;
using Microsoft.Data.Sqlite;

namespace FieldViewJava
{
    internal static class DataProvider
    {
        private const string Class = "com/obratra/fieldview/provider/DataProvider";

        private static readonly Dictionary<int, string> Statements = new()
        {
            [UriFactory.CustomVariableSimple] = "SELECT Column1 FROM tbl_CVA_CustomVariableDetail WHERE CustomVariableID = $custom_variable_id",
            [UriFactory.CustomVariableRowLookup] = "SELECT * FROM tbl_CVA_CustomVariableDetail WHERE CustomVariableID = $custom_variable_id AND Column1 = $custom_variable_row_value",
            // Column1 holds the row keys; the other nine columns are looked up by their names.
            [UriFactory.CustomVariableColumnLookup] = string.Join(" UNION ", Enumerable.Range(2, 9).Select(i =>
                $"SELECT 'Column{i}' FROM tbl_CVA_CustomVariable WHERE CustomVariableID = $custom_variable_id AND Column{i}_Name = $custom_variable_column_value")),
            [UriFactory.CustomVariableComplex] = "SELECT CASE $custom_variable_column_value " + string.Join(" ", Enumerable.Range(1, 10).Select(i => $"WHEN 'Column{i}' THEN Column{i}")) +
                " END FROM tbl_CVA_CustomVariableDetail WHERE CustomVariableID = $custom_variable_id AND Column1 = $custom_variable_row_value",
            // A setting by its name (setting_name), such as the mobile API's address that ApiUtils reads.
            [UriFactory.Settings] = "SELECT SettingValue FROM tbl_SET_Setting WHERE SettingName = $setting_name",
            // The project's overnight sync windows for every platform or for this one ("Platform|Direction|Start|End").
            [UriFactory.OvernightSyncScheduleSettings] = "SELECT * FROM tbl_SET_Setting WHERE SettingName LIKE 'OvernightSyncSchedule' AND (SettingValue LIKE 'Any|%' OR SettingValue LIKE 'Android|%')",
            [UriFactory.FormTemplateBlobForOwner] = "SELECT FileHash, FileName, MIMEType FROM tbl_FRM_FormTemplateBlob WHERE OwnerFormTemplateID = $form_template_id",
        };

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "onCreate.()Z", (self, args) => JavaHost.StaticState(Class).Fields["databaseOnline"] = true);
            JavaHost.Register(Class, "getNullSafeCursor.()Landroid/database/Cursor;", (self, args) => JavaHost.ToJava(new MatrixCursor(new string[0])));
            JavaHost.Register(Class, "query.(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;",
                (self, args) => Query((Android.Net.Uri)JavaHost.ToManaged(args[0], typeof(Android.Net.Uri))));
        }

        private static object Query(Android.Net.Uri uri)
        {
            if (!Statements.TryGetValue(UriFactory.Match(uri), out var sql))
            {
                HostLog.Write($"java: the DataProvider stand-in serves no {uri}");
                return null;
            }
            using var connection = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = P2D2.FileUtilsPath("getDatabaseFile"),
                Mode = SqliteOpenMode.ReadOnly,
                Pooling = false,
            }.ToString());
            connection.Open();
            using var command = new SqliteCommand(sql, connection);
            foreach (var name in Regex.Matches(sql, @"\$(\w+)").Select(m => m.Groups[1].Value).Distinct())
                command.Parameters.AddWithValue("$" + name, (object)uri.GetQueryParameter(name) ?? DBNull.Value);
            using var reader = command.ExecuteReader();
            var cursor = new MatrixCursor(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray());
            while (reader.Read())
                cursor.AddRow(Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? null : reader.GetValue(i)).ToArray());
            return JavaHost.ToJava(cursor);
        }
    }
}
