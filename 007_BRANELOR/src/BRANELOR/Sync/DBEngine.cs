/*
 * Defines the shared base for a sync database engine. Subclasses supply the connection and the
 * engine-specific working and upload tables. The base builds the common DDL as SQL text and runs
 * it on the connection returned by GetConnection: the database source table, the schema version
 * marker table, primary key constraints, and the download delta table with its unique index. Both
 * static Create factories return a DBEngineLite built from a connection string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using BRANELOR.Framework;
using BRANELOR.Sync;
using FieldView.Data;
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public abstract class DBEngine : Disposable
    {
        public abstract DBConnection GetConnection();
        internal abstract void CreateWorkingTable(TableDefinition table, bool createIndexesNow);
        public abstract int GetDeviceIDFromUploadDelta();
        public abstract void CreateUploadTable(bool sessionIDColumnRequired, TableDefinition table);

        internal void CreateDatabase()
        {
            GetConnection().CreateDatabase();
        }

        internal void CreateDatabaseSourceTable(DBConnection sourceConnection)
        {
            string sql;
            // The check compares the connection's full type name as a string. A SQLite source
            // reads the GUID straight from its table; any other connection type runs a stored
            // procedure to get it.
            if (sourceConnection.GetType().ToString() == "BRANELOR.Data.DBConnectionSQLite")
            {
                sql = "SELECT [GUID] FROM tbl_SNC_DatabaseSource";
            }
            else
            {
                sql = "EXEC [prc_SNC_GetDatabaseSourceGUID]";
            }
            // The GUID is read from the source connection, but the table is created and filled on
            // this engine's own connection. The table must be created before the single-row
            // insert, which passes the GUID as parameter @0.
            string guid = (new DbQueryBuilder(sourceConnection.GetDbConnection(), sql)).ExecuteScalar().ToString();
            DbConnection destConn = GetConnection().GetDbConnection();
            (new DbQueryBuilder(destConn, "CREATE TABLE tbl_SNC_DatabaseSource ([GUID] nvarchar(250) NOT NULL);")).ExecuteNonQuery();
            (new DbQueryBuilder(destConn, "INSERT INTO tbl_SNC_DatabaseSource ([GUID]) VALUES (@0);", guid)).ExecuteNonQuery();
        }

        public void CreateSchemaVersionTable(string version)
        {
            // The version is embedded in the table name, so version "3" gives
            // [tbl_VER_SchemaVersion_3]. The table holds only a nullable dummy column, so the
            // version is recorded in the name alone.
            ExecuteCommand("CREATE TABLE [tbl_VER_SchemaVersion_" + version + "] ( dummy int null )");
        }

        public void CreateSchemaVersionTable()
        {
            CreateSchemaVersionTable( FieldViewSync.VersionHelper.GetVersion() );
        }

        public static bool IsAndroid(Definitions.SyncTechnology syncTechnology)
        {
            // This is a flag test. It is true only when every bit of IsAndroid is set in
            // syncTechnology, whatever other bits are also set.
            return (syncTechnology & Definitions.SyncTechnology.IsAndroid) == Definitions.SyncTechnology.IsAndroid;
        }

        public virtual void Close()
        {
            GetConnection().Close();
        }

        internal static DBEngine Create(string connectionString)
        {
            DBEngine engine = null;

            // The connection string is not examined, so this factory always builds a DBEngineLite.
            engine = new DBEngineLite(connectionString);

            return engine;
        }

        public void CreatePrimaryKeyConstraint(TableDefinitionDevice table, string primaryKeyColumns, string tableName, string constraintName)
        {
            // primaryKeyColumns is spliced in verbatim, so the caller must pass an already
            // bracketed, comma-separated list.
            StringBuilder sql = new StringBuilder("ALTER TABLE [");
            sql.Append(tableName);
            sql.Append("] ADD CONSTRAINT [");
            sql.Append(constraintName);
            sql.Append("] PRIMARY KEY ( ");
            sql.Append(primaryKeyColumns);
            sql.Append(" )");

            ExecuteCommand(sql.ToString());


        }

        protected virtual void CreatePrimaryKeyConstraint(TableDefinitionDevice table, string tableName, string constraintName)
        {
            StringBuilder primaryKeyColumns = new StringBuilder();
            // Columns A and B become "[A],[B]". A comma goes after every column except the last,
            // and the result is passed to the public overload.
            for (int i = 0; i < table._primaryKeyColumns.Count; i++)
            {
                primaryKeyColumns.Append("[" + table._primaryKeyColumns[i]._nameOnDevice + "]");
                if (i < (table._primaryKeyColumns.Count - 1))
                {
                    primaryKeyColumns.Append(",");
                }
            }

            CreatePrimaryKeyConstraint(table, primaryKeyColumns.ToString(), tableName, constraintName);
        }

        protected string GetSQLColumnDefinition(TableDefinition.Column column)
        {
            // For a column Name of type nvarchar(50), not nullable, with default 'x', this yields
            // "[Name] nvarchar(50) NOT NULL DEFAULT ('x')". A null default adds no DEFAULT clause.
            string sql = "[" + column._nameOnDevice + "] " + column._dataType + " " + ( column._allowNull ? "NULL" : "NOT NULL");

            if (column._defaultValue != null)
            {
                // NOTE: since the default value is a sql expression wrap it in brackets
                sql = sql + " DEFAULT (" + column._defaultValue + ")";
            }

            return sql;
        }

        internal static DBEngine Create(DBConnection connection)
        {
            DBEngine engine = null;
            Type type = connection.GetType();
            // Only the connection string is taken, so the result is a new DBEngineLite with its
            // own connection whatever the passed connection's type.
            engine = new DBEngineLite(connection.GetConnectionString());

            return engine;
        }

        public virtual void CreateDownloadTable(TableDefinition table)
        {
            // The download table always starts with SyncAction nchar(1) and a DateTime column
            // named after the server last-modified column. The header already ends with a comma,
            // so the first table column needs no separator.
            StringBuilder createTable = new StringBuilder("CREATE TABLE [" + table.GetDownloadTableName() + "] (\n                SyncAction nchar(1) NOT NULL,\n                __LastModified__ DateTime NOT NULL,\n                ");
            createTable = createTable.Replace("__LastModified__", table.GetServerLastModifiedColumnName());

            bool haveColumn = false;
            for (int j = 0; j < table._columns.Count; j++)
            {
                // A column whose device name equals the server last-modified name is skipped,
                // because the header has already declared it.
                if (table._columns[j]._nameOnDevice != table.GetServerLastModifiedColumnName())
                {
                    if( haveColumn )
                    {
                        createTable.Append(",\r\n");
                    }

                    createTable.Append( table._columns[j].GetSQLDownloadDeltaColumnDefinition() );
                    haveColumn = true;
                }
            }

            createTable.Append(")");

            this.ExecuteCommand(createTable.ToString());

            // The unique index can only be built after the CREATE TABLE has run.
            CreateDownloadTableIndex(table);

        }

        private void ExecuteCommand(string sql)
        {
            GetConnection().ExecuteCommand(sql);
        }

        protected void CreateDownloadTableIndex(TableDefinition table)
        {
            // The unique index covers the primary key columns. A download table named D gets an
            // index named idx_D.
            string indexColumns = table.GetColumnListString(table._primaryKeyColumns, true);
            string createIndex = @"CREATE UNIQUE INDEX [idx___TableName__] ON [__TableName__] ( __Columns__ )";
            createIndex = createIndex.Replace("__TableName__", table.GetDownloadTableName());
            createIndex = createIndex.Replace("__Columns__", indexColumns);
            this.ExecuteCommand(createIndex.ToString());
        }

        public virtual List<string> GetTables( string nameLike )
        {
            // The base returns null; DBEngineLite overrides this to query sqlite_master.
            return null;
        }

        public virtual DbEngineType GetEngineType()
        {
            throw new NotSupportedException("GetEngineType needs specialising");
        }
    }
}
