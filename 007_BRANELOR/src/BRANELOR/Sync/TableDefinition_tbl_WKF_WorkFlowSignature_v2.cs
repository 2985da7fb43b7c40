/*
 * Describes the workflow signature table. It syncs both ways, detects changes by a dirty flag and
 * always overwrites the server. Rows link to a workflow, a person and a media item by
 * twenty-character IDs, and an index on WorkFlowID applies to both engines.
 */
using FieldView.Data;
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;

namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_WKF_WorkFlowSignature_v2 : TableDefinition_tbl_WKF_WorkFlowSignature
  {
    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Download | TableDefinition.SyncOptions.Upload | TableDefinition.SyncOptions.ChangesByDirtyFlag | TableDefinition.SyncOptions.OverwriteServerAlways;
    }

    protected override void CreateColumnObjects()
    {
      AddColumn("WorkFlowSignatureID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      AddColumn("PersonID", "nvarchar(20)");
      AddColumn("WorkFlowID", "nvarchar(20)");
      AddColumn("MediaID", "nvarchar(20)");
      AddColumn("SignatoryName", "nvarchar(100)");
      AddColumn("Comments", "nvarchar(1000)");
      AddDirtyFlagColumn();
    }

    /// <summary>
    /// The local key is nvarchar(20), but this key type is varchar(20).
    /// </summary>
    public override string GetDRCPrimaryKeyDataType()
    {
      return "varchar(20)";
    }

    public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
    {
      var indexDefinitions = new List<TableDefinition.IndexDefinition>();
      indexDefinitions.Add(new TableDefinition.IndexDefinition("Ixtbl_WKF_WorkFlow_tbl_WKF_WorkFlowSignature_FK1", "WorkFlowID", DbEngineType.Both));
      return indexDefinitions;
    }
  }
}
