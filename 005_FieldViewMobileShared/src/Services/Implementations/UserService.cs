/*
 * Reads the users who may sign in on the device from the local SQL database, and logs each
 * sign-in. GetUsersAsync picks one of three query texts by the schema version that ISchemaService
 * reports, because older schemas lack columns such as UserAccountID, OfflinePassword,
 * MobilePinHash and Identity. GetUserAsync loads a single user by ID without the sign-in filters.
 * RecordUserLogin adds the tbl_LOG_Logins row that the list queries join to and sort on. All
 * database access goes through BaseService helpers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class UserService : BaseService, IUserService
    {
        public async Task<List<User>> GetUsersAsync()
        {
            // A null version yields an empty list rather than an exception, so callers see no
            // users at all.
            var currentSchemaVersion = await SharedContainer.Container.Resolve<ISchemaService>().GetSchemaVersion();
            if (currentSchemaVersion == null)
            {
                // Error getting current schema version, cannot continue
                return new List<User>();
            }

            Version baseSchemaVersion2_29 = new Version(2, 29);
            Version baseSchemaVersion2_25 = new Version(2, 25);

            // Worked cases: 2.24 is below 2.25, so it uses GetUsersQuery_2_24. 2.27 is below 2.29,
            // so it uses GetUsersQuery_2_28. 2.29 and anything above use GetUsersQuery.
            var sql = currentSchemaVersion < baseSchemaVersion2_25 ?
                GetUsersQuery_2_24() :
                currentSchemaVersion < baseSchemaVersion2_29 ?
                      GetUsersQuery_2_28() :
                      GetUsersQuery();

            return await QueryAsync<User>(sql);
        }

        /// <summary>
        /// The LEFT JOIN to tbl_LOG_Logins gives one row per login, and GROUP BY UserID folds those
        /// into one row per user. Only active users with PPCUser = 1 are listed. Users who never
        /// logged in have a NULL StartTime, which SQLite sorts last under DESC. Surname then breaks
        /// ties without regard to case.
        /// </summary>
        public static string GetUsersQuery()
        {
            return @"SELECT
                    tbl_SEC_User.UserID,
                    tbl_SEC_User.UserAccountID,
                    tbl_SEC_User.LoginName, 
                    tbl_ORG_Person.ForeName || ' ' || tbl_ORG_Person.Surname AS FullName,
                    tbl_SEC_User.PersonID, 
                    tbl_SEC_User.Password, 
                    tbl_SEC_User.OfflinePassword,
                    tbl_SEC_UserAccount.MobilePinHash,
                    tbl_SEC_UserAccount.Identity,
                    tbl_ORG_Person.JobTitle, 
                    tbl_ORG_Organisation.Name AS OrganisationName, 
                    tbl_ORG_Organisation.OrganisationID,
                    tbl_SEC_User.Locked as Locked
                FROM tbl_SEC_User 
                LEFT JOIN tbl_SEC_UserAccount ON tbl_SEC_UserAccount.UserAccountID = tbl_SEC_User.UserAccountID
                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID  
                LEFT JOIN tbl_ORG_Organisation ON tbl_ORG_Organisation.OrganisationID = tbl_SEC_User.OrganisationID  
                LEFT JOIN tbl_LOG_Logins ON tbl_LOG_Logins.UserID = tbl_SEC_User.UserID  
                WHERE PPCUser = 1
                AND tbl_SEC_User.Active = 1  
                GROUP BY tbl_SEC_User.UserID  
                ORDER BY tbl_LOG_Logins.StartTime DESC, tbl_ORG_Person.Surname COLLATE NOCASE";
        }
        /// <summary>
        /// This is the same as GetUsersQuery except that the Identity column is left out.
        /// </summary>
        public static string GetUsersQuery_2_28()
        {
            return @"SELECT
                    tbl_SEC_User.UserID,
                    tbl_SEC_User.UserAccountID,
                    tbl_SEC_User.LoginName, 
                    tbl_ORG_Person.ForeName || ' ' || tbl_ORG_Person.Surname AS FullName,
                    tbl_SEC_User.PersonID, 
                    tbl_SEC_User.Password, 
                    tbl_SEC_User.OfflinePassword,
                    tbl_SEC_UserAccount.MobilePinHash,
                    tbl_ORG_Person.JobTitle, 
                    tbl_ORG_Organisation.Name AS OrganisationName, 
                    tbl_ORG_Organisation.OrganisationID,
                    tbl_SEC_User.Locked as Locked
                FROM tbl_SEC_User 
                LEFT JOIN tbl_SEC_UserAccount ON tbl_SEC_UserAccount.UserAccountID = tbl_SEC_User.UserAccountID
                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID  
                LEFT JOIN tbl_ORG_Organisation ON tbl_ORG_Organisation.OrganisationID = tbl_SEC_User.OrganisationID  
                LEFT JOIN tbl_LOG_Logins ON tbl_LOG_Logins.UserID = tbl_SEC_User.UserID  
                WHERE PPCUser = 1
                AND tbl_SEC_User.Active = 1  
                GROUP BY tbl_SEC_User.UserID  
                ORDER BY tbl_LOG_Logins.StartTime DESC, tbl_ORG_Person.Surname COLLATE NOCASE";
        }

        /// <summary>
        /// This query has no tbl_SEC_UserAccount join, so UserAccountID, OfflinePassword and
        /// MobilePinHash are not selected.
        /// </summary>
        public static string GetUsersQuery_2_24()
        {
            return @"SELECT
                    tbl_SEC_User.UserID, 
                    tbl_SEC_User.LoginName, 
                    tbl_ORG_Person.ForeName || ' ' || tbl_ORG_Person.Surname AS FullName,
                    tbl_SEC_User.PersonID, 
                    tbl_SEC_User.Password, 
                    tbl_ORG_Person.JobTitle, 
                    tbl_ORG_Organisation.Name AS OrganisationName, 
                    tbl_ORG_Organisation.OrganisationID,
                    tbl_SEC_User.Locked as Locked
                FROM tbl_SEC_User 
                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID  
                LEFT JOIN tbl_ORG_Organisation ON tbl_ORG_Organisation.OrganisationID = tbl_SEC_User.OrganisationID  
                LEFT JOIN tbl_LOG_Logins ON tbl_LOG_Logins.UserID = tbl_SEC_User.UserID  
                WHERE PPCUser = 1
                AND tbl_SEC_User.Active = 1  
                GROUP BY tbl_SEC_User.UserID  
                ORDER BY tbl_LOG_Logins.StartTime DESC, tbl_ORG_Person.Surname COLLATE NOCASE";
        }

        /// <summary>
        /// Unlike the list queries, this one has no Active or PPCUser filter and no login join.
        /// Inactive users are still returned, with Active and PPCUser as columns, and the ?
        /// placeholder is bound to userId.
        /// </summary>
        public Task<User> GetUserAsync(long userId)
        {
            var sql = @"SELECT
                    tbl_SEC_User.UserID,
                    tbl_SEC_User.UserAccountID,
                    tbl_SEC_User.LoginName, 
                    tbl_ORG_Person.ForeName || ' ' || tbl_ORG_Person.Surname AS FullName,
                    tbl_SEC_User.PersonID, 
                    tbl_SEC_User.Password, 
                    tbl_SEC_User.OfflinePassword,
                    tbl_SEC_UserAccount.MobilePinHash,
                    tbl_SEC_UserAccount.Identity,
                    tbl_ORG_Person.JobTitle, 
                    tbl_ORG_Organisation.Name AS OrganisationName, 
                    tbl_ORG_Organisation.OrganisationID,
                    tbl_SEC_User.Locked as Locked,
                    tbl_SEC_User.Active as Active,
                    tbl_SEC_User.PPCUser as PPCUser
                FROM tbl_SEC_User
                LEFT JOIN tbl_SEC_UserAccount ON tbl_SEC_UserAccount.UserAccountID = tbl_SEC_User.UserAccountID
                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID  
                LEFT JOIN tbl_ORG_Organisation ON tbl_ORG_Organisation.OrganisationID = tbl_SEC_User.OrganisationID  
                WHERE tbl_SEC_User.UserID = ?
                LIMIT 1";

            return GetItemAsync<User>(sql, userId);
        }

        public async Task<bool> RecordUserLogin(long userId)
        {
            // The new row ID comes from a BaseService helper for this table. ConfigureAwait(false)
            // means the rest of the method may run off the calling thread.
            string loginId = await GetNextRecordId("tbl_LOG_Logins").ConfigureAwait(false);
            long deviceId = await GetDeviceId().ConfigureAwait(false);
            long projectId = await GetProjectId().ConfigureAwait(false);

            ContentValues userValues = new ContentValues();

            userValues.Put("LoginsID", loginId);
            userValues.Put("DeviceID", deviceId);
            userValues.Put("ProjectID", projectId);
            userValues.Put("UserID", userId);
            // This UTC timestamp is the StartTime that the user list queries sort on, most recent
            // first.
            userValues.Put("StartTime", DateUtil.GetCurrentUtcDateTimeString());

            var settingsService = SharedContainer.Container.Resolve<ISettingsService>();

            // The impersonator's name and email are recorded only while support impersonation is
            // active. Otherwise those columns are left unset.
            if (settingsService.SupportImpersonation)
            {
                userValues.Put("ImpersonatedByName", settingsService.SupportImpersonationName);

                userValues.Put("ImpersonatedByUserName", settingsService.SupportImpersonationEmail);
            }

            return await Insert("tbl_LOG_Logins", userValues, true).ConfigureAwait(false);
        }
    }
}
