using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using FieldViewSync.Io;
using BRANELOR.Data;
using Mono.Data.Sqlite;

namespace BRANELOR.Data
{
    /// <summary>
    /// Daa access for SqLite database using the Mono SqLite library
    /// </summary>
    public class DBConnectionSQLite : DBConnection, IDeviceDBConnection
    {
        /// <summary>
        /// This derives from FileNotFoundException, so existing catch blocks for that type also
        /// catch it; FileName holds the missing path.
        /// </summary>
        public class DatabaseMissingException : FileNotFoundException{
            public const string CustomMessage = "Database file not found";
            public DatabaseMissingException(string filename) : base(DatabaseMissingException.CustomMessage, filename)
            {
            }
        }

        public DBConnectionSQLite(string connectionString)
            : base(connectionString)
        {
            // GetFileName parses the connection string, so the string must contain "URI=file:"
            // even before anything is opened.
            string filename = this.GetFileName();

            //Check to see if the device database exists.
            //But note, don't throw this for any of other special one-off databases that
            //FVM sometimes uses for things like logging, calculation generator database and
            //delta database.
            if (filename.EndsWith(".sdf") && !
                (filename.EndsWith("SyncLog.sdf") || filename.EndsWith(".delta.sdf") || filename.EndsWith(".down.full.sdf")))
            {
                // Only .sdf files outside the three excluded suffixes must already exist. Other
                // files may be missing and are created on open.
                if (!FieldViewSync.Io.File.Exists(filename))
                {
                    throw new DatabaseMissingException(filename);
                }
            }
 
        }

        /// <summary>
        /// Return description of instance
        /// </summary>
        public override string ToString()
        {
            // Includes the file name so error messages from CreateDatabase and Compact show which
            // database failed.
            return base.ToString() + ":" + System.IO.Path.GetFileName(GetFileName());
        }

        /// <summary>
        /// creates a new connection of the appropriate type for this application
        /// </summary>
        /// <returns>Connection object</returns>
        public override DBCommand NewCommand()
        {
            //Ensure we have a connection
            this.GetConnection();
            //Create a new SQlite specific command object for this connection            
            DBCommandSQLite command = new DBCommandSQLite(this, this.CreateCommand());
            return command;
        }

        /// <summary>
        /// Drop unused space from the database
        /// </summary>
        public override void Compact()
        {
            // VACUUM cannot run inside an open transaction, so call this only when no transaction
            // is active on the connection.
            ExecuteCommand("VACUUM");
        }

        /// <summary>
        /// Escape a literal for this particular SQLite database
        /// </summary>
        /// <param name="literal">the text to be turned into a literal</param>
        public override string SQLLiteralUnicode(string literal)
        {
            // Doubling quotes is SQLite's literal escape: O'Brien becomes 'O''Brien'. A null
            // literal throws.
            return "'" + literal.Replace("'", "''") + "'";
        }

        protected override string GetTablesQuery(string nameLike)
        {
            // A null nameLike becomes '', which matches only tables with an empty name. Callers
            // supply their own % wildcards.
            return @"SELECT [name]
                    FROM [sqlite_master] 
                    WHERE [type] = 'table'
                    AND [name] like '" + (nameLike ?? string.Empty).Replace("'", "''") + @"'
                    ORDER BY [name]";
        }

        /// <summary>
        /// called when the database doesn't exist but is asked to connect
        /// </summary>
        public override void CreateDatabase()
        {
            string filename = this.GetFileName();
            try
            {
                // Creates an empty zero-byte file that SQLite accepts as a new database.
                SqliteConnection.CreateFile(filename);
            }
            catch (Exception ex)
            {

                // The message gains the file name, and the original exception is kept as the inner
                // exception.
                throw new Exception(ex.Message + ":" + filename, ex);
            }
            
        }

        /// <summary>
        /// get new SQLite specific connection object
        /// </summary>
        protected override DbConnection GetConnection()
        {
            // The connection is created lazily, once per instance, and is not opened here; the
            // Mono provider opens it when it runs a command.
            if (_connection == null)
            {
                _connection = new SqliteConnection(_connectionString);
            }

            return _connection;
        }

        /// <summary>
        /// Create a new database specific parameter
        /// </summary>
        /// <param name="parameterName">the name of the parameter</param>
        /// <param name="value">the value of the parameter</param>
        public override DbParameter NewParameter(string parameterName, object value)
        {
            return new SqliteParameter(parameterName, value);
        }

        /// <summary>
        /// Create a new database specific parameter
        /// </summary>
        /// <param name="parameterName">the name of the parameter</param>
        /// <param name="value">the value of the parameter</param>
        public override DbParameter NewParameter(string parameterName, object value, ParameterDirection direction, int size)
        {
            // Direction and Size are set after construction because this SqliteParameter
            // constructor takes only the name and value.
            SqliteParameter parameter = new SqliteParameter(parameterName, value);
            parameter.Direction = direction;
            parameter.Size = size;
            return parameter;
        }

        /// <summary>
        /// depending on the database, there is an associated data file of some description (usually)
        /// this comes in handy to know for when there has been an error connecting to the database
        /// so we know which file to look for etc.
        /// </summary>
        public override string GetFileName()
        {
            // Takes the text after "URI=file:" up to the next ';' or the end of the string.
            // "URI=file:/data/db.sdf" gives "/data/db.sdf", and a path containing a colon is kept
            // whole.
            Debug.Assert(_connectionString.Contains("URI=file:"));

            int start = _connectionString.IndexOf("URI=file:", StringComparison.Ordinal) + "URI=file:".Length;
            int end = _connectionString.IndexOf(';', start);

            string fileName = end < 0 ? _connectionString.Substring(start) : _connectionString.Substring(start, end - start);

            return fileName;
        }

        /// <summary>
        /// Create a new database specific command object for this connection type. The calling function must hold the reference and
        /// dispose of it when finished
        /// </summary>
        protected override DbCommand CreateCommand()
        {
            // The base call returns null and its result is ignored here.
            base.CreateCommand();
            SqliteCommand command = new SqliteCommand();
            // _connection must already be set, and NewCommand calls GetConnection first to make
            // sure of that; otherwise the command has no connection.
            command.Connection = (SqliteConnection)_connection;
            return command;
        }

        /// <summary>
        /// clean up our locally held managed resources
        /// </summary>
        protected override void DisposeManagedResources()
        {
            // The connection is disposed first, so the forced collection can finalize the native
            // SQLite handles. This releases the file lock before, for example, the file is deleted
            // or replaced.
            base.DisposeManagedResources();

            /* The C# objects all refer to the SQLite native objects, so once they have been disposed
             * force a garbage collection and then wait for any pending finalizers to go through
             * so that the native objects are released.
            */
         
            GC.Collect();
            GC.WaitForPendingFinalizers();
           
        }
    }
}
