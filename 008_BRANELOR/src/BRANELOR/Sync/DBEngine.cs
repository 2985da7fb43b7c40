using System;
using System.Collections.Generic;
using System.Text;
using FieldView.Data;
using FieldViewSync.Core;
using FieldViewSync.Io;
using FieldViewSync;


namespace BRANELOR.Sync
{
    /// <summary>
    /// Summary description for DBEngine.
    /// </summary>
    public abstract class DBEngine : BRANELOR.Framework.Disposable
    {

        public abstract BRANELOR.Data.DBConnection GetConnection();

        internal void CreateDatabase()
        {
            GetConnection().CreateDatabase();
        }

        internal void CreateDatabaseSourceTable(BRANELOR.Data.DBConnection sourceConnection)
        {

            string sqlQuery;
            // Chooses the query by the runtime type name, so a renamed or subclassed SQLite
            // connection type falls through to the stored procedure call.
            if (sourceConnection.GetType().ToString() == "BRANELOR.Data.DBConnectionSQLite")
            {
                sqlQuery = "SELECT [GUID] FROM tbl_SNC_DatabaseSource";
            }
            else
            {
                sqlQuery = "EXEC [prc_SNC_GetDatabaseSourceGUID]";
            }

            var builder = new DbQueryBuilder(sourceConnection.GetDbConnection(), sqlQuery);

            // A null scalar here throws on ToString, so the source must already hold a database
            // source row.
            object result = builder.ExecuteScalar();
            string guid = result.ToString();

            // Get connection fo target
            System.Data.Common.DbConnection connection = GetConnection().GetDbConnection();
            // Plain CREATE TABLE fails if the target already has tbl_SNC_DatabaseSource, so this
            // runs once per new database.
            builder = new DbQueryBuilder(connection, "CREATE TABLE tbl_SNC_DatabaseSource ([GUID] nvarchar(250) NOT NULL);");
            builder.ExecuteNonQuery();

            // The GUID is passed as a parameter rather than spliced into the SQL text.
            builder = new DbQueryBuilder(connection, "INSERT INTO tbl_SNC_DatabaseSource ([GUID]) VALUES (@0);", guid);
            builder.ExecuteNonQuery();
        }

        /// <summary>
        /// Create a version-specifiic schema version table. This means we can have simultaneous support for multiple client/server versions.
        /// </summary>
        /// <param name="version"></param>
        public void CreateSchemaVersionTable(string version)
        {
            // The version string becomes part of the table name, e.g. a version "10" gives
            // tbl_VER_SchemaVersion_10; its presence marks the schema version.
            ExecuteCommand("CREATE TABLE [tbl_VER_SchemaVersion_" + version + "] ( dummy int null )");
        }

        public void CreateSchemaVersionTable()
        {
            CreateSchemaVersionTable(VersionHelper.GetVersion());
        }

        public static bool IsAndroid(Definitions.SyncTechnology syncTechnology)
        {
            // True when the Android bit is set, even if other technology flags are combined with
            // it.
            return ((syncTechnology & Definitions.SyncTechnology.Android) == Definitions.SyncTechnology.Android);
        }

        /// <summary>
        /// Closes the database
        /// </summary>
        public virtual void Close()
        {
            GetConnection().Close();
        }

        /// <summary>
        /// Connect to a database for data access
        /// </summary>
        /// <param name="connectionString">Database Connection String</param>
        /// <returns>DBEngine containing the connection</returns>
        internal static DBEngine Create(string connectionString)
        {
            // Always builds a SQLite engine whatever the connection string names.
            DBEngine engine = null;
            engine = new DBEngineLite(connectionString);
            return engine;
        }

        /// <summary>
        /// Generate a primary key constraint.
        /// </summary>
        /// <param name="primaryKeyColumns">The column names.</param>
        /// <param name="tableName">Table to add the constraint to.</param>
        /// <param name="constraintName">Name of the constraint</param>
        public void CreatePrimaryKeyConstraint(TableDefinitionDevice table, string primaryKeyColumns, string tableName, string constraintName)
        {
            // Generate primary key constraint name.
            StringBuilder constraintNameStr = new StringBuilder("ALTER TABLE [");
            constraintNameStr.Append(tableName);
            constraintNameStr.Append("] ADD CONSTRAINT [");
            constraintNameStr.Append(constraintName);
            constraintNameStr.Append("] PRIMARY KEY ( ");
            constraintNameStr.Append(primaryKeyColumns);
            constraintNameStr.Append(" )");
            ExecuteCommand(constraintNameStr.ToString());

        }

        protected virtual void CreatePrimaryKeyConstraint(TableDefinitionDevice table, string tableName, string constraintName)
        {
            StringBuilder primaryKeyColumns = new StringBuilder();
            // Builds a bracketed, comma separated list, e.g. two keys A and B give "[A],[B]".
            for (int colIdx = 0; colIdx < table._primaryKeyColumns.Count; colIdx++)
            {
                primaryKeyColumns.Append("[" + table._primaryKeyColumns[colIdx]._nameOnDevice + "]");
                if (colIdx < (table._primaryKeyColumns.Count - 1))
                {
                    primaryKeyColumns.Append(",");
                }
            }
            CreatePrimaryKeyConstraint(table, primaryKeyColumns.ToString(), tableName, constraintName);
        }

