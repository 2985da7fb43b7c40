/*
 * Describes tbl_TSK_Cause as a download-only table. Each row is keyed by ProjectCauseID and
 * carries a separate CauseID, with one SQL CE index on CauseID.
 */
using System.Collections.Generic;
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_Cause_v1 : TableDefinition_tbl_TSK_Cause
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }
    
        protected override void CreateColumnObjects()
        {            
            // The key is ProjectCauseID rather than CauseID, so the same CauseID can appear on
            // several rows.
            AddColumn("ProjectCauseID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            AddColumn("CauseID", "int", ColumnNull.NotNull);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("Active", "bit");
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> Indexes = new List<IndexDefinition>();
            // The column text here includes brackets and an ASC direction, unlike the plain column
            // lists used by the other index definitions.
            Indexes.Add(new IndexDefinition("ixtbl_TSK_Cause_CauseID", "[CauseID] ASC", DbEngineType.SQLCe));
            return Indexes;
        }
    }
}
