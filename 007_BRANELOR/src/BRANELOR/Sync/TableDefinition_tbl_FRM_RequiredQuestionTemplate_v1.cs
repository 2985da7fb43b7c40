/*
 * Declares the required-question template table as download-only with a UTC time reference. Apart
 * from its integer key, every column is an explicitly nullable integer that links to a form
 * template.
 */
namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_RequiredQuestionTemplate_v1 : TableDefinition_tbl_FRM_RequiredQuestionTemplate
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download | TableDefinition.SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("RequiredQuestionTemplateID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("FormTemplateID", "int", TableDefinition.ColumnNull.AllowNull); 
            AddColumn("LogicGroupFormTemplateID", "int", TableDefinition.ColumnNull.AllowNull);
            AddColumn("TopFormTemplateID", "int", TableDefinition.ColumnNull.AllowNull);
        }
    }
}
