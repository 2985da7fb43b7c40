/*
 * Describes how the form-answer table syncs between device and server: it goes both ways, changes
 * are found by a custom query, and server rows are overwritten by timestamp. CreateColumnObjects
 * makes FormAnswerID the string primary key. GetIndexDefinitions adds two indexes on both engines
 * and two on SQLCe only. The change query finds answers through dirty audit-log entries of the
 * FormAnswer owner type. ResetChangeDetection clears those dirty flags, and TagAsChanged marks
 * audit entries in a time window so that answers edited then are detected again.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormAnswer_v2 : TableDefinition_tbl_FRM_FormAnswer
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Combines four flags into one value: the table syncs both ways, changes come from
            // GetChangeDetectSourceQueryTemplate, and conflicts with the server are settled by
            // timestamp.
            return TableDefinition.SyncOptions.Download
                | TableDefinition.SyncOptions.Upload
                | TableDefinition.SyncOptions.ChangesByCustomMethod
                | TableDefinition.SyncOptions.OverwriteServerByTimestamp
                ;
        }
        
        protected override void CreateColumnObjects()
        {
            // FormAnswerID is the only primary key and is a 20-character string, which matches the
            // varchar(20) returned by GetDRCPrimaryKeyDataType.
            AddColumn("FormAnswerID", "nvarchar(20)", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("FormID", "nvarchar(20)");
            AddColumn("AnswerText", "nvarchar(1000)");
            AddColumn("AnswerValue", "nvarchar(500)");
            AddColumn("OtherAnswer", "nvarchar(500)");
            AddColumn("UserID", "int");
            AddColumn("AnswerMediaID", "int");
            AddColumn("FormTemplateID", "int");
            AddColumn("FormAnswerLinkID", "nvarchar(20)");
            AddColumn("FormAnswerLinkDate", "datetime");
            AddColumn("FormTemplateStaticColumnID", "int");
            AddColumn("HasAction", "bit");
            AddColumn("Date", "datetime");
            AddColumn("Deleted", "bit");
            // ActionType is the only column here with an explicit AllowNull; every other column
            // takes whatever nullability AddColumn gives by default.
            AddColumn("ActionType", "int", TableDefinition.ColumnNull.AllowNull);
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
            // Two indexes are built for DbEngineType.Both, and the Date and HasAction indexes are
            // built on SQLCe only.
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_Form_tbl_FRM_FormAnswer_FK1", "FormID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_FormAnswer_Date", "Date", DbEngineType.SQLCe));
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_FormAnswer_HasAction", "HasAction", DbEngineType.SQLCe));
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_FormTemplate_tbl_FRM_FormAnswer_FK1", "FormTemplateID", DbEngineType.Both));
            return result;
        }

        protected override string GetChangeDetectSourceQueryTemplate()
        {
            // The skeleton subquery groups dirty audit-log rows of this owner type by OwnerID and
            // keeps the latest DateChanged, so dirty entries for answer A at 10:00 and 11:00 give
            // one row with STULastModified 11:00. The WHERE on FormID makes the LEFT JOIN keep
            // only matches: audit rows with no answer row, and answers whose FormID is not in
            // tbl_FRM_Form, are dropped. The double-underscore tokens are not valid SQL, so they
            // must be replaced before the query runs.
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
	                ) base
	                GROUP BY OwnerID
                ) skeleton
                LEFT JOIN [tbl_FRM_FormAnswer] ON [tbl_FRM_FormAnswer].[FormAnswerID] = skeleton.OwnerID
                WHERE [tbl_FRM_FormAnswer].[FormID] IN (SELECT FormID FROM tbl_FRM_Form) --Don't include orphaned answer records (OTNs1106) - this clause could be removed after the story is done";

            return query;
        }

        public override Definitions.AuditLogParentType GetDeviceAuditLogOwnerType()
        {
            return Definitions.AuditLogParentType.FormAnswer;
        }

        public override void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
            //We want to make 100% sure this happens
            ClearDirtyFlagsForResetChangeDetection(connection);
        }

        public override void TagAsChanged(System.Data.Common.DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            // Passes the FormAnswer owner type, the text "edit FormAnswer", the key column
            // FormAnswerID and the table name, so that audit entries for answers changed between
            // dateTimeFrom and dateTimeTo are tagged.
            TableDefinitionDeviceObretia.TagAuditLogAsChanged(connection, dateTimeFrom, dateTimeTo, Definitions.AuditLogParentType.FormAnswer, "edit FormAnswer", "FormAnswerID", "tbl_FRM_FormAnswer");
        }
    }
}
