/*
 * Defines the download-only process-template table: twelve columns keyed by TaskID, a
 * last-modified column in place of the dirty-flag and sync-UTC pair, one index for both engines,
 * and tbl_TSK_Task as the server merge target. The table name is inherited rather than set here.
 */
using System.Collections.Generic;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_ProcessTemplate_v2 : TableDefinition_tbl_TSK_ProcessTemplate
    {
        public override SyncOptions GetSyncOptions()
        {
            // Download is the only flag, and the column list ends with AddLastModifiedColumn
            // rather than the dirty-flag and sync-UTC calls that the uploading tables use.
            return SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            AddColumn("TaskID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // Every column after the key passes ColumnNull.AllowNull explicitly; Right is declared
            // bit here, whereas the process-task definition declares it int.
            AddColumn("ProcessID", "int",ColumnNull.AllowNull);
            AddColumn("TaskTypeID", "int",ColumnNull.AllowNull);
            AddColumn("Description", "nvarchar(2000)",ColumnNull.AllowNull);
            AddColumn("IssuedByOrganisationID", "int",ColumnNull.AllowNull);
            AddColumn("IssuedToOrganisationID", "int",ColumnNull.AllowNull);
            AddColumn("TopLevelProcessID", "int",ColumnNull.AllowNull);
            AddColumn("SortOrder", "int",ColumnNull.AllowNull);
            AddColumn("Right", "bit",ColumnNull.AllowNull);
            AddColumn("PackageID", "int",ColumnNull.AllowNull);
            AddColumn("IssuedToUserPersonID", "nvarchar(20)", ColumnNull.AllowNull);
            AddColumn("ProcessTemplateTaskID", "nvarchar(20)", ColumnNull.AllowNull);
            AddLastModifiedColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            // Unlike the task tables, the DRC key type here is nvarchar(20), the same type as the
            // TaskID column.
            return "nvarchar(20)";
        }
        public override string GetServerMergeDestinationTableName()
        {
            return "tbl_TSK_Task";
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            var lst = new List<IndexDefinition>();
            // TopLevelProcessID is the only indexed column, and its index is tagged for both
            // engines.
            lst.Add(new IndexDefinition("Ixtbl_TSK_ProcessTemplateTopLevelProcessID", "TopLevelProcessID", DbEngineType.Both));
            return lst;
        }
    }
}
