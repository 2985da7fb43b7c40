/*
 * Describes tbl_SEC_CustomRight as a download-only table of four NotNull int columns. GetTableName
 * pins the table name, and GetIndexDefinitions adds one composite index for the SQL CE engine.
 */
using System.Collections.Generic;
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_CustomRight_v2 : TableDefinition_tbl_SEC_CustomRight
    {
        public override string GetTableName()
        {
            return "tbl_SEC_CustomRight";
        }
    
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }
    
        protected override void CreateColumnObjects()
        {            
            // CustomRightUniqueID alone is the primary key, so this definition does not make a
            // RightID/CustomRightID pair unique.
            base.AddColumn("CustomRightUniqueID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("RightID", "int", ColumnNull.NotNull);
            base.AddColumn("CustomRightID", "int", ColumnNull.NotNull);
            base.AddColumn("CustomRightTypeID", "int", ColumnNull.NotNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> Indexes = new List<IndexDefinition>();
            // A new list is built on each call; the index covers lookups by RightID, then
            // CustomRightID, and is tagged for DbEngineType.SQLCe only.
            Indexes.Add(new IndexDefinition("Ixtbl_SEC_CustomRight_RightID_CustomRightID", "RightID, CustomRightID", DbEngineType.SQLCe));
            return Indexes;
        }

    }
}
