/*
 * Builds an IDatabaseService for one form from a database file path or an existing SQLite
 * connection.
 */
using SQLite;

namespace FieldViewMobile.Shared.PDF.Interfaces
{
    public interface IDatabaseServiceFactory
    {
        IDatabaseService ConstructService(string dbPath, string formId);
        IDatabaseService ConstructService(SQLiteAsyncConnection databaseConnection, string formId);
    }
}
