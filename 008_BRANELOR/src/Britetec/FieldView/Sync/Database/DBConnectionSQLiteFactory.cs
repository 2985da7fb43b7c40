/*
 * Implements the connection factory by wrapping each connection string in a new SQLite connection
 * object.
 */
using SQLite;

namespace Britetec.FieldView.Sync.Database
{
    class DBConnectionSQLiteFactory : IDBConnectionSQLiteFactory
    {
        public IDBConnection Create(string connectionString)
        {
            return new BRANELOR.Data.DBConnectionSQLite(connectionString);
        }
    }
}
