/*
 * Declares the question-type lookup table as download-only under tbl_FRM_QuestionType, with an
 * integer key, a Description, and an SQLQuery_Device text column of up to 1500 characters.
 */
namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_QuestionType_v1 : TableDefinition_tbl_FRM_QuestionType
    {
        public override string GetTableName()
        {
			//We use the TableDefintion_tbl_FRM_QuestionType in order to reuse the
			//merge logic
			return "tbl_FRM_QuestionType";
		}

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("QuestionTypeID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("SQLQuery_Device", "nvarchar(1500)");
        }
    }
}
