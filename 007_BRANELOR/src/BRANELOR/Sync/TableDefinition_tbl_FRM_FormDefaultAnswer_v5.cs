/*
 * Declares the default-answer table as download-only. CreateColumnObjects lists its columns with
 * FormTemplateID as the integer primary key, and GetIndexDefinitions adds one index, on
 * TopFormTemplateID, for SQLCe only.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormDefaultAnswer_v5 : TableDefinition_tbl_FRM_FormDefaultAnswer
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // FormTemplateID is the primary key, so each form template has at most one
            // default-answer row on the device.
            AddColumn("FormTemplateID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("QuestionTypeID", "int");
            AddColumn("DefaultAnswer", "nvarchar(100)");
            AddColumn("AnswerRequired", "bit");
            AddColumn("TopFormTemplateID", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("ParentFormTemplateNodeTypeID", "int");
            AddColumn("ParentFormTemplateID", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("FormTitle", "bit", TableDefinition.ColumnNull.NotNull);
            AddColumn("AnswerText", "nvarchar(100)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("LogicFormTemplateID", "int", TableDefinition.ColumnNull.AllowNull);
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<TableDefinition.IndexDefinition>();
            // Only SQLCe gets this index, and the returned list holds just this one entry.
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_FormDefaultAnswer_TopFormTemplateID", "TopFormTemplateID", DbEngineType.SQLCe));
            return result;
        }
    }
}
