using Newtonsoft.Json;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class DistributionService : BaseService, IDistributionService
    {
        /// <summary>
        /// Saves the distribution to the database and returns a distribution object.
        /// </summary>
        /// <returns>Operation Result object containing the distribution</returns>
        /// <param name="distribution">distribution to be saved</param>
        public async Task<OperationResult<Distribution>> SaveDistribution(Distribution distribution)
        {
            // Each call takes a fresh id from the table key store, so saving the same object twice
            // gives it a new id and inserts a second row rather than updating the first.
            distribution.DistributionID = await GetNextRecordId(Distribution.TABLE_NAME).ConfigureAwait(false);
            var contentValues = GetContentValues(distribution);
            var x = await Insert(Distribution.TABLE_NAME, contentValues, true).ConfigureAwait(false);
            return new OperationResult<Distribution>(distribution, x);
        }

        public async Task<OperationResult<List<Distribution>>> SaveDistributionList(List<Distribution> distributionList)
        {
            List<ContentValues> contentValuesList = new List<ContentValues>();
            foreach (var distribution in distributionList)
            {
                // Ids are drawn one at a time before the batch insert, so if the insert fails the
                // ids already taken are not returned to the table key store.
                distribution.DistributionID = await GetNextRecordId(Distribution.TABLE_NAME).ConfigureAwait(false);
                var contentValues = GetContentValues(distribution);
                contentValuesList.Add(contentValues);
            }

            // This call is not configured with ConfigureAwait(false), unlike the single save, so
            // it resumes on the caller's context.
            var x = await InsertMultiple(Distribution.TABLE_NAME, contentValuesList, true);
            return new OperationResult<List<Distribution>>(distributionList, x);
        }

        /// <summary>
        /// Creates a content value object that can be used in an SQL statement from a distribution object
        /// </summary>
        /// <param name="distribution">The distribution object to use to create the content value</param>
        /// <returns>A content value object</returns>
        private ContentValues GetContentValues(Distribution distribution)
        {
            return new ContentValues()
                .Put(Distribution.DISTRIBTUION_ID_COL_NAME, distribution.DistributionID)
                .Put(Distribution.PARENT_ID_COL_NAME, distribution.ParentID)
                .Put(Distribution.PARENT_TYPE_ID_COL_NAME, distribution.ParentTypeID)
                .Put(Distribution.ORGANISATION_ID_COL_NAME, distribution.OrganisationID)
                .Put(Distribution.PERSON_ID_COL_NAME, distribution.PersonID)
                .Put(Distribution.ISSUED_BY_USER_ID_COL_NAME, distribution.IssuedbyUserID);
                
        }

        /// <summary>
        /// Returns a list of DistributionPerson Objects by querying the person, project person, and distribution tables. 
        /// </summary>
        /// <param name="formId">The form ID used to determine is person is selected for distribution.</param>
        /// <returns>List of DistributionPerson objects</returns>
        public Task<List<DistributionPerson>> GetDistributionPersons(string formId)
        {
            // A person appears only if they are active and have an active project person row; the
            // LEFT JOIN to project person is effectively an inner join because of the WHERE
            // filter. A person with several active project person rows appears once per row.
            string query = "SELECT " +
                    $"p.PersonID as {DistributionPerson.PERSON_ID_COL_NAME}, " +
                    $"COALESCE(p.Forename, '') || ' ' || COALESCE(p.Surname, '') as {DistributionPerson.NAME_COL_NAME}, " +
                    "p.Email as Email, " +
                    $"d.{DistributionPerson.IS_SELECTED_COL_NAME} as {DistributionPerson.IS_SELECTED_COL_NAME}," +
                    $"o.NAME as {DistributionPerson.ORGANISATION_NAME_COL_NAME}" +
                " FROM tbl_ORG_Person p" +
                " LEFT JOIN tbl_PRJ_ProjectPerson pp ON p.PersonID = pp.PersonID" +
                " LEFT JOIN tbl_ORG_Organisation o ON o.OrganisationID = p.OrganisationID" +
                "\nLEFT JOIN" +
                "\n(" +
                $"\n    SELECT {DistributionPerson.PERSON_ID_COL_NAME}, 1 as {DistributionPerson.IS_SELECTED_COL_NAME}" +
                $"\n    FROM {Distribution.TABLE_NAME}" +
                $"\n    WHERE {Distribution.PARENT_ID_COL_NAME} = ?" +
                $"\n) AS d ON p.{DistributionPerson.PERSON_ID_COL_NAME} = d.{DistributionPerson.PERSON_ID_COL_NAME} " +
                $"\nWHERE p.{DistributionPerson.IS_ACTIVE_COL_NAME} = 1" +
                $"\nAND pp.{DistributionPerson.IS_ACTIVE_COL_NAME} = 1 " +
                "\nORDER BY 2 COLLATE NOCASE ASC";
            
            return QueryAsync<DistributionPerson>(query, formId);
        }

        /// <summary>
        /// Returns a list of DistributionOrganisation Objects by querying the organisation, and distribution tables
        /// </summary>
        /// <param name="formId">The form ID used to determine if the organisation should be highlighted for distribution</param>
        /// <returns>List of DistributionOrganisation objects</returns>
        public Task<List<DistributionOrganisation>> GetDistributionOrganisations(string formId)
        {
            string query = "SELECT " +
                $"o.{DistributionOrganisation.ORGANISATION_ID_COL_NAME} AS {DistributionOrganisation.ORGANISATION_ID_COL_NAME}, " +
                $"o.Name as {DistributionOrganisation.ORGANISATION_NAME_COL_NAME}, " +
                $"o.ProjectOrganisationTreeID as {DistributionOrganisation.PROJECT_ORG_ID_COL_NAME}, " +
                $"o.Email as {DistributionOrganisation.EMAIL_COL_NAME}, " +
                $"d.IsSelected as {DistributionOrganisation.IS_SELECTED_COL_NAME}" +
                $"\nFROM {Organisation.TABLE_NAME} o" +
                "\nLEFT JOIN " +
                "\n(" +
                $"\n    SELECT OrganisationID, 1 as {DistributionOrganisation.IS_SELECTED_COL_NAME} " +
                $"\n    FROM {Distribution.TABLE_NAME} " +
                $"\n    WHERE {Distribution.PARENT_ID_COL_NAME} = ? " +
                $"\n) AS d ON o.{DistributionOrganisation.ORGANISATION_ID_COL_NAME} = d.{DistributionOrganisation.ORGANISATION_ID_COL_NAME}" +
                $"\nWHERE o.{DistributionOrganisation.IS_ACTIVE_COL_NAME} = 1" +
                $"\nORDER by o.Name COLLATE NOCASE ASC";

            return QueryAsync<DistributionOrganisation>(query, formId);
        }

        /// <summary>
        /// Populates the tbl_RPT_Distribution for the given form.
        /// </summary>
        /// <param name="workFlowTemplateDetailId">of the alert</param>
        /// <param name="formId">of the form the alert relates to</param>
        /// <param name="userId">current user</param>
        /// <returns>True if successful, False otherwise</returns>
        public async Task<bool> PopulateDistributionOnWorkflowChange(long workFlowTemplateDetailId, string formId, long userId)
        {
            // Create temporary distribution table, get the next available id from tbl_DVC_TableKey for Distribution
            long distributionStartId = await GetNextRecordIdNumeric(Distribution.TABLE_NAME).ConfigureAwait(false);
            // The steps below must stay in this order: the temp table is filled, emptied of
            // all-null rows, then the table key is advanced by the highest temp id before rows are
            // copied with ids starting at distributionStartId. All of it runs in one transaction,
            // so a failure leaves neither the key nor the distribution table changed.
            long deviceId = await GetDeviceId().ConfigureAwait(false);
            long formTemplateLinkId = await GetFormTemplateLinkId(formId).ConfigureAwait(false);
            string syncUtc = DateUtil.GetCurrentUtcDateTimeString();
            var statement = "DROP TABLE IF EXISTS TMP_Distribution;\n\n " +
                "CREATE TABLE TMP_DISTRIBUTION (" +
                    "TempDistID integer PRIMARY KEY AUTOINCREMENT, " +
                    "OrganisationID integer, " +
                    "PersonID text, " +
                    "ExternalEmail text); " +
                    GetPeopleDistribtionStatement(formTemplateLinkId, workFlowTemplateDetailId, formId) +
                    GetOrganisationDistribtionStatement(formTemplateLinkId, workFlowTemplateDetailId, formId) +
                    GetDistributionExteranlEmailStatement(formTemplateLinkId, workFlowTemplateDetailId) +
                    "DELETE FROM TMP_Distribution WHERE PersonID IS NULL AND ExternalEmail IS NULL AND OrganisationID IS NULL; " +
                    GetDistributionTablekeyStatement(syncUtc) +
                    GetDistributionInsertfromTempTable(deviceId, distributionStartId, userId, formId, syncUtc) +
                    "Drop Table TMP_Distribution; ";
            // The temp ids count from 1 while gaps from the deleted rows remain, so the table key
            // moves by MAX(TempDistID) rather than the row count. For example, with a start id of
            // 40 and temp ids 1, 2 and 4, the rows get suffixes 41, 42 and 44, and the key moves
            // on to 44.
            return await ExecuteMultiLineStatementInTransaction(statement).ConfigureAwait(false);
        }

        /// <summary>
        /// Statement to update the tbl_DVC_TableKey table for distribution based on the number of records queued for upload the temporary table.
        /// </summary>
        private static string GetDistributionTablekeyStatement(string syncUtc)
        {
            // With an empty temp table, COALESCE keeps the next id unchanged, yet the row is still
            // marked dirty and stamped with the sync time.
            return $"UPDATE {TableKey.TABLE_NAME} " +
                $"\nSET {TableKey.NEXTID_COL_NAME} = {TableKey.NEXTID_COL_NAME} + COALESCE((SELECT MAX(TempDistID) FROM TMP_Distribution), 0),\n" +
                $"{TableKey.DIRTYFLAG_COL_NAME} = 1,\n" +
                $"{TableKey.SYNCUTC_COL_NAME} = '{syncUtc}'\n" +
                $"WHERE {TableKey.TABLENAME_COL_NAME} = '{Distribution.TABLE_NAME}'; ";
        }

        /// <summary>
        /// Makes a value safe to place inside a quoted SQL text literal.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // A null value stays null, and when interpolated it becomes an empty SQL literal.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Populates the people for the given form into the temporary distribution table
        /// </summary>
        /// <param name="formTemplateLinkId">formtemplate link id of the supplied form</param>
        /// <param name="workFlowTemplateDetailId">workflowId of the alert relates to</param>
        /// <returns>Script to populate the temporary distribution table</returns>
        public string GetPeopleDistribtionStatement(long formTemplateLinkId, long workFlowTemplateDetailId, string formId)
        {
            string distributionConfigWhereClause = GetDistributionConfigWhereClause(formTemplateLinkId, workFlowTemplateDetailId);
            // Persons come from three sources joined by UNION: the recipients of linked
            // distribution lists, the persons named directly on configuration details, and the
            // form's own person when the issued-by flag is set. UNION also removes duplicates
            // across these sources.
            return $"INSERT INTO TMP_Distribution (PersonID) " +
                $"\nSELECT DISTINCT {DistributionListRecipient.PERSON_ID_COL_NAME} " +
                $"\nFROM {DistributionConfiguration.TABLE_NAME} " +
                $"\nINNER JOIN {DistributionConfigurationDetail.TABLE_NAME} ON {DistributionConfigurationDetail.CONFIGID_COL_NAME} = {DistributionConfiguration.CONFIGID_COL_NAME} " +
                $"\nINNER JOIN {DistributionList.TABLE_NAME} ON {DistributionList.LISTID_COL_NAME} = {DistributionConfigurationDetail.LISTID_COL_NAME} " +
                $"\nINNER JOIN {DistributionListRecipient.TABLE_NAME} ON {DistributionListRecipient.LISTID_COL_NAME} = {DistributionList.LISTID_COL_NAME}" +
                $"\n{distributionConfigWhereClause}" +
                $"\nAND ({DistributionConfigurationDetail.LISTID_COL_NAME} IS NOT NULL) " +
                $"\nUNION " +
                $"\nSELECT DISTINCT PersonID " +
                $"\nFROM {DistributionConfiguration.TABLE_NAME} " +
                $"\nINNER JOIN {DistributionConfigurationDetail.TABLE_NAME} ON {DistributionConfigurationDetail.CONFIGID_COL_NAME} = {DistributionConfiguration.CONFIGID_COL_NAME}" +
                $"\n{distributionConfigWhereClause}" +
                $"\nAND ({Distribution.PERSON_ID_COL_NAME} IS NOT NULL) " +
                $"\nUNION " +
                $"\nSELECT CASE WHEN {DistributionConfiguration.TABLE_NAME}.{DistributionConfiguration.NOTIFY_ISSUED_BY_PERSON_COL_NAME} = 1 " +
                    $"\n THEN (SELECT PersonID FROM {Form.TABLE_NAME} WHERE {Form.FORM_ID} = '{EscapeSqlText(formId)}') ELSE null END AS {Distribution.PERSON_ID_COL_NAME} " +
                $"\nFROM {DistributionConfiguration.TABLE_NAME}" +
                $"\n{distributionConfigWhereClause};";
        }

        /// <summary>
        /// Populates the organisations for the given form into the temporary distribution table
        /// </summary>
        /// <param name="formTemplateLinkId">form template link id of the supplied form used to determine which distribution configuration to use.</param>
        /// <param name="workFlowTemplateDetailId">The distribution config to use based on the workflow</param>
        /// <returns>Script to populate the temporary distribution table</returns>
        public string GetOrganisationDistribtionStatement(long formTemplateLinkId, long workFlowTemplateDetailId, string formId)
        {
            string distributionConfigWhereClause = GetDistributionConfigWhereClause(formTemplateLinkId, workFlowTemplateDetailId);

            // Organisations come from those named on configuration details, and from the form's
            // issuing and issued-to organisations when their flags are set. Each of these flagged
            // rows is null when the flag is off.
            return $"INSERT INTO TMP_Distribution (OrganisationID) " +
                $"\nSELECT DISTINCT {DistributionOrganisation.ORGANISATION_ID_COL_NAME} " +
                $"\nFROM {DistributionConfiguration.TABLE_NAME} " +
                $"\nINNER JOIN {DistributionConfigurationDetail.TABLE_NAME} ON {DistributionConfigurationDetail.CONFIGID_COL_NAME} = {DistributionConfiguration.CONFIGID_COL_NAME}" +
                $"\n{distributionConfigWhereClause}" +
                $"\nAND ({Distribution.ORGANISATION_ID_COL_NAME} IS NOT NULL) " +
                $"\nUNION " +
                $"\nSELECT CASE WHEN {DistributionConfiguration.TABLE_NAME}.{DistributionConfiguration.NOTIFY_ISSUED_BY_ORG_COL_NAME} = 1 " +
                $"\n THEN (SELECT {Form.ORGANISATION_ID_COL_NAME} FROM {Form.TABLE_NAME} WHERE {Form.FORM_ID} = '{EscapeSqlText(formId)}') ELSE null END AS {DistributionOrganisation.ORGANISATION_ID_COL_NAME} " +
                $"\nFROM {DistributionConfiguration.TABLE_NAME} " +
                $"\n{distributionConfigWhereClause}" +
                $"\nUNION " +
                $"\nSELECT CASE WHEN {DistributionConfiguration.TABLE_NAME}.{DistributionConfiguration.NOTIFY_ISSUED_TO_ORG_COL_NAME}=1 " +
                $"\n THEN (SELECT {Form.ISSUED_TO_ORGANISAITON_ID_COL_NAME} FROM {Form.TABLE_NAME} WHERE {Form.FORM_ID} = '{EscapeSqlText(formId)}') ELSE null END AS {DistributionOrganisation.ORGANISATION_ID_COL_NAME} " +
                $"\nFROM {DistributionConfiguration.TABLE_NAME}" +
                $"\n{distributionConfigWhereClause};";
        }

        /// <summary>
        /// Builds where clause to determine the Distribution Configuration to use
        /// </summary>
        /// <param name="formTemplateLinkId">form template link id of the supplied form used to determine which distribution configuration to use.</param>
        /// <param name="workFlowTemplateDetailId">The distribution config to use based on the workflow</param>
        /// <returns>Distribution </returns>
        public string GetDistributionConfigWhereClause(long formTemplateLinkId, long workFlowTemplateDetailId)
        {
            // Both ids are numbers formatted straight into the SQL text, so the clause takes no
            // bound parameters and is copied into each statement that uses it.
            return $"WHERE ({DistributionConfiguration.OWNER_ID_COL_NAME} = {formTemplateLinkId}) " +
                  $"\nAND ({DistributionConfiguration.OWNER_TYPE_ID_COL_NAME} = {Convert.ToInt32(ParentType.FormTemplate)}) " +
                  $"\nAND ({DistributionConfiguration.WORKFLOW_TMPDTL_ID_COL_NAME}  = {workFlowTemplateDetailId})";
        }

        /// <summary>
        /// Populates the External emails for the given form into the temporary distribution table
        /// </summary>
        /// <param name="formTemplateLinkId">formtemplate link id of the supplied form</param>
        /// <param name="workFlowTemplateId">workflowId of the alert relates to</param>
        /// <returns>Script to populate the temporary distribution table</returns>
        public string GetDistributionExteranlEmailStatement(long formTemplateLinkId, long workFlowTemplateId)
        {
            // External emails are kept in their own rows, apart from persons and organisations, so
            // each temp row carries exactly one kind of recipient.
            return $"INSERT INTO TMP_Distribution (ExternalEmail) " +
                $"\nSELECT DISTINCT" +
                $"\n{Distribution.EXTERNAL_EMAIL_COL_NAME} " +
                $"\nFROM {DistributionConfiguration.TABLE_NAME}  " +
                $"\nINNER JOIN {DistributionConfigurationDetail.TABLE_NAME} ON {DistributionConfigurationDetail.CONFIGID_COL_NAME} = {DistributionConfiguration.CONFIGID_COL_NAME} " +
                $"\nWHERE ({DistributionConfiguration.OWNER_ID_COL_NAME} = {formTemplateLinkId}) " +
                $"\nAND ({DistributionConfiguration.OWNER_TYPE_ID_COL_NAME} = {Convert.ToInt32(ParentType.FormTemplate)}) " +
                $"\nAND ({DistributionConfiguration.WORKFLOW_TMPDTL_ID_COL_NAME}  = {workFlowTemplateId}) " +
                $"\nAND ({Distribution.EXTERNAL_EMAIL_COL_NAME} IS NOT NULL);";
        }

        /// <summary>
        /// Insert script for inserting records in the temporary distribution table into the Distribution table
        /// </summary>
        /// <param name="deviceId">the device id to be used for distribution id. ie. DeviceId.GUIDString.RecordId</param>
        /// <param name="startId">The starting Id to use to for distribution Id. ie. deviceId.GuidString.StartId</param>
        /// <param name="userId">The user Id to use as the issued by user</param>
        /// <param name="formId">The form id ot for the parent form.</param>
        /// <param name="syncUtc">Sync time</param>
        public string GetDistributionInsertfromTempTable(long deviceId, long startId, long userId, string formId, string syncUtc)
        {
            // A row is copied only when no distribution row for this form already matches it. A
            // null column in the temp row matches anything, so a person row is skipped when that
            // person is already on the form. The final id has the form "deviceId.n".
            return $"INSERT INTO {Distribution.TABLE_NAME} ({Distribution.DISTRIBTUION_ID_COL_NAME}, {Distribution.PARENT_ID_COL_NAME}, {Distribution.PARENT_TYPE_ID_COL_NAME}, {Distribution.PERSON_ID_COL_NAME}, {Distribution.ORGANISATION_ID_COL_NAME}, {Distribution.EXTERNAL_EMAIL_COL_NAME}, IssuedByUserID, {Distribution.DIRTYFLAG_COL_NAME}, {Distribution.SYNCUTC_COL_NAME}) " +
                    $"\nSELECT '{deviceId}' || '.' || (TempDistID + {startId} ), '{EscapeSqlText(formId)}', {Convert.ToInt32(ParentType.Form)}, {Distribution.PERSON_ID_COL_NAME}, {Distribution.ORGANISATION_ID_COL_NAME}, {Distribution.EXTERNAL_EMAIL_COL_NAME}, {userId}, 1, '{syncUtc}' " +
                    $"\nFROM TMP_Distribution a " +
                    $"\nWHERE " +
                    $"\n( " +
                    $"\n    SELECT COUNT(*) " +
                    $"\n    FROM {Distribution.TABLE_NAME} b " +
                    $"\n    WHERE b.{Distribution.PARENT_ID_COL_NAME} = '{EscapeSqlText(formId)}' " +
                    $"\n    AND (a.{Distribution.PERSON_ID_COL_NAME} IS NULL OR a.{Distribution.PERSON_ID_COL_NAME} = b.{Distribution.PERSON_ID_COL_NAME}) " +
                    $"\n    AND (a.{Distribution.ORGANISATION_ID_COL_NAME} IS NULL OR a.{Distribution.ORGANISATION_ID_COL_NAME} = b.{Distribution.ORGANISATION_ID_COL_NAME}) " +
                    //If an external email exists in table, and the temp distribution party is also an external emails them don't add the external email.
                    $"\n    AND (a.{Distribution.EXTERNAL_EMAIL_COL_NAME} IS NULL OR a.{Distribution.EXTERNAL_EMAIL_COL_NAME} = {Distribution.EXTERNAL_EMAIL_COL_NAME}) " +
                    $"\n) = 0; ";
        }

        /// <summary>
        /// Returns the FormTemplateLinkId associated to a formId
        /// </summary>
        private Task<long> GetFormTemplateLinkId(string formId)
        {
            string query = $"SELECT FormTemplateLinkId " +
                $"\nFROM {Form.TABLE_NAME} f " +
                $"\nINNER JOIN {FormTemplate.TABLE_NAME} ft ON ft.{FormTemplate.FORM_TEMPLATE_ID_COL_NAME} = f.{Form.FORM_TEMPLATE_ID}" +
                $"\nWHERE f.{Form.FORM_ID} = ?";
            // When the form or its template is not found, the scalar comes back as 0, and then no
            // distribution configuration matches that owner id.
            return ExecuteScalarAsync<long>(query, formId);
        }
    }
}
