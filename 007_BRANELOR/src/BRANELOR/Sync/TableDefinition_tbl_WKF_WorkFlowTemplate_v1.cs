/*
 * Describes the download-only workflow template table. It has a fixed table name and four columns
 * keyed by WorkFlowTemplateID.
 */
namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_WKF_WorkFlowTemplate_v1 : TableDefinition_tbl_WKF_WorkFlowTemplate
  {
    public override string GetTableName()
    {
      return "tbl_WKF_WorkFlowTemplate";
    }

    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Download;
    }

    protected override void CreateColumnObjects()
    {
      AddColumn("WorkFlowTemplateID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      AddColumn("Description", "nvarchar(100)");
      AddColumn("OrganisationID", "int");
      AddColumn("Active", "bit");
    }
  }
}
