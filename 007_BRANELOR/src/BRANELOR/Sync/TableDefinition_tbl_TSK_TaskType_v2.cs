/*
 * Describes the download-only task type table, keyed by ProjectTaskTypeID. It stores project and
 * global activity flags, an optional date window, and a precomputed Active column. It declares two
 * SQL CE indexes. A private helper rewrites Active from those flags and dates.
 */
using FieldView.Data;
using BRANELOR.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_TSK_TaskType_v2 : TableDefinition_tbl_TSK_TaskType
  {
    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Download;
    }

    protected override void CreateColumnObjects()
    {
      AddColumn("ProjectTaskTypeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      AddColumn("TaskTypeID", "int", ColumnNull.NotNull);
      AddColumn("Description", "nvarchar(100)");
      AddColumn("TypeGroupID", "int");
      AddColumn("WorkFlowTemplateID", "int");
      AddColumn("OrganisationID", "int");
      AddColumn("Shape", "nvarchar(50)", ColumnNull.NotNull);
      AddColumn("process", "bit");
      AddColumn("TaskTypeLinkID", "int");
      AddColumn("ResolutionPeriod", "int");
      AddColumn("IsDefault", "bit");
      // Active is an int while the flags it is derived from are bits, and it is NotNull, so every
      // row must hold a value.
      AddColumn("Active", "int", ColumnNull.NotNull);
      AddColumn("GlobalActive", "bit", ColumnNull.NotNull);
      AddColumn("ProjectActive", "bit", ColumnNull.NotNull);
      AddColumn("StartDate", "DateTime");
      AddColumn("FinishDate", "DateTime");
      AddColumn("Hidden", "bit");
    }

    /// <summary>
    /// Both indexes apply to the SQL CE engine only.
    /// </summary>
    public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
    {
      var xobjList = new List<TableDefinition.IndexDefinition>();
      xobjList.Add(new TableDefinition.IndexDefinition("ixtbl_TSK_TaskType_TaskTypeLinkID", "[TaskTypeLinkID] ASC", DbEngineType.SQLCe));
      xobjList.Add(new TableDefinition.IndexDefinition("ixtbl_TSK_TaskType_TaskTypeID", "TaskTypeID ASC", DbEngineType.SQLCe));
      return xobjList;
    }


    /// <summary>
    /// The active field is a pre calculated field, derived from the project and global flags and the start and finish dates.
    /// </summary>
    private static void RecalculateActiveField(DBConnection destinationConnection)
    {
      // Both date bounds are inclusive, and a NULL bound means unbounded. For example, with both
      // flags set to 1, a StartDate of yesterday and a NULL FinishDate, Active becomes 1. If
      // FinishDate were already past, Active would be 0. A NULL flag makes the comparison unknown,
      // so the row falls to ELSE 0.
      const string sql = @"
                UPDATE tbl_TSK_TaskType SET Active =
                CASE 
	                WHEN (ProjectActive = 1
		                AND GlobalActive = 1
		                AND (FinishDate IS NULL OR @UTCDate <= FinishDate) 
		                AND (StartDate IS NULL OR @UTCDate >= StartDate)) THEN 1
	                ELSE 0 
                END";

      // A single UtcNow value is bound once, so every row is compared against the same instant,
      // with stored dates treated as UTC.
      new DbQueryBuilder(destinationConnection.GetDbConnection(), sql)
        .AddParameter("@UTCDate", DateTime.UtcNow)
        .ExecuteNonQuery();
    }
  }
}
