using System;
using System.Data.Common;
using BRANELOR.Framework;

namespace BRANELOR.Data
{
    /// <summary>
    /// Create a new sqlite command. It exposes functions for executing the sql command and getting results
    /// by using .NET managed provider commands
    /// </summary>
    public class DBCommandSQLite : DBCommand
    {

        /// <summary>
        /// Create a new database specific command
        /// </summary>
        /// <param name="connection">connection associated with this command</param>
        /// <param name="command">the database specific command object</param>
        public DBCommandSQLite(DBConnection connection, DbCommand command)
            : base(connection, command)
        {
        }

        /// <summary>
        /// Execute a SQL query using the .NET managed provider connection
        /// </summary>
        /// <param name="command">the command object to be executed</param>
        /// <returns>the reader object created from the query</returns>
        protected override DbDataReader ExecuteReader(DbCommand command)
        {
            // The before and after hooks bracket the provider call, so the after hook runs only
            // when the call returned without throwing.
            OnBeforeAccess("ExecuteReader:" + command.CommandText);
            DbDataReader reader = null;
            try
            {
                reader = command.ExecuteReader();
            }
            catch (Exception ex)
            {
                // This path logs every failure, unlike ExecuteNonQuery, which checks
                // _logExceptions first; the exception is then rethrown unchanged.
                Logger.Log(ex, _command);
                throw;
            }
            OnAfterAccess("ExecuteReader:" + command.CommandText);
            return reader;
        }

        /// <summary>
        /// Execute a SQL query that does not return a reader using the .NET managed connection
        /// </summary>
        /// <param name="command">the command object to be executed</param>
        /// <returns>the number of rows affected</returns>
        protected override int ExecuteNonQuery(DbCommand command)
        {
            OnBeforeAccess("ExecuteNonQuery:" + command.CommandText);
            int result = 0;
            try
            {
                // Returns the row count the provider reports for the statement.
                result = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

                // When logging is switched off (see ExecuteCommandWithoutLoggingExceptions), the
                // failure is still rethrown; only the log entry is skipped.
                if (_logExceptions)
                {
                    Logger.Log(ex, _command);
                }
                throw;
            }
            // Reached only on success, so a failed statement never gets a matching after-access
            // call.
            OnAfterAccess("ExecuteNonQuery:" + command.CommandText);
            return result;
        }
    }
}
