/*
 * Describes the workflow table. It syncs both ways, detects changes by a dirty flag and always
 * overwrites the server. The table name is fixed and Date is the device last-modified column.
 * WorkFlowTemplateDetailID is the column the merge post-processor joins on when deciding device
 * visibility.
 */
using FieldView.Data;
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;

namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_WKF_WorkFlowLite_v1 : TableDefinition_tbl_WKF_WorkFlow
  {
    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Download | TableDefinition.SyncOptions.Upload | TableDefinition.SyncOptions.ChangesByDirtyFlag | TableDefinition.SyncOptions.OverwriteServerAlways;
    }

    public override string GetTableName()
    {
      return "tbl_WKF_Workflow";
    }


    protected override void CreateColumnObjects()
    {
      AddColumn("WorkFlowID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      AddColumn("WorkFlowTemplateDetailID", "int");
      AddColumn("ParentID", "nvarchar(20)");
      AddColumn("ParentTypeID", "int");
      AddColumn("Date", "datetime");
      AddColumn("UserID", "int");
      AddColumn("Comments", "nvarchar(1000)");
      AddColumn("ImmediateDistribution", "bit");
      AddColumn("ProjectID", "int");
      // Colour uses the AddColumn overload that takes three booleans, unlike the other columns
      // here.
      AddColumn("Colour", "nvarchar(50)", true, false, false);
      AddDirtyFlagColumn();
    }

    /// <summary>
    /// The Date and ParentID indexes apply to both engines. The ParentTypeID and template detail
    /// indexes apply to SQL CE only.
    /// </summary>
    public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
    {
      var indexDefinitions = new List<TableDefinition.IndexDefinition>();

      indexDefinitions.Add(new TableDefinition.IndexDefinition("idx_WorkFlow_Date", "Date", DbEngineType.Both));
      indexDefinitions.Add(new TableDefinition.IndexDefinition("ixtbl_WKF_WorkFlow_ParentID", "ParentID", DbEngineType.Both));
      indexDefinitions.Add(new TableDefinition.IndexDefinition("ixtbl_WKF_WorkFlow_ParentTypeID", "ParentTypeID", DbEngineType.SQLCe));
      indexDefinitions.Add(new TableDefinition.IndexDefinition("ixtbl_WorkFlowTemplateDetail_tbl_WKF_WorkFlow_FK1", "WorkFlowTemplateDetailID", DbEngineType.SQLCe));
      return indexDefinitions;
    }

    public override string GetDRCPrimaryKeyDataType()
    {
      return "varchar(20)";
    }

    /// <summary>
    /// Date does double duty as the workflow's own date and as the device modification marker.
    /// </summary>
    public override string GetDeviceLastModifedColumnName()
    {
      return "Date";
    }
  }
}
