/*
 * Finds the database schema version from the name of a table in the SQLite file. Returns null when
 * the file is missing, when no such table exists, or when the name's suffix does not parse as a
 * Version.
 */
using FieldViewMobile.Shared.Interfaces;
using FieldViewMobile.Shared.Services.Interfaces;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class SchemaService : BaseService, ISchemaService
    {
        public async Task<Version> GetSchemaVersion()
        {
            // Checked first so that no query runs when there is no database file.
            if (!lazyFolderStructure.Value.DoesDatabaseFileExist())
            {
                return null;
            }

            var schemaTableName = await GetSchemaVersionTableName();

            // If table does not exist then return null
            if (string.IsNullOrEmpty(schemaTableName))
            {
                return null;
            }

            // The version is the text after the last underscore; for example,
            // "tbl_VER_SchemaVersion_3.2" gives "3.2" and Version 3.2. A single number such as "3"
            // fails Version.TryParse and gives null.
            var schemaTableNameParts = schemaTableName.Split('_');
            var versionString = schemaTableNameParts.LastOrDefault();

            return Version.TryParse(versionString, out var schemaVersion) ? schemaVersion : null;
        }

        private async Task<string> GetSchemaVersionTableName()
        {
            // Looks the table name up in sqlite_master. If several tables match, the scalar
            // returns only one of them.
            var query = "SELECT tbl_name FROM sqlite_master WHERE tbl_name LIKE 'tbl_VER_SchemaVersion_%'";

            return await ExecuteScalarAsync<string>(query);
        }

        private  Lazy<IFieldViewFolderStructure> lazyFolderStructure = new Lazy<IFieldViewFolderStructure>(() => SharedContainer.Container.Resolve<IFieldViewFolderStructure>());
    }
}
