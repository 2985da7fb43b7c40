/*
 * Works out what a user may see or edit and stamps the result into the Right column of forms,
 * tasks and process templates. UpdateItemsWithUserRights resets every Right to 0 and rebuilds
 * tbl_SEC_UserCustomRight from the user's roles. It then issues UPDATE statements in a fixed
 * order: forms before tasks, and within each kind Edit before View. The order matters because each
 * statement only touches rows still at 0, and task rows whose ID starts with 'F' copy a value
 * already set on the matching form. The IsRightEnabled overloads answer single questions, either
 * from the role tables or from the rebuilt custom-right table.
 */
using FieldViewMobile.Resources;
using FieldViewMobile.Shared.Data;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Utils.Database;
using System;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Implementations
{
    class RightRoleService : BaseService, IRightRoleService
    {
        /// <summary>
        /// Resolved on first use through lazySessionService.
        /// </summary>
        private ISessionService SessionService => lazySessionService.Value;

        /// <summary>
        /// The query returns the lowest Enabled value over all of the user's roles that hold the
        /// right. One role with Enabled = 0 therefore turns the right off even if another role
        /// enables it, and only a result above 0 counts as enabled.
        /// </summary>
        private async Task<bool> IsRightEnabled(int rightId, long userId)
        {
            string sql = GetIsRightEnabledQuery(rightId, userId);

            var enabled = await this.ExecuteScalarAsync<int>(sql);

            return enabled > 0;
        }

        /// <summary>
        /// Looks only at tbl_SEC_UserCustomRight, so the answer reflects the last
        /// UpdateItemsWithUserRights run. The name is bound as a parameter, and a present row
        /// yields 1.
        /// </summary>
        public async Task<bool> IsRightEnabled(string rightName)
        {
            string sql =
                "SELECT 1\n" +
                "FROM tbl_SEC_UserCustomRight\n" +
                "WHERE RightName = ?";
            
            var enabled = await this.ExecuteScalarAsync<int>(sql, new object[] { rightName });

            return enabled > 0;
        }

        /// <summary>
        /// With no current user the right is reported as disabled, without querying.
        /// </summary>
        public async Task<bool> IsRightEnabled(int rightId)
        {
            var currentUser = await SessionService.GetCurrentUserAsync();

            if (currentUser == null)
            {
                return false;
            }
            else
            {
                return await IsRightEnabled(rightId, currentUser.UserID);
            }
        }

        /// <summary>
        /// Runs as one batch through ExecuteMultiLineStatementInTransaction and returns its flag.
        /// The reset to 0 comes first because every later UPDATE only marks rows still at 0. The
        /// custom-right table holds the names that some role of the user enables, minus any name
        /// that some role disables. For example, if role A enables "12X" and role B disables it,
        /// EXCEPT removes it. The form statements read this table, so it must be filled before they
        /// run.
        /// </summary>
        public async Task<bool> UpdateItemsWithUserRights(long userId)
        {
            string query =
                $"UPDATE tbl_TSK_Task SET Right = 0;" +
                $"UPDATE tbl_TSK_ProcessTemplate SET Right = 0;" +
                $"UPDATE tbl_FRM_Form SET Right = 0;" +

                $"DROP TABLE IF EXISTS tbl_SEC_UserCustomRight;" +
                $"CREATE TABLE tbl_SEC_UserCustomRight ( RightName VARCHAR );" +

                $"INSERT INTO tbl_SEC_UserCustomRight ( RightName )" +
                $"    SELECT RightName" +
                $"    FROM " +
                $"    ( {GetUserCustomRightNames( userId, 1 )}" +
                $"        EXCEPT { GetUserCustomRightNames( userId, 0 ) }" +
                $"    ) EnabledRights;" +
            
                // Updates the form rights
                GetMarkFormRightsUpdateStatement( UserRight.FormRight.Edit(), userId ) +
                GetMarkFormRightsUpdateStatement( UserRight.FormRight.View(), userId ) +

                // Updates the task rights
                GetMarkTaskRightsUpdateStatement( UserRight.TaskRight.Edit(), userId ) +
                GetMarkTaskRightsUpdateStatement( UserRight.TaskRight.View(), userId ) +

                // Updates the process template task rights
                GetMarkProcessTaskRightsUpdateStatement( UserRight.TaskRight.Edit(), userId ) +
                GetMarkProcessTaskRightsUpdateStatement( UserRight.TaskRight.View(), userId );

            return await ExecuteMultiLineStatementInTransaction(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Recomputes the rights of one form and copies the result to the task whose TaskID matches
        /// the form ID. Right is not reset first, so the form statements change the form only while
        /// its Right is 0. The copy runs last so it reads the value just written.
        /// </summary>
        public async Task<bool> UpdateFormWithUserRights(long userId, string formId)
        {
            string query =
                // Updates the form rights
                GetMarkFormRightsUpdateStatement( UserRight.FormRight.Edit(), userId, formId ) +
                GetMarkFormRightsUpdateStatement( UserRight.FormRight.View(), userId, formId ) +

                GetUpdateTaskWithFormRightStatement(formId);

            return await ExecuteMultiLineStatementInTransaction(query).ConfigureAwait(false);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// "a'b" becomes "a''b". A null value stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// The subquery reads the form's Right as set by the earlier statements in the same batch.
        /// If no form matches, the subquery yields NULL, and that is what the matching task
        /// receives.
        /// </summary>
        private static string GetUpdateTaskWithFormRightStatement(string formId)
        {
            var escapedFormId = EscapeSqlLiteral(formId);
            return
                $"UPDATE tbl_TSK_Task SET Right = (SELECT Right FROM tbl_FRM_Form WHERE FormID LIKE '{escapedFormId}') WHERE TaskID LIKE '{escapedFormId}';";
        }

        /// <summary>
        /// Produces one name per right held by a role of the user with the given Enabled value.
        /// Each name is the CustomRightID text followed by the right's Name; for example,
        /// CustomRightID 12 and Name "X" give "12X". Callers pass 1 and 0 to build the two sides of
        /// the EXCEPT.
        /// </summary>
        static string GetUserCustomRightNames( long userId, int enabled )
        {
            return
               $"SELECT Cast(tbl_SEC_CustomRight.CustomRightID as VarChar(8))" +
               $"    || tbl_SEC_Right.Name as RightName" +
               $" FROM tbl_SEC_RightRole" +
               $" INNER JOIN tbl_SEC_Right" +
               $"    ON tbl_SEC_Right.RightID = tbl_SEC_RightRole.RightID" +
               $" INNER JOIN tbl_SEC_CustomRight" +
               $"    ON tbl_SEC_CustomRight.RightID = tbl_SEC_Right.RightID" +
               $" WHERE tbl_SEC_RightRole.RoleID IN" +
               $" (" +
               $"     SELECT RoleID" +
               $"     from tbl_SEC_UserRole" +
               $"     where UserID = { userId } " +
               $" ) AND tbl_SEC_RightRole.Enabled = { enabled }";
        }

        /// <summary>
        /// Sets the given right value on forms still at 0 in two cases. The first is when
        /// FormTemplateLinkID followed by AllFormsRightSuffix is in tbl_SEC_UserCustomRight. The
        /// second is when the link ID followed by OrgFormsRightSuffix is there and the form's
        /// OrganisationID or IssuedToOrganisationID equals the user's organisation. For link ID 7,
        /// the name looked up is "7" followed by the suffix.
        /// </summary>
        static string GetMarkFormRightsUpdateStatement( UserRight.FormRight right, long userId, string formId = null )
        {
            string formIdFilter = "";

            // A null or empty formId leaves the filter empty, so every form is considered.
            // Otherwise the filter ends in AND, so it joins the name test that follows it.
            if ( !string.IsNullOrEmpty( formId ) )
            {
                formIdFilter = $"FormID LIKE '{ EscapeSqlLiteral( formId ) }' AND";
            }

            return
                $"UPDATE tbl_FRM_Form SET Right = { right.RightValue }" +
                $" WHERE Right = 0" +
                $" AND" +
                $" (" +
                $"    FormID IN" +
                $"     (" +
                $"        SELECT FormID" +
                $"        FROM tbl_FRM_Form" +
                $"        LEFT JOIN tbl_FRM_FormTemplate" +
                $"        ON tbl_FRM_FormTemplate.FormTemplateID = tbl_FRM_Form.FormTemplateID" +
                $"        WHERE { formIdFilter } CAST(tbl_FRM_FormTemplate.FormTemplateLinkID AS varchar(8)) || '{right.AllFormsRightSuffix}'" +
                $"            IN (SELECT RightName FROM tbl_SEC_UserCustomRight)" +
                $"    )" +
                $"    OR" +
                $"    (" +
                $"        FormID IN" +
                $"        (" +
                $"            SELECT FormID" +
                $"            FROM tbl_FRM_Form" +
                $"            LEFT JOIN tbl_FRM_FormTemplate" +
                $"            ON tbl_FRM_FormTemplate.FormTemplateID = tbl_FRM_Form.FormTemplateID" +
                $"            WHERE { formIdFilter } CAST(tbl_FRM_FormTemplate.FormTemplateLinkID AS varchar(8)) || '{right.OrgFormsRightSuffix}'" +
                $"            IN (SELECT RightName FROM tbl_SEC_UserCustomRight)" +
                $"        )" +
                $"        AND" +
                $"        (" +
                $"           OrganisationID = (Select OrganisationID From tbl_SEC_User where UserID = { userId })" +
                $"           OR" +
                $"           IssuedToOrganisationID = (Select OrganisationID From tbl_SEC_User where UserID =  { userId })" +
                $"       )" +
                $"   )" +
                $");";
        }

        /// <summary>
        /// Tasks whose ID starts with 'T' get the value when the user's roles enable
        /// OriginalTaskRight. They also get it when the task was issued by or to the user's
        /// organisation and the matching IssuedByMyOrgRight or IssuedToMyOrgRight is enabled. Tasks
        /// whose ID starts with 'F' get it only if a form with the same ID already carries this
        /// exact value, so the form statements must run first. A right check with no matching role
        /// yields NULL and never equals 1.
        /// </summary>
        private static string GetMarkTaskRightsUpdateStatement(UserRight.TaskRight right, long userId)
        {
            return
                $"UPDATE tbl_TSK_Task SET Right = { right.RightValue } " +
                $"WHERE Right = 0 " +
                $"AND " +
                $" (" +
                $"     (" +
                $"         TaskID LIKE 'T%' " +
                $"         AND " +
                $"          (" +
                $"             1 = ({ GetIsRightEnabledQuery( right.OriginalTaskRight, userId ) }) " +
                $"             OR " +
                $"              (" +
                $"                 (" +
                $"                     IssuedByOrganisationID = (SELECT OrganisationID FROM tbl_SEC_User WHERE UserID = { userId }) " +
                $"                     AND " +
                $"                     (" +
                $"                         1 = ({ GetIsRightEnabledQuery( right.IssuedByMyOrgRight, userId ) })" +
                $"                     )" +
                $"                 )" +
                $"                 OR " +
                $"                  (" +
                $"                     IssuedToOrganisationID = (SELECT OrganisationID FROM tbl_SEC_User WHERE UserID = { userId }) " +
                $"                     AND " +
                $"                      (" +
                $"                         1 = ({ GetIsRightEnabledQuery( right.IssuedToMyOrgRight, userId ) })" +
                $"                     )" +
                $"                 )" +
                $"             )" +
                $"         )" +
                $"     )" +
                $"     OR " +
                $"      (" +
                $"         TaskID LIKE 'F%' " +
                $"         AND TaskID IN " +
                $"          (" +
                $"             SELECT FormID" +
                $"             FROM tbl_FRM_Form" +
                $"             WHERE Right = {right.RightValue}" +
                $"         )" +
                $"     )" +
                $"); ";
        }

        /// <summary>
        /// Applies the same rules as the 'T' branch for tasks to process templates, with no ID
        /// prefix test. Templates left at 0 hide their tasks from the reads in ProcessService.
        /// </summary>
        private static string GetMarkProcessTaskRightsUpdateStatement(UserRight.TaskRight right, long userId)
        {
            return
                $"UPDATE tbl_TSK_ProcessTemplate SET Right = { right.RightValue } " +
                $"WHERE Right = 0 " +
                $"AND " +
                $" (" +
                $"         1 = ({ GetIsRightEnabledQuery( right.OriginalTaskRight, userId ) })" +
                $"         OR " +
                $"          (" +
                $"             (" +
                $"                 IssuedByOrganisationID = (SELECT OrganisationID FROM tbl_SEC_User WHERE UserID = { userId })" +
                $"                 AND 1 = ({ GetIsRightEnabledQuery( right.IssuedByMyOrgRight, userId ) })" +
                $"             )" +
                $"             OR " +
                $"              (" +
                $"                 (" +
                $"                     IssuedToOrganisationID = (SELECT OrganisationID FROM tbl_SEC_User WHERE UserID = { userId })" +
                $"                     AND 1 = ({ GetIsRightEnabledQuery( right.IssuedToMyOrgRight, userId ) })" +
                $"                 )" +
                $"             )" +
                $"         )" +
                $");";
        }

        /// <summary>
        /// The numeric IDs are interpolated directly as text. Ascending order with LIMIT 1 returns
        /// the smallest Enabled value across the user's roles that hold the right, so any disabling
        /// role wins. If no role holds the right, there is no row.
        /// </summary>
        private static string GetIsRightEnabledQuery(int rightId, long userId)
        {
            return
                $"SELECT tbl_SEC_RightRole.Enabled " +
                $"FROM tbl_SEC_RightRole " +
                $"INNER JOIN tbl_SEC_Right " +
                    $"ON tbl_SEC_Right.RightID = tbl_SEC_RightRole.RightID " +
                $"INNER JOIN tbl_SEC_UserRole " +
                    $"ON tbl_SEC_UserRole.RoleID = tbl_SEC_RightRole.RoleID " +
                $"WHERE tbl_SEC_Right.RightID = { rightId } " +
                $"AND tbl_SEC_UserRole.UserID = { userId } " +
                $"ORDER BY tbl_SEC_RightRole.Enabled ASC " +
                $"LIMIT 1";
        }

        /// <summary>
        /// Lazy, so the session service is resolved from SharedContainer on first access rather
        /// than when this service is built.
        /// </summary>
        Lazy<ISessionService> lazySessionService = SharedContainer.LazyResolve<ISessionService>();
    }
}
