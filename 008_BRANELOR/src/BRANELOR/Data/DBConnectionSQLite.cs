/*
 * Implements the SQLite connection, taking the database file path from the first key=value pair of
 * the connection string. The SQLiteConnection is created lazily by GetConnection, and NewCommand
 * calls that before CreateCommand so every command is bound to the live connection. The
 * constructor can reject a missing .sdf file before any connection exists.
 */
using FieldViewSync.Io;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace BRANELOR.Data {
    public interface IDeviceDBConnection {        
        string GetFileName();
    }
    /// <summary>
    /// Represents a connection to a SQLite DB file
    /// </summary>
    public class DBConnectionSQLite : DBConnection, IDeviceDBConnection {
        /// <summary>
        /// A FileNotFoundException carrying a fixed message and the missing path.
        /// </summary>
        public class DatabaseMissingException : FileNotFoundException {
            public const string CustomMessage = "Database file not found";
            public DatabaseMissingException(string filename) 
                : base(CustomMessage, filename) {
            }
        }
        /// <summary>
        /// The existence check applies only to paths ending in ".sdf", and names ending in
        /// "SyncLog.sdf", ".delta.sdf" or ".down.full.sdf" skip it.
        /// </summary>
        public DBConnectionSQLite( string connectionString ) : base( connectionString ) {
            string filename = this.GetFileName();
            if (filename.EndsWith(".sdf")) {
                if (!filename.EndsWith("SyncLog.sdf") && !filename.EndsWith(".delta.sdf") && !filename.EndsWith(".down.full.sdf")) {
                    if (!FieldViewSync.Io.File.Exists(filename)) {
                        throw new DatabaseMissingException(filename);
                    }
                }
            }
        }

        public override string ToString() {
            // Appends only the file name, not the full path, to the base type name.
            return base.ToString() + ":" + Path.GetFileName( GetFileName() );
        }

        public override DBCommand NewCommand() {
            GetConnection();
            DBCommandSQLite command = new DBCommandSQLite( this, CreateCommand() );
            return command;
        }

        public override void Compact() {
            // Runs through ExecuteCommand, which creates a DBCommandSQLite and disposes it
            // afterwards.
            ExecuteCommand( "VACUUM" );
        }     
   
        public override string SQLLiteralUnicode( string literal ) {
            // Doubles single quotes and wraps the value in quotes, so O'Neil becomes 'O''Neil'.
            return "'" + literal.Replace( "'", "''" ) + "'";
        }

        protected override string GetTablesQuery( string nameLike ) {
            string getFilesQ = @"SELECT [name]
                    FROM [sqlite_master] 
                    WHERE [type] = 'table'
                    AND [name] like '" + (nameLike ?? string.Empty).Replace( "'", "''" ) + @"'
                    ORDER BY [name]";
            return getFilesQ;
        }

        public override void CreateDatabase() {
            string source = GetFileName();
            try
            {
                SQLiteConnection.CreateFile(source);
            }
            catch (Exception ec)
            {
                // Rethrows with the file path appended to the message and keeps the original
                // exception as the inner exception.
                throw new Exception(ec.Message + ":" + source, ec);
            }
        }

        protected override DbConnection GetConnection() {
            if ( _connection == null ) {
                _connection = new SQLiteConnection ( _connectionString );
            }
            return _connection;
        }



        public override DbParameter NewParameter( string parameterName, object value ) {
            return new SQLiteParameter( parameterName, value );
        }

        public override DbParameter NewParameter( string parameterName, object value, ParameterDirection direction, int size ) {
            SQLiteParameter param = new SQLiteParameter( parameterName, value );
            param.Direction = direction;
            param.Size = size;
            return param;
        }

        /// <summary>
        /// Takes the text after the first '=' of the first ';'-separated token and strips double
        /// quotes. For example, Data Source="C:\d\x.sdf";Version=3 gives C:\d\x.sdf; a first token
        /// without '=' throws IndexOutOfRangeException.
        /// </summary>
        public override string GetFileName() {
            string[] tokens = _connectionString.Split( ';' );
            string[] tokens1 = tokens[0].Split( '=' );
            string res = tokens1[1].Replace( "\"", "" );
            return res;
        }

        protected override DbCommand CreateCommand() {            
            base.CreateCommand();
            // _connection is assumed to have been set already by GetConnection, which NewCommand
            // calls first.
            DbCommand command = new SQLiteCommand( (SQLiteConnection)_connection );
            return command;
        }

        protected override void DisposeManagedResources()
        {
            base.DisposeManagedResources();
            // After the base releases the connection, this forces a collection and waits until
            // pending finalizers have run before returning.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
