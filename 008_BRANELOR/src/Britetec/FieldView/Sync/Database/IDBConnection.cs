/*
 * Disposable connection contract that lists table names matching a pattern and exposes the
 * underlying DbConnection.
 */
using System.Collections.Generic;
using System.Data.Common;

namespace Britetec.FieldView.Sync.Database
{
    public interface IDBConnection : System.IDisposable
    {
        List<string> GetTables(string nameLike);

        DbConnection GetDbConnection();
    }
}
