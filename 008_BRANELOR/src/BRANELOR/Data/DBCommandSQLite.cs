/*
 * Specialises the command wrapper for SQLite by overriding the reader and non-query wrappers;
 * scalar execution keeps the base behaviour. DBConnectionSQLite.NewCommand creates instances of
 * this type.
 */
using System;
using System.Data.Common;

namespace BRANELOR.Data {
    /// <summary>
    /// SQLite command wrapper.
    /// </summary>
    public class DBCommandSQLite : DBCommand {
        /// <summary>
        /// Constructs an instance of DBCommandSQLite
        /// </summary>
        /// <param name="connection">the connection this command is associated with</param>
        public DBCommandSQLite( DBConnection connection, DbCommand command )
            : base( connection, command ) {

        }

        #region Protected methods overridden

        /// <summary>
        /// Unlike the base wrapper, this override logs every reader failure whatever LogExceptions
        /// is set to, then rethrows.
        /// </summary>
        protected override DbDataReader ExecuteReader( DbCommand command ) {
            OnBeforeAccess("ExecuteReader:" + command.CommandText);
            DbDataReader reader = null;
            try {
                reader = command.ExecuteReader();
            } catch ( Exception e ) {
                Framework.Logger.Log( e, _command );
                throw;
            }
            OnAfterAccess("ExecuteReader:" + command.CommandText);
            return reader;
        }

        /// <summary>
        /// Matches the base logic: failures are logged only when LogExceptions is true and are
        /// always rethrown.
        /// </summary>
        protected override int ExecuteNonQuery( DbCommand command ) {
            OnBeforeAccess("ExecuteNonQuery:" + command.CommandText);
            int rowsAffected = 0;
            try {
                rowsAffected = command.ExecuteNonQuery();
            } catch ( Exception e ) {
                if ( _logExceptions ) {
                    Framework.Logger.Log( e, _command );
                }
                throw;
            }
            OnAfterAccess("ExecuteNonQuery:" + command.CommandText);
            return rowsAffected;
        }
        #endregion Protected methods
    }
}
