using System.Data.Common;
using System.Reflection;
using FieldView.Data;
using FieldViewSync.Client;
using FieldViewSync.Core;

namespace FieldViewSync;

/// <summary>
/// This class provides access to the versions of various components, encapsulating the
/// methods used to get information about them as well as a means to compare them.
/// </summary>
public class Versions: IVersions
{
    /// <summary>
    /// Gets the FieldView sync code version.
    /// </summary>
    /// <returns>The FieldView sync code version, as a number 3-tuple</returns>
    public VersionNumber GetSyncCodeVersion()
    {
        // Reads the version of the assembly that defines this type and parses it into a
        // VersionNumber.
        TypeInfo info = GetType().GetTypeInfo();
        string version = info.Assembly.GetName().Version.ToString();
        var result = VersionNumber.FromString(version);
        return result;
    }

    /// <summary>
    /// Gets the FieldView schema version
    /// </summary>
    /// <param name="connection">Database connection</param>
    /// <returns>VersionNumber number formatted a string</returns>
    public string GetSchemaVersion(DbConnection connection)
    {
        // The schema version is encoded in a table name, and only the first match is used.
        var query = new DbQueryBuilder(connection, "SELECT [name] FROM [sqlite_master] WHERE [type] = 'table' AND [name] like 'tbl_VER_SchemaVersion_%' LIMIT 1");
        var versionTable = query.ExecuteScalarStrict();
        // Drops the 22-character prefix "tbl_VER_SchemaVersion_", so "tbl_VER_SchemaVersion_3.1.0"
        // gives "3.1.0". The value is null when no such table exists.
        var versionStr = versionTable?.ToString()?[22..];

        var version = VersionNumber.FromString(versionStr);
        var result = version.ToString();
        return result;
    }

    /// <summary>
    /// Gets the FieldView UI code version.
    /// </summary>
    /// <exception cref="System.NotImplementedException"></exception>
    public string GetUiCodeVersion()
    {
        throw new System.NotImplementedException();
    }
}
