// Stand-in for com.obratra.fieldview.provider.DataProvider (the app's Java library): the content provider over the
// device database that the app's DataProvider (FieldViewMobile.Droid.Providers.DataProvider) extends. It is online
// once created (DatabaseUtil takes it offline and back); a query runs the statement of the code that UriFactory's
// matcher gives the URI, with the URI's query parameters as the statement's values ($id: the id its path ends with), on
// the database at the path the app's BaseFileUtils gives. It serves the URIs that the app's C# code queries: the custom
// variable lookups and the predefined answers (scores) of the form calculation, a setting by name (ApiUtils), the
// project's overnight sync schedule (SyncUtils) and the form template blobs of an owner (BlobUtil); and it updates the
// Right columns of forms, tasks and process templates for a user (UPDATE_RIGHTS/<user id>, the overnight sync).
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Android.Content;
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
            [UriFactory.PredefinedAnswerId] = "SELECT * FROM tbl_FRM_PredefinedAnswer WHERE PredefinedAnswerID = $id",
        };

        // A user's rights stamped into the Right columns (2 edit, 1 view, 0 none), by the rule of the app's
        // RightRoleService.UpdateItemsWithUserRights (which nothing on the Java side can reach): all reset, the user's
        // custom rights (enabled by a role and disabled by none) rebuilt, then edit before view, forms before tasks (a
        // form's task takes its form's right). User 0 has no roles: every right is taken away.
        private static readonly string UpdateRights = string.Concat(
            "UPDATE tbl_TSK_Task SET Right = 0; UPDATE tbl_TSK_ProcessTemplate SET Right = 0; UPDATE tbl_FRM_Form SET Right = 0;",
            "DROP TABLE IF EXISTS tbl_SEC_UserCustomRight; CREATE TABLE tbl_SEC_UserCustomRight (RightName VARCHAR);",
            $"INSERT INTO tbl_SEC_UserCustomRight (RightName) {CustomRightNames(1)} EXCEPT {CustomRightNames(0)};",
            FormRights(2, "Edit All Forms", "Edit Forms Created By/Issued To My Business Unit"),
            FormRights(1, "View All Forms", "View Forms Created By/Issued To My Business Unit"),
            TaskRights("tbl_TSK_Task", 2, 178, 179, 180), TaskRights("tbl_TSK_Task", 1, 183, 186, 187),
            TaskRights("tbl_TSK_ProcessTemplate", 2, 178, 179, 180), TaskRights("tbl_TSK_ProcessTemplate", 1, 183, 186, 187));

        private const string UserOrganisation = "(SELECT OrganisationID FROM tbl_SEC_User WHERE UserID = $id)";

        private static string CustomRightNames(int enabled) =>
            "SELECT CAST(tbl_SEC_CustomRight.CustomRightID AS VARCHAR(8)) || tbl_SEC_Right.Name FROM tbl_SEC_RightRole" +
            " INNER JOIN tbl_SEC_Right ON tbl_SEC_Right.RightID = tbl_SEC_RightRole.RightID" +
            " INNER JOIN tbl_SEC_CustomRight ON tbl_SEC_CustomRight.RightID = tbl_SEC_Right.RightID" +
            $" WHERE tbl_SEC_RightRole.RoleID IN (SELECT RoleID FROM tbl_SEC_UserRole WHERE UserID = $id) AND tbl_SEC_RightRole.Enabled = {enabled}";

        // A form's template link with the right's name after it ("12Edit All Forms"), or the business unit's right on a
        // form of the user's organisation or issued to it.
        private static string FormRights(int right, string all, string organisation) =>
            $"UPDATE tbl_FRM_Form SET Right = {right} WHERE Right = 0 AND FormTemplateID IN (SELECT FormTemplateID FROM tbl_FRM_FormTemplate WHERE" +
            $" CAST(FormTemplateLinkID AS VARCHAR(8)) || '{all}' IN (SELECT RightName FROM tbl_SEC_UserCustomRight)" +
            $" OR CAST(FormTemplateLinkID AS VARCHAR(8)) || '{organisation}' IN (SELECT RightName FROM tbl_SEC_UserCustomRight)" +
            $" AND (tbl_FRM_Form.OrganisationID = {UserOrganisation} OR tbl_FRM_Form.IssuedToOrganisationID = {UserOrganisation}));";

        // Original tasks and process templates by the user's roles, over all or those issued by or to the user's
        // organisation; a form's task ('F...') by its form's right.
        private static string TaskRights(string table, int right, int all, int issuedBy, int issuedTo) =>
            $"UPDATE {table} SET Right = {right} WHERE Right = 0 AND (" + (table == "tbl_TSK_Task" ? "TaskID LIKE 'T%' AND " : "") +
            $"(1 = {Enabled(all)} OR IssuedByOrganisationID = {UserOrganisation} AND 1 = {Enabled(issuedBy)}" +
            $" OR IssuedToOrganisationID = {UserOrganisation} AND 1 = {Enabled(issuedTo)})" +
            (table == "tbl_TSK_Task" ? $" OR TaskID LIKE 'F%' AND TaskID IN (SELECT FormID FROM tbl_FRM_Form WHERE Right = {right})" : "") + ");";

        // A right is the user's when a role of theirs has it and none disables it.
        private static string Enabled(int rightId) =>
            "(SELECT tbl_SEC_RightRole.Enabled FROM tbl_SEC_RightRole INNER JOIN tbl_SEC_Right ON tbl_SEC_Right.RightID = tbl_SEC_RightRole.RightID" +
            $" INNER JOIN tbl_SEC_UserRole ON tbl_SEC_UserRole.RoleID = tbl_SEC_RightRole.RoleID WHERE tbl_SEC_Right.RightID = {rightId}" +
            " AND tbl_SEC_UserRole.UserID = $id ORDER BY tbl_SEC_RightRole.Enabled ASC LIMIT 1)";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "onCreate.()Z", (self, args) =>
            {
                DatabaseUtil.SetOnline(true);
                return true;
            });
            JavaHost.Register(Class, "getNullSafeCursor.()Landroid/database/Cursor;", (self, args) => JavaHost.ToJava(new MatrixCursor(new string[0])));
            JavaHost.Register(Class, "query.(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;",
                (self, args) => Query((Android.Net.Uri)JavaHost.ToManaged(args[0], typeof(Android.Net.Uri))));
            JavaHost.Register(Class, "update.(Landroid/net/Uri;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I",
                (self, args) => Update((Android.Net.Uri)JavaHost.ToManaged(args[0], typeof(Android.Net.Uri))));
        }

        private static object Query(Android.Net.Uri uri)
        {
            if (!Statements.TryGetValue(UriFactory.Match(uri), out var sql))
            {
                HostLog.Write($"java: the DataProvider stand-in serves no {uri}");
                return null;
            }
            return JavaHost.ToJava(Read(sql, name => name == "id" ? ContentUris.ParseId(uri) : uri.GetQueryParameter(name)));
        }

        /// <summary>The rows changed: the rights of the user whose id the URI ends with, in one transaction.</summary>
        private static object Update(Android.Net.Uri uri)
        {
            if (UriFactory.Match(uri) != UriFactory.UpdateRights)
            {
                HostLog.Write($"java: the DataProvider stand-in updates no {uri}");
                return 0;
            }
            using var connection = Open(SqliteOpenMode.ReadWrite);
            using var transaction = connection.BeginTransaction();
            using var command = Command(UpdateRights, connection, name => ContentUris.ParseId(uri));
            command.Transaction = transaction;
            var rows = command.ExecuteNonQuery();
            transaction.Commit();
            return rows;
        }

        /// <summary>A statement's rows on the device database, each $name given the value of that name.</summary>
        internal static MatrixCursor Read(string sql, Func<string, object> value)
        {
            using var connection = Open(SqliteOpenMode.ReadOnly);
            using var command = Command(sql, connection, value);
            using var reader = command.ExecuteReader();
            var cursor = new MatrixCursor(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray());
            while (reader.Read())
                cursor.AddRow(Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? null : reader.GetValue(i)).ToArray());
            return cursor;
        }

        /// <summary>The SettingValue of each row at content://AUTHORITY/path, through the content resolver, as the app's
        /// DataProvider answers (none while the database is offline).</summary>
        internal static List<string> SettingValues(string path)
        {
            var values = new List<string>();
            var uri = Android.Net.Uri.Parse("content://" + UriFactory.Authority + "/" + path);
            using var cursor = Android.App.Application.Context.ContentResolver.Query(uri, null, null, null, null);
            while (cursor != null && cursor.MoveToNext())
                values.Add(cursor.GetString(cursor.GetColumnIndex("SettingValue")));
            return values;
        }

        private static SqliteConnection Open(SqliteOpenMode mode)
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = P2D2.FileUtilsPath("getDatabaseFile"),
                Mode = mode,
                Pooling = false,
            }.ToString());
            connection.Open();
            return connection;
        }

        private static SqliteCommand Command(string sql, SqliteConnection connection, Func<string, object> value)
        {
            var command = new SqliteCommand(sql, connection);
            foreach (var name in Regex.Matches(sql, @"\$(\w+)").Select(m => m.Groups[1].Value).Distinct())
                command.Parameters.AddWithValue("$" + name, value(name) ?? DBNull.Value);
            return command;
        }
    }
}
