/*
 * Defines a lighter form sync that uses the tbl_FRM_Form name and base class, so it writes to the
 * same table as the full form definition. It syncs both ways, with custom change detection and
 * timestamp overwrites. Its change query collects form IDs from dirty audit-log rows and dirty
 * workflow rows, keeps each form's latest change time, and drops IDs that have no form row.
 * ResetChangeDetection clears those dirty flags, and TagAsChanged marks audit entries in a time
 * window so that forms edited then are detected again.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormLite_v5 : TableDefinition_tbl_FRM_Form
    {
        readonly HashSet<string> actions = new HashSet<string>();

        public override string GetTableName()
        {
            //We use the TableDefintion_tbl_FRM_Form in order to reuse the
            //merge logic
            return "tbl_FRM_Form";
        }

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download
                | TableDefinition.SyncOptions.Upload
                | TableDefinition.SyncOptions.ChangesByCustomMethod
                | TableDefinition.SyncOptions.OverwriteServerByTimestamp
                ;
        }
        
        protected override void CreateColumnObjects()
        {
            // FormID is the string primary key. This column list matches the v4 form definition,
            // apart from the trailing Right column.
            AddColumn("FormID", "nvarchar(20)", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("FormTemplateID", "int");
            AddColumn("Description", "nvarchar(100)");
            AddColumn("UserID", "int");
            AddColumn("ProjectID", "int");
            AddColumn("ElementID", "int");
            AddColumn("OrganisationID", "int");
            AddColumn("FormParentID", "nvarchar(20)");
            AddColumn("ParentTypeID", "int");
            AddColumn("Notes", "nvarchar(1000)");
            AddColumn("Date", "datetime");
            AddColumn("CurrentWorkFlowID", "nvarchar(20)");
            // The three question counters are NotNull, so every row written here must carry values
            // for them.
            AddColumn("TotalQuestionCount", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("RequiredQuestionCount", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("RequiredQuestionsAnsweredCount", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("Title", "ntext"); //Dont use nvarchar for this, because RDBMS's can store larger values using ntext
            AddColumn("Deleted", "bit");
            AddColumn("HasImage", "bit");
            AddColumn("HasComment", "bit");
            AddColumn("PersonID", "nvarchar(20)");
            AddColumn("FormExpiry", "DateTime", TableDefinition.ColumnNull.AllowNull);
            AddColumn("IssuedToOrganisationID", "int", TableDefinition.ColumnNull.AllowNull);
            AddColumn("StampedOpenActionCount", "int");
            // Right uses the five-argument AddColumn overload with boolean flags instead of the
            // ColumnNull and PK enums.
            AddColumn("Right", "int", true, false, false);
        }

        //This helper returns the correct type of the Primary Key column (if it has one). 
        //If the table has no primary key column then you should override this with return null;
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<TableDefinition.IndexDefinition>();
            // Three indexes are built on both engines, and the ones on Date and OrganisationID on
            // SQLCe only. The names repeat those in the v4 definition, since both target
            // tbl_FRM_Form.
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_GEO_Element_tbl_FRM_Form_FK1", "ElementID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_Form_CurrentWorkFlow", "CurrentWorkFlowID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_Form_Date", "Date", DbEngineType.SQLCe));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_FormTemplate_tbl_FRM_Form_FK1", "FormTemplateID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_ORG_Organiation_tbl_FRM_Form_FK1", "OrganisationID", DbEngineType.SQLCe));
            return result;
        }

        protected override string GetChangeDetectSourceQueryTemplate()
        {
            // UNION ALL merges audit-log rows and tbl_WKF_Workflow rows into one OwnerID,
            // DateChanged list. The workflow ParentID is used as the OwnerID and its Date as the
            // change time, and both sides are filtered by the same __OwnerTypeID__. Grouping then
            // takes the latest time per form, so an audit entry at 09:00 and a workflow row at
            // 12:00 for form F give one row with STULastModified 12:00. The IS NOT NULL test
            // removes rows for which the LEFT JOIN found no form.
            const string query = @"
            SELECT
                STULastModified,
                __ColumnList__
                FROM
                (
	                SELECT OwnerID, Max(DateChanged) AS STULastModified from
	                (
		                SELECT OwnerID, DateChanged FROM [tbl_LOG_AuditLog]
		                WHERE [tbl_LOG_AuditLog].OwnerTypeID = __OwnerTypeID__
		                AND [tbl_LOG_AuditLog].[DirtyFlag] = 1

                        UNION ALL

                        SELECT ParentID, Date FROM tbl_WKF_Workflow WHERE DirtyFlag = 1 AND ParentTypeID = __OwnerTypeID__

	                ) base
	                GROUP BY OwnerID
                ) skeleton
                LEFT JOIN [tbl_FRM_Form] ON [tbl_FRM_Form].[FormID] = skeleton.OwnerID
                WHERE [tbl_FRM_Form].[FormID] IS NOT NULL --Ignore orphaned audit log records (OTNs1106) - this clause could be removed after the story is done";

            return query;
        }

        public override Definitions.AuditLogParentType GetDeviceAuditLogOwnerType()
        {
            return Definitions.AuditLogParentType.Form;
        }

        public override void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
            //We want to make 100% sure this happens
            ClearDirtyFlagsForResetChangeDetection(connection);
        }

        public override void TagAsChanged(System.Data.Common.DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            // Tags audit entries of owner type Form, keyed by FormID in tbl_FRM_Form, for the
            // window from dateTimeFrom to dateTimeTo, with the text "edit form".
            TableDefinitionDeviceObretia.TagAuditLogAsChanged(connection, dateTimeFrom, dateTimeTo, Definitions.AuditLogParentType.Form, "edit form", "FormID", "tbl_FRM_Form");
        }
    }
}
