using System;
using System.Collections.Generic;
using System.Data.Common;
using BRANELOR.Framework;
using Britetec.FieldView.Sync.Database;

namespace BRANELOR.Data
{
    /// <summary>
    /// Defines the class of object that is responsible for handling the database interferace.
    /// </summary>
    public abstract class DBConnection : Disposable, IDBConnection
    {

        #region Constants

        /// <summary>
        /// Issue a query at the start. Some user's have been experience the 
        /// database becoming locked after starting a new transaction. This appears to happen more so on FVM Android Tablets.
        /// I suspect that the SQLCe library must be somehow caching connections between the native and managed code.
        /// By issuing a very simple query at the start of the transaction, we don't leave behind a connection off of which
        /// we can build our transaction. I had tried rolling back prior to each transaction, but that was giving
        /// occasional errors that the transaction had meanwhile been rolled back or committed.
        /// </summary>
        private const string ForceRoundTripOnDatabaseBeforeBeginningTransactionOnAndroid = "SELECT 1 as One";

        #endregion

        #region Fields
        
        /// <summary>
        /// the connection string
        /// </summary>
        protected string _connectionString;

        /// <summary>
        /// connection object for this store
        /// </summary>
        protected DbConnection _connection;
        
        #endregion

        #region Constructors
       
        /// <summary>
        /// Create new instance of data object
        /// </summary>
        /// <param name="connectionString">the app specific connection string to use</param>
        public DBConnection(string connectionString)
        {
            _connectionString = connectionString;
        }

        #endregion

        #region Methods

        /// <summary>
        /// creates a new connection of the appropriate type for this application
        /// </summary>
        /// <returns>Connection object</returns>
        public virtual DBCommand NewCommand()
        {
            //Ensure we have a connection
            this.GetConnection();

            //Create a new command object for this connection            
            DBCommand command = new DBCommand(this, this.CreateCommand());
            
            // The command shares this object's single cached connection; disposing the command
            // does not close that connection.
            return command;
        }

        /// <summary>
        /// Helper to execute command and return a first-column result
        /// </summary>
        /// <param name="sql">the query</param>
        /// <returns>return first object from first line of result</returns>
        internal Object ExecuteScalar(string sql)
        {
            // Returns the first column of the first row, or whatever the command yields when there
            // are no rows.
            Object result = null;

            using (DBCommand command = this.NewCommand())
            {
                result = command.ExecuteScalar(sql);
            }
            return result;
        }


        /// <summary>
        /// Helper to execute a query and get back a data reader. The caller must call Close on the reader before attempting to
        /// use this connection for anything else. This could be take care of better by returning a special reader that takes care of this.
        /// </summary>
        /// <param name="sql">the query</param>
        /// <returns>a DataReader</returns>
        internal DbDataReader ExecuteQueryGetDataReader(string sql)
        {
            // The command is disposed when this method returns, but the reader stays open on the
            // shared connection. The caller must close the reader before issuing another command
            // on this connection.
            using (DBCommand command = this.NewCommand())
            {
                return command.ExecuteQueryGetDataReader(sql);
            }
        }

        /// <summary>
        /// helper to execute command and get back no result
        /// </summary>
        /// <param name="sql">the command to execute</param>
        public void ExecuteCommand(string sql)
        {
            // Uses try/finally instead of using; the effect is the same, and the command is
            // disposed even if execution throws.
            DBCommand command = this.NewCommand();
            try
            {
                command.ExecuteCommand(sql);
            }
            finally
            {
                command.Dispose();
            }
        }

        /// <summary>
        /// Helper to execute command without logging anything if there are problems. It will of course still throw though
        /// </summary>
        /// <param name="sql">sql to execute</param>
        public void ExecuteCommandWithoutLoggingExceptions(string sql)
        {
            using (DBCommand command = this.NewCommand())
            {
                // Logging is suppressed only for this one command; other commands from this
                // connection keep their own setting.
                command.LogExceptions = false;
                command.ExecuteCommand(sql);
            }
        }

        /// <summary>
        /// helper to execute command and get back no result, useful for when a command is part of a transaction
        /// </summary>
        /// <param name="sql">the command to execute</param>
        /// <param name="transaction">the transaction</param>
        internal void ExecuteCommand(string sql, DbTransaction transaction)
        {
            // The transaction must belong to this same connection, because the command is built on
            // the cached connection object.
            using (DBCommand command = this.NewCommand())
            {
                command.ExecuteCommand(sql, transaction);
            }
        }

        /// <summary>
        /// helper to execute command and get back no result
        /// </summary>
        /// <param name="sql">the command to execute</param>
        /// <param name="parameters">the parameters associated with this command-should already be typed ready for database</param>
        internal void ExecuteCommand(string sql, params DbParameter[] parameters)
        {
            // Parameters are added before the try, so if AddRange throws, the command is not
            // disposed by the finally block.
            DBCommand command = this.NewCommand();
            // Parameter names must match the placeholders in sql, and the values are bound as
            // given, with no conversion.
            command.GetParamCollection().AddRange(parameters);

            try
            {
                command.ExecuteCommand(sql);
            }
            finally
            {
                command.Dispose();
            }
        }

