/*
 * Reads and writes library tasks, the reusable task definitions kept in tbl_TSK_LibraryTask, and
 * inherits its query and insert helpers from BasePoiService. Package names can be listed, and
 * tasks listed either for one package description or for tasks with no package, collapsed by
 * description, package and issued-to organisation. Saving copies fields from a TaskPoi into a
 * column set under a new "T"-prefixed ID and inserts it flagged as a library entry. An existence
 * check counts rows with the same description, organisation and package, using 0 to mean no
 * package.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class LibraryTaskService : BasePoiService, ILibraryTaskService
    {
        public Task<List<Package>> GetPackageNamesForLibraryTasksAsync ()
        {
            // The LEFT JOIN keeps tasks whose package row is missing, so the list can contain one
            // NULL description, which DISTINCT reduces to a single entry.
            var sql =
            @"SELECT DISTINCT p.Description
                FROM tbl_TSK_LibraryTask t
                LEFT JOIN tbl_ORG_Package p
                ON t.PackageID = p.PackageID
                ORDER BY p.Description COLLATE NOCASE ASC";

            return QueryAsync<Package>( sql );
        }

        public Task<List<LibraryTask>> GetLibraryTasks( string packageDescription )
        {
            // A null description selects tasks without a package, not all tasks.
            var filterByPackage = packageDescription != null;

            // IFNULL turns missing IDs into 0, so callers see 0 for "none"; IssuedToUserPersonID
            // is left nullable.
            var sql = @"SELECT 
                TRIM(tbl_TSK_LibraryTask.Description) AS TaskDescription,
                tbl_ORG_Package.Description AS PackageDescription,
                tbl_ORG_Organisation.Name AS IssuedToOrganisationName,
                IFNULL(tbl_TSK_LibraryTask.PackageID, 0) AS PackageID,
                IFNULL(tbl_TSK_LibraryTask.IssuedToOrganisationID, 0) AS IssuedToOrganisationID,
                IFNULL(tbl_TSK_LibraryTask.CauseID, 0) AS CauseID,
                IFNULL(tbl_TSK_LibraryTask.CausedByOrganisationID, 0) AS CausedByOrganisationID,
                IFNULL(tbl_TSK_LibraryTask.PriorityID, 0) AS PriorityID,
                tbl_TSK_LibraryTask.IssuedToUserPersonID AS IssuedToUserPersonID
                FROM tbl_TSK_LibraryTask
                LEFT JOIN tbl_ORG_Package ON tbl_TSK_LibraryTask.PackageID = tbl_ORG_Package.PackageID
                LEFT JOIN tbl_ORG_Organisation ON tbl_ORG_Organisation.OrganisationID = tbl_TSK_LibraryTask.IssuedToOrganisationID 
                WHERE tbl_ORG_Package.Description " + ( filterByPackage ? "= ? " : "ISNULL " );
            // SQLite allows ungrouped columns here and takes them from one row of each group, so
            // tasks differing only in cause or priority collapse into one result.
            sql += @"GROUP BY TaskDescription, PackageDescription, tbl_TSK_LibraryTask.IssuedToOrganisationID
                ORDER BY TaskDescription COLLATE NOCASE ASC";

            // The argument array is empty when the WHERE clause has no placeholder, keeping
            // bindings in step with the SQL.
            var args = filterByPackage ? new[] { packageDescription } : new object[0];

            return QueryAsync<LibraryTask>( sql, args );
        }


        public async Task<OperationResult<TaskPoi>> SaveLibraryTask ( TaskPoi task )
        {
            // The ID is the next record ID with a "T" prefix, e.g. 15 becomes "T15".
            var taskId = "T" + await GetNextRecordId( TaskPoi.TABLE_NAME );
            // TaskID comes from the generated value, and Library is written as 1 to mark the row
            // as a library entry.
            var values = new ContentValuesBuilder( false )
                .AddValueIfNotEmpty( "TaskID", taskId )
                .AddValueIfNotEmpty( "ProjectID", task.ProjectID )
                .AddValueIfNotEmpty( "UserID", task.UserID )
                .AddValueIfNotEmpty( "PersonID", task.PersonID )
                .AddValueIfNotEmpty( "TaskTypeID", task.TaskTypeID )
                .AddValueIfNotEmpty( "TaskDate", task.TaskDate )
                .AddValueIfNotEmpty( "Description", task.Description )
                .AddValueIfNotEmpty( "PackageID", task.PackageID )
                .AddValueIfNotEmpty( "IssuedByOrganisationID", task.IssuedByOrganisationID )
                .AddValueIfNotEmpty( "IssuedToOrganisationID", task.IssuedToOrganisationID )
                .AddValue( "IssuedToUserPersonID", task.IssuedToUserPersonID, null )
                .AddValueIfNotEmpty( "PriorityID", task.PriorityID )
                .AddValueIfNotEmpty( "CauseID", task.CauseID )
                .AddValueIfNotEmpty( "CausedbyOrganisationID", task.CausedbyOrganisationID )
                .AddValueIfNotEmpty( "ScoreID", task.ScoreID )
                .AddValue( "Library", 1, "1" );

            // The generated taskId is not copied back into task, so the returned object carries
            // only the insert's success flag.
            var result = await Insert( "tbl_TSK_LibraryTask", values.Values, true ).ConfigureAwait( false );
            return new OperationResult<TaskPoi>( task, result );
        }


        public async Task<bool> GetLibraryTaskExistsAsync ( string description, long issuedToOrganisationId, long packageId )
        {
            // A packageId of 0 matches tasks with a NULL PackageID, mirroring the
            // IFNULL(PackageID, 0) mapping in GetLibraryTasks.
            var sql =
            @"SELECT COUNT(*)
                FROM tbl_TSK_LibraryTask
                WHERE Description = ?
                AND IssuedToOrganisationID = ? 
                AND PackageID " + ( packageId == 0 ? "ISNULL" : "= ? " );           
            var count = await ExecuteScalarAsync<int>(sql, description, issuedToOrganisationId, packageId);
            // Any matching count above zero counts as existing.
            return count != 0;
        }
    }
}
