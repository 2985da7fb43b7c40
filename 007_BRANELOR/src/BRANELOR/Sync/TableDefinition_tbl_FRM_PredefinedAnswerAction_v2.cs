/*
 * Declares the predefined-answer action table as download-only, using the base class through the
 * same table name. Its integer columns are keyed by PredefinedAnswerActionID, and it has two
 * SQLCe-only indexes.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_PredefinedAnswerAction_v2 : TableDefinition_tbl_FRM_PredefinedAnswerAction
    {
        public override string GetTableName()
        {
            //We use the TableDefintion_tbl_FRM_PredefinedAnswerAction in order to reuse the
            //merge logic
            return "tbl_FRM_PredefinedAnswerAction";
        }

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("PredefinedAnswerActionID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("FormTemplateID", "int");
            AddColumn("PredefinedAnswerID", "int");
            AddColumn("ActionFormTemplateID", "int");
            AddColumn("ActionTaskTypeID", "int");
            AddColumn("Answer", "nvarchar(50)");
            // LogicFormTemplateID is the only column with an explicit AllowNull.
            AddColumn("LogicFormTemplateID", "int", TableDefinition.ColumnNull.AllowNull);
        }


        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<TableDefinition.IndexDefinition>();
            // Both indexes are for SQLCe only: one on PredefinedAnswerID and one on
            // FormTemplateID.
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_PredefinedAnswer_tbl_FRM_PredefinedAnswerAction_FK1", "PredefinedAnswerID", DbEngineType.SQLCe));
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_FormTemplate_tbl_FRM_PredefinedAnswerAction", "FormTemplateID", DbEngineType.SQLCe));
            return result;
        }
    }
}
