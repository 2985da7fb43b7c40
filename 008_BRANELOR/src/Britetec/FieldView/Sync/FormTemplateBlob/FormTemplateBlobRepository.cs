/*
 * Reads the distinct file hashes recorded in the form template blob table of the device SQLite
 * database. The constructor resolves platform and folder services to build the connection string
 * and creates one connection object, which is held for the repository's lifetime. Disposing
 * releases it.
 */
using FieldView.Data;
using FieldView.Sync;
using FieldViewSync.Client;
using BRANELOR.Framework;
using System.Data.Common;

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public class FormTemplateBlobRepository : Disposable, IFormTemplateBlobRepository
    {
        private BRANELOR.Data.DBConnectionSQLite _connection;

        public FormTemplateBlobRepository()
        {
            IPlatform platform = DiContainer.Resolve<IPlatform>();
            IFolderStructure folderStructure = DiContainer.Resolve<IFolderStructure>();
            _connection = new BRANELOR.Data.DBConnectionSQLite(platform.GetDeviceDatabaseConnectionString(folderStructure.GetObretiaDatabasePath()));
        }

        public List<string> GetRequiredHashes()
        {
            List<string> hashes = new List<string>();

            // DISTINCT with ORDER BY returns each hash once in sorted order; an empty table gives
            // an empty list, and the using block disposes the reader.
            using (DbDataReader dataReader = new DbQueryBuilder(_connection.GetDbConnection(), "SELECT DISTINCT FileHash FROM tbl_FRM_FormTemplateBlob order by FileHash").ExecuteQueryGetDataReader())
            {
                while (dataReader.Read())
                {
                    hashes.Add(dataReader.GetString(0));
                }
            }
            return hashes;
        }

        protected override void DisposeManagedResources()
        {
            // Disposes the connection and nulls the field before the base class cleanup runs.
            DisposeAndNull(ref _connection);
            base.DisposeManagedResources();
        }
    }
}
