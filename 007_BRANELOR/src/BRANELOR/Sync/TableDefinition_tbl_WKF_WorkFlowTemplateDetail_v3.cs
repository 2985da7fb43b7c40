/*
 * Describes the download-only workflow template detail table. OnDevice is a nullable bit that the
 * merge post-processor reads. A value of 1 makes linked tasks and forms visible, 0 hides them, and
 * NULL leaves their flags as they are. It declares one index for both engines and two for SQL CE
 * only.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_WKF_WorkFlowTemplateDetail_v3 : TableDefinition_tbl_WKF_WorkFlowTemplateDetail
  {
    public override string GetTableName()
    {
      return "tbl_WKF_WorkFlowTemplateDetail";
    }

    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Download;
    }

    protected override void CreateColumnObjects()
    {
      AddColumn("WorkFlowTemplateDetailID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      AddColumn("WorkFlowTemplateID", "int");
      AddColumn("Description", "nvarchar(100)");
      AddColumn("Colour", "nvarchar(50)");
      AddColumn("Complete", "bit");
      AddColumn("Closed", "bit");
      AddColumn("Final", "bit");
      AddColumn("ReadOnly", "bit");
      AddColumn("SignatureRequired", "bit");
      AddColumn("SortOrder", "int");
      AddColumn("Active", "bit");
      // ReadOnlyAttachments is the only non-key column declared NotNull.
      AddColumn("ReadOnlyAttachments", "bit", ColumnNull.NotNull);
      // AllowNull is stated explicitly, and a NULL here matches neither visibility update.
      AddColumn("OnDevice", "bit", ColumnNull.AllowNull);
    }

    public override System.Collections.Generic.List<TableDefinition.IndexDefinition> GetIndexDefinitions()
    {
      var indexDefinitions = new System.Collections.Generic.List<TableDefinition.IndexDefinition>();
      indexDefinitions.Add(new TableDefinition.IndexDefinition("ixtbl_WRK_WorkFlowTemplate_tbl_WRK_WorkFlowTemplateDetail_FK1", "WorkFlowTemplateID", DbEngineType.Both));
      indexDefinitions.Add(new TableDefinition.IndexDefinition("tbl_WRK_WorkFlowTemplateDetail_SortOrder", "SortOrder", DbEngineType.SQLCe));
      indexDefinitions.Add(new TableDefinition.IndexDefinition("tbl_WRK_WorkFlowTemplateDetail_Active", "Active", DbEngineType.SQLCe));
      return indexDefinitions;
    }
  }
}
