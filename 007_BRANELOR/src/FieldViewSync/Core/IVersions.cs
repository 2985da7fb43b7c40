/*
 * Declares how to read the sync code's version and a database's schema version through a given
 * connection.
 */
using System.Data.Common;

namespace FieldViewSync.Core
{
    public interface IVersions
    {
        VersionNumber GetSyncCodeVersion();

        string GetSchemaVersion(DbConnection connection);
    }
}
