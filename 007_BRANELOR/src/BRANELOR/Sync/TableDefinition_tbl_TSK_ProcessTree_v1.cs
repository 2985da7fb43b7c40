/*
 * Declares the download-only process-tree table, with four integer columns keyed by ProcessTreeID
 * and one composite index over ProcessID then ParentID for both engines.
 */
using System.Collections.Generic;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_ProcessTree_v1 : TableDefinition_tbl_TSK_ProcessTree
    {
        public override string GetTableName()
        {
            return "tbl_TSK_ProcessTree";
        }
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // Three of the four columns are NotNull; only Level may be null.
            AddColumn("ProcessTreeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ProcessID", "int", ColumnNull.NotNull);
            AddColumn("ParentID", "int", ColumnNull.NotNull);
            AddColumn("Level", "int");
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            var lst= new List<IndexDefinition>();
            // The composite index puts ProcessID first, so it serves lookups by ProcessID alone as
            // well as lookups by both columns.
            lst.Add(new IndexDefinition("Ixtbl_TSK_ProcessTree_ProcessID_ParentID", "ProcessID, ParentID", DbEngineType.Both));
           return lst; 
        }
    }
}
