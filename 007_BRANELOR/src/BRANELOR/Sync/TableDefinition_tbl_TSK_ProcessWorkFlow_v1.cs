/*
 * Defines the device table of process workflow entries and maps it to tbl_WKF_WorkFlow on the
 * server. It syncs in both directions, with changes found by dirty flag and timestamp, names Date
 * as the device's last-modified column, and lists four indexes. Unlike the task tables, it sets no
 * TimeReferenceUTC flag and adds no sync-UTC column.
 */
using System.Collections.Generic;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_ProcessWorkFlow_v1 : TableDefinition_tbl_TSK_ProcessWorkFlow
    {
        public override string GetTableName()
        {
            return "tbl_TSK_ProcessWorkFlow";
        }
        public override string GetServerMergeDestinationTableName()
        {
            // The server merge target has a different name from the device table name returned
            // above.
            return "tbl_WKF_WorkFlow";
        }
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Four flags are OR-ed together, so rows both download and upload, with changes found
            // by dirty flag.
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp;
        }
        protected override void CreateColumnObjects()
        {
            // WorkFlowID is the sole key and the only NotNull column; all other columns take the
            // default nullability.
            AddColumn("WorkFlowID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("WorkFlowTemplateDetailID", "int");
            AddColumn("ParentID", "nvarchar(20)");
            AddColumn("ParentTypeID", "int");
            AddColumn("Date", "datetime");
            AddColumn("UserID", "int");
            AddColumn("Comments", "nvarchar(1000)");
            AddColumn("ProjectID", "int");
            // The dirty-flag column is appended after all data columns.
            AddDirtyFlagColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            // The DRC key type is varchar(20), while WorkFlowID is declared nvarchar(20).
            return "varchar(20)";
        }
        public override string GetDeviceLastModifedColumnName()
        {
            // Date, a data column above, doubles as the last-modified column, so the Date index
            // below covers that value as well.
            return "Date";
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            var lst = new List<IndexDefinition>();
            // ParentID is indexed on both engines; the other three columns are indexed on SQLCe
            // only.
            lst.Add(new IndexDefinition("idxtbl_TSK_ProcessWorkFlow_Date", "Date", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("ixtbl_TSK_ProcessWorkFlow_ParentID", "ParentID",DbEngineType.Both));
            lst.Add(new IndexDefinition("ixtbl_TSK_ProcessWorkFlow_ParentTypeID", "ParentTypeID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("ixtbl_WorkFlowTemplateDetail_tbl_TSK_ProcessWorkFlow_FK1", "WorkFlowTemplateDetailID", DbEngineType.SQLCe));
            return lst;
        }
    }
}
