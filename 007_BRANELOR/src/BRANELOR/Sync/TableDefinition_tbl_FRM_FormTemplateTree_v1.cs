/*
 * Declares the form-template tree table as download-only under its own table name, with four
 * integer columns and two indexes built on both engines.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplateTree_v1 : TableDefinition_tbl_FRM_FormTemplateTree
    {
        public override string GetTableName()
        {
			//We use the TableDefintion_tbl_FRM_FormTemplateTree in order to reuse the
			//merge logic
			return "tbl_FRM_FormTemplateTree";
		}

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // Every row needs a FormTemplateID and a ParentID, since both are NotNull; Level takes
            // AddColumn's default nullability.
            AddColumn("FormTemplateTreeID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("FormTemplateID", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("ParentID", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("Level", "int");
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<TableDefinition.IndexDefinition>();
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_FormTemplateTree_ParentID", "ParentID", DbEngineType.Both));
            // This composite index leads with FormTemplateID and then ParentID, so it cannot serve
            // lookups by ParentID alone; the single-column ParentID index above covers those.
            result.Add(new TableDefinition.IndexDefinition("Ixtbl_FRM_FormTemplateTree_FormTemplateID_ParentID", "FormTemplateID, ParentID", DbEngineType.Both));
            return result;
        }
    }
}
