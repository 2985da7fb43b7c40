/*
 * Contract for creating an IDBConnection from a given connection string.
 */
namespace Britetec.FieldView.Sync.Database
{
    public interface IDBConnectionSQLiteFactory
    {
        IDBConnection Create(string connectionString);
    }
}
