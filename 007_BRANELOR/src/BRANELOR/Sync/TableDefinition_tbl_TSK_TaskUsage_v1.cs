/*
 * Describes the task usage table. It syncs both ways, detects changes by a dirty flag, overwrites
 * the server by timestamp and uses UTC time references. The dirty flag and sync UTC columns come
 * from helper calls. Tagging rows as changed over a date range is reduced to a no-op.
 */
using FieldView.Utils;
using BRANELOR.Data;
using System;
using System.Data.Common;

namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_TSK_TaskUsage_v1 : TableDefinition_tbl_TSK_TaskUsage
  {
    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Download | TableDefinition.SyncOptions.Upload | TableDefinition.SyncOptions.ChangesByDirtyFlag | TableDefinition.SyncOptions.OverwriteServerByTimestamp | TableDefinition.SyncOptions.TimeReferenceUTC;
    }

    protected override void CreateColumnObjects()
    {
      AddColumn("TaskUsageID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      AddColumn("LibraryTaskID", "nvarchar(20)");
      AddColumn("Description", "nvarchar(1000)");
      AddColumn("UserID", "int");
      AddColumn("PackageID", "int");
      AddColumn("PackageDescription", "nvarchar(100)");
      AddColumn("TaskTypeID", "int");
      AddColumn("TaskTypeDescription", "nvarchar(100)");
      AddColumn("ProjectID", "int");
      AddColumn("LastUsedDate", "dateTime");
      AddDirtyFlagColumn();
      AddSyncUTCColumn();
    }

    /// <summary>
    /// The local key is nvarchar(20), but this key type is varchar(20).
    /// </summary>
    public override string GetDRCPrimaryKeyDataType()
    {
      return "varchar(20)";
    }


    public override void TagAsChanged(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
    {
      // Does nothing for any date range.
      NoOp.NotRequired();
    }

  }
}
