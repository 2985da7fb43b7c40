/*
 * Defines the full form-table sync, which goes both ways with custom change detection and
 * timestamp overwrites. Its change query gathers form IDs from dirty audit-log rows and from dirty
 * workflow rows whose parent type matches the owner type, and keeps the latest change time per
 * form. GetDeviceAuditLogOwnerType reports Form as the owner type for this table.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_Form_v4 : TableDefinition_tbl_FRM_Form
    {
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
            // FormID is a 20-character string key, and GetDRCPrimaryKeyDataType reports
            // varchar(20) for it.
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
            AddColumn("TotalQuestionCount", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("RequiredQuestionCount", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("RequiredQuestionsAnsweredCount", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("Title", "ntext"); //Dont use nvarchar for this, because RDBMS's can store larger values using ntext
            AddColumn("Deleted", "bit");
            AddColumn("HasImage", "bit");
            AddColumn("HasComment", "bit");
            AddColumn("PersonID", "nvarchar(20)");
            // FormExpiry and IssuedToOrganisationID are the only columns with an explicit
            // AllowNull.
            AddColumn("FormExpiry", "DateTime", TableDefinition.ColumnNull.AllowNull);
            AddColumn("IssuedToOrganisationID", "int", TableDefinition.ColumnNull.AllowNull);
            AddColumn("StampedOpenActionCount", "int");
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
            // ElementID, CurrentWorkFlowID and FormTemplateID are indexed on both engines, while
            // Date and OrganisationID are indexed on SQLCe only.
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_GEO_Element_tbl_FRM_Form_FK1", "ElementID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_Form_CurrentWorkFlow", "CurrentWorkFlowID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_Form_Date", "Date", DbEngineType.SQLCe));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_FormTemplate_tbl_FRM_Form_FK1", "FormTemplateID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_ORG_Organiation_tbl_FRM_Form_FK1", "OrganisationID", DbEngineType.SQLCe));
            return result;
        }

        protected override string GetChangeDetectSourceQueryTemplate()
        {
            // This query has no WHERE after the LEFT JOIN, unlike the lite definition's query. So
            // a form ID found only in the audit log or the workflow table still yields a row, with
            // every form column NULL. For example, a dirty workflow row with ParentID W and no
            // form W gives one row holding STULastModified and NULLs.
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
                LEFT JOIN [tbl_FRM_Form] ON [tbl_FRM_Form].[FormID] = skeleton.OwnerID";

            return query;
        }

        public override Definitions.AuditLogParentType GetDeviceAuditLogOwnerType()
        {
            return Definitions.AuditLogParentType.Form;
        }

        public override void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
        }
    }
}
