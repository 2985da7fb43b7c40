using System.Collections.Generic;
using System.Data.Common;

namespace FieldView
{
    /// <summary>Lists the tables of a database connection (DbEngineLite for SQLite).</summary>
    public interface IFetchDbEngine
    {
        void SetConnection(DbConnection connection);

        List<string> GetTables(string nameLike);
    }
}
