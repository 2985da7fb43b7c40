// Stand-in for com.obratra.fieldview.provider.database.DatabaseUtil (the app's Java library): whether the device
// database exists, and taking it offline (the DataProvider stops answering and the app's DatabaseWrapper drops its
// connections) and back online, as the overnight sync and the support tools' upload session do. Its helpers find the
// database as the library does, through the BaseFileStructure that the app's FVContainer hands out, and read settings
// from the database's tbl_SET_Setting.
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Java.Interop;
using Microsoft.Data.Sqlite;

namespace FieldViewJava
{
    internal static class DatabaseUtilMobileApi
    {
        private const string Class = "com/obratra/fieldview/provider/database/DatabaseUtil";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "databaseExists.()Z", (self, args) => File.Exists(DatabasePath()));
            JavaHost.Register(Class, "bringDatabaseOnlineIfNeeded.(Landroid/content/Context;)V", (self, args) => SetOnline(true));
            JavaHost.Register(Class, "forceBringDatabaseOnline.(Landroid/content/Context;)V", (self, args) => SetOnline(true));
            JavaHost.Register(Class, "takeDatabaseOfflineWithDelay.(Landroid/content/Context;Lcom/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener;)V",
                (self, args) =>
                {
                    SetOnline(false);
                    JavaHost.CallVirtual(Resolve("com/obratra/fieldview/util/BaseDatabaseWrapper"), "com/obratra/fieldview/util/BaseDatabaseWrapper", "resetConnections", "()V");
                    JavaHost.CallVirtual((JavaObjectState)args[1], "com/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener", "onDatabaseClosed", "()V");
                    return null;
                });
        }

        /// <summary>The DataProvider's isDatabaseOnline.</summary>
        private static object SetOnline(bool online)
        {
            lock (JavaHost.StaticState("com/obratra/fieldview/provider/DataProvider").Fields)
                JavaHost.StaticState("com/obratra/fieldview/provider/DataProvider").Fields["databaseOnline"] = online;
            return null;
        }

        /// <summary>A Java-facing service of the app: P2D2Sync.getInstance().getContainer().Resolve(class).</summary>
        internal static JavaObjectState Resolve(string javaClass)
        {
            var p2d2Sync = (JavaObjectState)JavaHost.StaticState("com/obratra/fieldview/P2D2Sync").Fields["instance"];
            var container = (JavaObjectState)JavaHost.CallVirtual(p2d2Sync, "com/obratra/fieldview/P2D2Sync", "getContainer", "()Lcom/obratra/fieldview/FVResolvableContainer;");
            return (JavaObjectState)JavaHost.CallVirtual(container, "com/obratra/fieldview/FVResolvableContainer", "Resolve", "(Ljava/lang/Class;)Ljava/lang/Object;", JavaHost.ClassObject(javaClass));
        }

        internal static string DatabasePath() =>
            (string)JavaHost.CallVirtual(Resolve("com/obratra/fieldview/util/file/BaseFileStructure"), "com/obratra/fieldview/util/file/BaseFileStructure", "getDatabaseFilePath", "()Ljava/lang/String;");

        /// <summary>The values of tbl_SET_Setting rows with this name (LIKE) whose value matches a pattern (LIKE); none without a database.</summary>
        internal static List<string> Settings(string name, params string[] valuePatterns)
        {
            var values = new List<string>();
            var path = DatabasePath();
            if (!File.Exists(path))
                return values;
            using var connection = new SqliteConnection("Data Source=" + path + ";Mode=ReadOnly;Pooling=False");
            connection.Open();
            using var command = connection.CreateCommand();
            command.CommandText = "SELECT SettingValue FROM tbl_SET_Setting WHERE SettingName LIKE $name";
            command.Parameters.AddWithValue("$name", name);
            for (int i = 0; i < valuePatterns.Length; i++)
            {
                command.CommandText += (i == 0 ? " AND (" : " OR ") + "SettingValue LIKE $v" + i + (i == valuePatterns.Length - 1 ? ")" : "");
                command.Parameters.AddWithValue("$v" + i, valuePatterns[i]);
            }
            using var reader = command.ExecuteReader();
            while (reader.Read())
                values.Add(reader.IsDBNull(0) ? null : reader.GetString(0));
            return values;
        }
    }
}
