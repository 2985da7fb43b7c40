/*
 * Creates, checks and empties the SQLite database that holds form template blobs. CreateIfNotExist
 * opens a connection to the configured path, creates the database file if it is missing, then adds
 * the blob table if it is missing, so it can run on every sync. Clean drops the table, runs VACUUM
 * to shrink the file and then calls CreateIfNotExist, which leaves an empty table behind. Each
 * public call opens its own connection and disposes it before returning.
 */
using System.Collections.Generic;
using BRANELOR.Data;
using FieldViewSync.Io;
using FieldView.Data;
using FieldViewSync.Client;
using FieldView.Sync;
using Britetec.FieldView.Sync.Database;

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public class FormTemplateBlobDatabaseHelper: IFormTemplateBlobDatabaseHelper
    {
        public void CreateIfNotExist()
        {
            using (DBConnectionSQLite connection = CreateConnection(DiContainer.Resolve<IFolderStructure>().GetFormTemplateBlobDatabasePath()))
            {
                CreateDatabaseIfNotExist(DiContainer.Resolve<IFolderStructure>().GetFormTemplateBlobDatabasePath(), connection);
                CreateTableIfNotExist(connection);
            }
        }

        public void Clean()
        {
            using (DBConnectionSQLite connection = CreateConnection(DiContainer.Resolve<IFolderStructure>().GetFormTemplateBlobDatabasePath()))
            {
                DropTable(connection);
                Vacuum(connection);
            }
            // Runs after the using block, so the connection that dropped the table is closed
            // before a new one recreates it.
            CreateIfNotExist();
        }

        private static DBConnectionSQLite CreateConnection(string formTemplateBlobDatabasePath)
        {
			return new DBConnectionSQLite(DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(formTemplateBlobDatabasePath));
        }

        private void CreateTableIfNotExist(IDBConnection connection)
        {
            if (!TableExists(connection))
            {
                CreateTable(connection);
            }
        }

        private bool TableExists(IDBConnection dbConnection)
        {
            // GetTables is given the table name, so any returned entry means the table is present.
            List<string> tables = dbConnection.GetTables("tbl_FRM_FormTemplateBlobData");
            return tables.Count > 0;
        }

        private void CreateTable(IDBConnection dbConnection)
        {
            // FileHash is the primary key, so each hash holds at most one blob, and neither column
            // accepts nulls.
            string createQuery = @"
                CREATE TABLE tbl_FRM_FormTemplateBlobData
                (
                    FileHash varchar(100) NOT NULL, 
                    BlobData image NOT NULL,
                    PRIMARY KEY (FileHash)
                );";
            DbQueryBuilder queryBuilder = new DbQueryBuilder(dbConnection.GetDbConnection(), createQuery);
            queryBuilder.ExecuteNonQuery();
        }

        private static void CreateDatabaseIfNotExist(string formTemplateBlobDatabasePath, DBConnection connection)
        {
            if (!File.Exists(formTemplateBlobDatabasePath))
            {
                connection.CreateDatabase();
            }
        }

        private void DropTable(DBConnectionSQLite connection)
        {
            string dropTableQuery = @"DROP TABLE IF EXISTS tbl_FRM_FormTemplateBlobData";
            var queryBuilder = new DbQueryBuilder(connection.GetDbConnection(), dropTableQuery);
            queryBuilder.ExecuteNonQuery();
        }

        private void Vacuum(DBConnectionSQLite connection)
        {
            // VACUUM rebuilds the database file so the space freed by the dropped table is
            // returned to the file system.
            string rebuildFileQuery = @"VACUUM";
            var queryBuilder = new DbQueryBuilder(connection.GetDbConnection(), rebuildFileQuery);
            queryBuilder.ExecuteNonQuery();
        }
    }
}