        /// <summary>
        /// Gets a list of the tables in this database
        /// </summary>
        public List<string> GetTables(string nameLike)
        {
            List<string> tables = new List<string>();
            using (DBCommand command = this.NewCommand())
            {
                // Only the first column of each row is read, and each value becomes a string. An
                // empty database gives an empty list, not null.
                using (DbDataReader reader = command.ExecuteQueryGetDataReader(this.GetTablesQuery(nameLike)))
                {
                    while (reader.Read())
                    {
                        tables.Add(reader[0].ToString());
                    }
                }
            }
            return tables;
        }

        /// <summary>
        /// Get the query to execute in order to get the tables in this database
        /// </summary>
        protected abstract string GetTablesQuery(string nameLike);

        /// <summary>
        /// Return the connection string for this connection
        /// </summary>
        public string GetConnectionString()
        {
            // This is the raw string passed to the constructor; subclasses parse it, for example
            // to get the file name.
            return _connectionString;
        }

        /// <summary>
        /// Create a parameter specific to this connection
        /// </summary>
        /// <param name="parameterName">name of parameter</param>
        /// <param name="value">value of parameter</param>
        public abstract DbParameter NewParameter(string parameterName, object value);

        /// <summary>
        /// Create a parameter specific to this connection
        /// </summary>
        /// <param name="parameterName">name of parameter</param>
        /// <param name="value">value of parameter</param>
        /// <param name="direction">input/output/bidirectional</param>
        /// <param name="size">max size</param>
        public abstract DbParameter NewParameter(string parameterName, object value, System.Data.ParameterDirection direction, int size);

        /// <summary>
        /// Escape a literal for this particular database
        /// </summary>
        /// <param name="literal">the text to be turned into a literal</param>
        public abstract string SQLLiteralUnicode(string literal);

        /// <summary>
        /// called when the database doesn't exist but is asked to connect
        /// </summary>
        public virtual void CreateDatabase()
        {
            // Subclasses that can create their data file override this; the base class always
            // throws.
            throw new NotSupportedException(ToString() + ".CreateDatabase() Needs specialising");
        }

        /// <summary>
        /// Return the datafile associated with this database
        /// </summary>
        public abstract string GetFileName();

        /// <summary>
        /// Closes the connection but keeps the object, so a later GetConnection returns the same,
        /// now closed, instance.
        /// </summary>
        internal void Close()
        {
            if (_connection != null)
                _connection.Close();
        }

        public DbConnection GetDbConnection()
        {
            // In the base class this returns null, so callers need a subclass that overrides
            // GetConnection.
            return GetConnection();
        }

        /// <summary>
        /// create an empty connection that exists but can't actually do anything-prevents lots of crashes caused by trying to save something where
        /// there should be a connection but isn't
        /// </summary>
        protected virtual DbConnection GetConnection()
        {
            // Subclasses are expected to create and cache the connection here. Returning null
            // leaves NewCommand and BeginTransaction with nothing to use.
            return null;
        }

        /// <summary>
        /// create an empty command that exists but can't actually do anything-prevents lots of crashes caused by trying to save something where
        /// there should be a connection but isn't
        /// </summary>
        protected virtual DbCommand CreateCommand()
        {
            // The base class returns null; a command built from that cannot execute anything.
            return null;
        }

        /// <summary>
        /// Make database as small as practically possible by removing redundant tables etc. 
        /// The size of the database after compacting depends on the previous contents of the database.
        /// </summary>
        public virtual void Compact()
        {
            // Not supported unless a subclass overrides it; the SQLite subclass runs VACUUM.
            throw new NotSupportedException(ToString() + ".Compact() Needs specialising");
        }

        /// <summary>
        /// Begin a transaction based off of this connection
        /// </summary>
        public DbTransaction BeginTransaction()
        {
            // This round trip has to run before BeginTransaction, per the constant's comment about
            // lock-ups on Android. Moving or removing it brings back the reported locking.
            ExecuteScalar(ForceRoundTripOnDatabaseBeforeBeginningTransactionOnAndroid);
            // Uses the same cached connection, so every command that takes part must use this
            // connection and pass the returned transaction.
            return GetConnection().BeginTransaction();

        }

        /// <summary>
        /// clean up our locally held managed resources
        /// </summary>
        protected override void DisposeManagedResources()
        {
            // The connection is disposed and nulled before base cleanup, so a later GetConnection
            // would create a new one.
            DisposeAndNull(ref _connection);
            base.DisposeManagedResources();
        }

        #endregion


    }
}