        protected string GetSQLColumnDefinition(TableDefinition.Column column)
        {
            // Default values are inserted verbatim inside DEFAULT ( ), so they must already be
            // valid SQL literals.
            string colDef = "[" + column._nameOnDevice + "] " + column._dataType + " " +
                (column._allowNull ? "NULL" : "NOT NULL");
            if (column._defaultValue != null)
            {
                colDef += " DEFAULT (" + column._defaultValue + ")";
            }
            return colDef;
        }

        /// <summary>
        /// Create a database object
        /// </summary>
        /// <param name="connection">DBConnection object</param>
        /// <returns>DBEngine for engine type</returns>
        internal static DBEngine Create(BRANELOR.Data.DBConnection connection)
        {
            DBEngine engine = null;
            Type engineType = connection.GetType();
            // The connection's runtime type is read but the engine is always SQLite, opened on a
            // new connection from the same string.
            engine = new DBEngineLite(connection.GetConnectionString());
            return engine;
        }

        /// <summary>
        /// Create Download Delta Table
        /// </summary>
        /// <param name="table">Sync table to create DL table for</param>
        public virtual void CreateDownloadTable(TableDefinition table)
        {
            // Get SQL for table
            StringBuilder tableCreateSQL = new StringBuilder("CREATE TABLE [");
            tableCreateSQL.Append(table.GetDownloadTableName());
            //
            // Common to all table types
            //
            tableCreateSQL.Append(@"] (
                SyncAction nchar(1) NOT NULL,
                __LastModified__ DateTime NOT NULL,
                ");
            // The server last-modified column is written first as NOT NULL, so rows without that
            // timestamp cannot enter the download table.
            tableCreateSQL = tableCreateSQL.Replace("__LastModified__", table.GetServerLastModifiedColumnName());


            // One column for each column in the sync table
            bool haveWrittenFirstCol = false;
            for (int columnIndex = 0; columnIndex < table._columns.Count; columnIndex++)
            {
                // Skips the last-modified column here because it was already written above;
                // listing it twice would make CREATE TABLE fail.
                if (table._columns[columnIndex]._nameOnDevice != table.GetServerLastModifiedColumnName()) // __LastModified__ col is already added
                {
                    if (haveWrittenFirstCol == true)
                    {
                        tableCreateSQL.Append(",\r\n");
                    }


                    tableCreateSQL.Append(table._columns[columnIndex].GetSQLDownloadDeltaColumnDefinition());
                    haveWrittenFirstCol = true;
                }


            }
            tableCreateSQL.Append(")");
            ExecuteCommand(tableCreateSQL.ToString());
            // The unique index on the key columns must follow the CREATE TABLE; one download delta
            // holds at most one row per key.
            CreateDownloadTableIndex(table);

        }

        /// <summary>
        /// Execute a non "select" sql statement
        /// </summary>
        /// <param name="sql">Query to execute against database</param>
        private void ExecuteCommand(string sql)
        {
            GetConnection().ExecuteCommand(sql);
        }

        /// <summary>
        /// Create the index on the primary key columns in the Download Table
        /// </summary>
        /// <param name="table">Sync table whose download table gets the index</param>
        protected void CreateDownloadTableIndex(TableDefinition table)
        {
            string sql = "CREATE UNIQUE INDEX [idx___TableName__] ON [__TableName__] ( __Columns__ )";
            sql = sql.Replace("__TableName__", table.GetDownloadTableName());
            sql = sql.Replace("__Columns__", table.GetColumnListString(table._primaryKeyColumns, true));
            ExecuteCommand(sql);
        }

        /// <summary>
        /// Gets a list of tables in a database
        /// </summary>
        /// <param name="nameLike">Part Table name to search for e.g. Download%</param>
        /// <returns>List containing strings representing tables in database</returns>
        public virtual List<String> GetTables(string nameLike)
        {
            return null;
        }

        /// <summary>
        /// Gets the type of the underlying database engine
        /// </summary>
        /// <returns></returns>
        public virtual DbEngineType GetEngineType()
        {
            // Subclasses must override; the base has no engine type.
            throw new NotSupportedException("GetEngineType needs specialising");
        }

        /// <summary>
        /// DBMS equivalent of SyncLog[lvl] GetDeviceId()
        /// </summary>
        /// <returns></returns>
        public abstract int GetDeviceIDFromUploadDelta();

        /// <summary>
        /// Create an upload table to hold changed data prior to doing an upload
        /// </summary>
        public abstract void CreateUploadTable(bool sessionIDColumnRequired, TableDefinition table);

        internal abstract void CreateWorkingTable(TableDefinition table, bool createIndexesNow);
    }
}
