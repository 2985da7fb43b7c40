/*
 * Abstract base for database engines; SetConnection stores the connection subclasses query, so it
 * must be called before GetTables.
 */
using System.Data.Common;
using System.Collections.Generic;

namespace FieldView
{
    public abstract class DbEngine : IFetchDbEngine
    {
        protected DbConnection connection;

        public abstract List<string> GetTables(string nameLike);

        public void SetConnection(DbConnection connection)
        {
            this.connection = connection;
        }
    }
}
