/*
 * Stores and reads form template blobs, keyed by file hash, in their own SQLite database at the
 * path given by the folder structure. The connection is opened once in the constructor and reused
 * by every query until disposal. GetPresentHashes, Remove and Insert each build a DbQueryBuilder
 * on it. The table comes from FormTemplateBlobDatabaseHelper.CreateIfNotExist, which has to run
 * before the first query.
 */
using System.Collections.Generic;
using FieldView.Data;
using FieldViewSync.Client;
using FieldView.Sync;
using BRANELOR.Framework;
using Britetec.FieldView.Sync.Database;

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public class FormTemplateBlobDataRepository : Disposable, IFormTemplateBlobDataRepository
    {
        /// <summary>
        /// Owned by this instance and released in DisposeManagedResources.
        /// </summary>
        private IDBConnection _connection;

        public FormTemplateBlobDataRepository()
        {
            _connection = DiContainer.Resolve<IDBConnectionSQLiteFactory>().Create(
                    DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(DiContainer.Resolve<IFolderStructure>().GetFormTemplateBlobDatabasePath()));
        }

        public List<string> GetPresentHashes()
        {
            var hashes = new List<string>();

            // Sorting by hash gives callers a stable order, and an empty table yields an empty
            // list rather than null.
            string sql = "SELECT FileHash FROM tbl_FRM_FormTemplateBlobData order by FileHash";
            DbQueryBuilder queryBuilder = new DbQueryBuilder(_connection.GetDbConnection(), sql);
            using (var reader = queryBuilder.ExecuteQueryGetDataReader())
            {
                while (reader.Read())
                {
                    hashes.Add(reader.GetString(0));
                }
            }

            return hashes;
        }
		
        public void Remove(IEnumerable<string> unwantedHashes)
        {
            // All deletes run in one transaction, which is committed in the finally block, so rows
            // already deleted stay deleted even if a later delete throws.
            var transaction = _connection.GetDbConnection().BeginTransaction();
            try
            {
                foreach (string hash in unwantedHashes)
                {
                    string sql = "DELETE FROM tbl_FRM_FormTemplateBlobData WHERE FileHash = @0";
                    DbQueryBuilder queryBuilder = new DbQueryBuilder(_connection.GetDbConnection(), sql, hash);
                    queryBuilder.ExecuteNonQuery();
                }
            }
            finally
            {
                transaction.Commit();
            }
        }

        public void Insert(string hash, byte[] bytes)
        {
            // FileHash is the table's primary key, so inserting a hash that is already stored
            // fails in the database.
            string sql = "INSERT INTO tbl_FRM_FormTemplateBlobData (FileHash, BlobData) VALUES (@0,@1)";
            DbQueryBuilder queryBuilder = new DbQueryBuilder(_connection.GetDbConnection(), sql, hash, bytes);
            queryBuilder.ExecuteNonQuery();
        }

        protected override void DisposeManagedResources()
        {
            DisposeAndNull(ref _connection);
            base.DisposeManagedResources();
        }
    }
}
