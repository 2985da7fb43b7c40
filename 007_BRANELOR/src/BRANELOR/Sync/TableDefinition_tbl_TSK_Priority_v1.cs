/*
 * Declares the download-only priority lookup table: its name, six columns keyed by a 41-character
 * ProjectPriorityID, the DRC key type and three SQLCe indexes.
 */
using System.Collections.Generic;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_Priority_v1 : TableDefinition_tbl_TSK_Priority
    {
        public override string GetTableName()
        {
            return "tbl_TSK_Priority";
        }
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download is the only flag, and no dirty-flag or sync-UTC column is added below.
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // The key is a fixed-length nchar(41) string, separate from PriorityID, which is also
            // declared NotNull.
            AddColumn("ProjectPriorityID", "nchar(41)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("PriorityID", "int", ColumnNull.NotNull);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("SortOrder", "int");
            AddColumn("TaskTypeID", "int");
            AddColumn("Active", "bit");
        }
        public override string GetDRCPrimaryKeyDataType()
        {
            // char(41) keeps the same fixed length of 41 as the nchar key column.
            return "char(41)";
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            // The list is rebuilt on each call, and every index in it is tagged SQLCe only.
            var lst= new List<IndexDefinition>();
            lst.Add(new IndexDefinition("ixtbl_TSK_Priority_SortOrder", "[SortOrder] ASC",DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("ixtbl_TSK_TaskType_tbl_TSK_Priority _FK1", "[TaskTypeID] ASC", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("ixtbl_TSK_TaskType_PriorityID", "[PriorityID] ASC", DbEngineType.SQLCe));
            return lst;
        }
    }
}
