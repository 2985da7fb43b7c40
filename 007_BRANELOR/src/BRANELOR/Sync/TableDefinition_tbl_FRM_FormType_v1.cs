/*
 * Declares the form-type lookup table as download-only under the name tbl_FRM_FormType, with an
 * integer FormTypeID key and a Description of up to 100 characters.
 */
namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormType_v1 : TableDefinition_tbl_FRM_FormType
    {
        public override string GetTableName()
        {
			//We use the TableDefintion_tbl_FRM_FormType in order to reuse the
			//merge logic
			return "tbl_FRM_FormType";
		}

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("FormTypeID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
		}
    }
}
