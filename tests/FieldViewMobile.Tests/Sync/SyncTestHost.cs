using BRANELOR.Data;
using BRANELOR.Sync;
using FieldView.Data;
using FieldViewSync.Core.Interfaces;

namespace FieldViewMobile.Tests.Sync;

/// <summary>
/// A device database of the build's schema release made from the sync engine's table definitions, the statements a
/// test fills and reads it with, and a free port on loopback for a server stand-in.
/// </summary>
public static class SyncTestHost
{
    public static DBConnectionSQLite OpenDatabase(string path) => new DBConnectionSQLite(SqliteConnectionString.ConnectionStringFromFile(path));

    /// <summary>
    /// Obretia.sdf with every table of the release, as the server's reference database has them,
    /// and the columns the device adds to it.
    /// </summary>
    public static DBConnectionSQLite CreateDeviceDatabase(string path)
    {
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path)!);
        System.IO.File.WriteAllBytes(path, Array.Empty<byte>());
        var connection = OpenDatabase(path);
        foreach (var type in SchemaVersion.GetTableClasses(FieldViewSync.VersionHelper.GetVersion(), null, DbEngineType.SQLite))
        {
            ((TableDefinition)Activator.CreateInstance(type)!).ReCreateTable(connection);
        }
        new DBEngineLite(connection).CreateSchemaVersionTable();
        TableDefinitionDeviceObretia.ApplyVisibleOnDeviceColumnPatches(connection.GetDbConnection());
        return connection;
    }

    public static void Execute(DBConnection connection, string sql, params object[] values) =>
        new DbQueryBuilder(connection.GetDbConnection(), sql, values).ExecuteNonQuery();

    public static object Scalar(DBConnection connection, string sql, params object[] values) =>
        new DbQueryBuilder(connection.GetDbConnection(), sql, values).ExecuteScalar();

    public static int FreePort()
    {
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
