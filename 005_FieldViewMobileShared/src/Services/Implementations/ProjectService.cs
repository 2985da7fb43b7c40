/*
 * Reads the current project and the last sync time from the device tables, and inserts
 * project-person rows created on the device. Each method issues its own query. SaveProjectPerson
 * first takes a new record ID from GetNextRecordId and writes it into the model before inserting.
 */
using System.Threading.Tasks;
using FieldViewMobile.Shared.Data;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;
using System;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class ProjectService : BaseService, IProjectService
    {
        public Task<Project> GetCurrentProjectAsync()
        {
            // The project is the one whose ID is stored in tbl_DVC_Device. That subquery has no
            // filter, and SQLite compares only the first row that a scalar subquery returns.
            var query =
                "SELECT ProjectID, Name\n" +
                "FROM tbl_PRJ_Project\n" +
                "WHERE ProjectID =\n" +
                "(\n" +
                "    SELECT ProjectID\n" +
                "    FROM tbl_DVC_Device\n" +
                ")";
            return GetItemAsync<Project>(query);
        }
    
        public async Task<string> GetLastSyncDate()
        {
            // Stays empty when no async connection is available, so in that case callers get ""
            // and no query runs.
            string lastSyncDate = string.Empty;

            var query =
                "SELECT LastSync\n" +
                "FROM tbl_DVC_LastSync";

            var asyncConnection = Database.GetAsyncConnection();

            if (asyncConnection != null)
            {
                lastSyncDate = await asyncConnection.ExecuteScalarAsync<string>(query);
            }

            return lastSyncDate;
        }

        public async Task<OperationResult<ProjectPerson>> SaveProjectPerson(ProjectPerson projectPerson)
        {
            // The ID is stored on the passed object before the insert, so the caller's instance
            // carries it even when the insert reports failure. The new row is always written with
            // Active = 1.
            var deviceProjectPersonID = await GetNextRecordId("tbl_PRJ_ProjectPerson");

            projectPerson.DeviceProjectPersonID = deviceProjectPersonID; // Assign next record ID to the device-assigned ProjectPersonID field

            ContentValues cv = new ContentValues()
                .Put("DeviceProjectPersonID", projectPerson.DeviceProjectPersonID)
                .Put("PersonID", projectPerson.PersonID)
                .Put("ProjectID", projectPerson.ProjectID)
                .Put("ProjectOrganisationTreeID", projectPerson.ProjectOrganisationTreeID)
                .Put("Active", 1);

            var operationSuccess = await Insert("tbl_PRJ_ProjectPerson", cv, true).ConfigureAwait(false);

            // Pairs the updated model with Insert's success flag.
            return new OperationResult<ProjectPerson>(projectPerson, operationSuccess);
        }
    }
}
