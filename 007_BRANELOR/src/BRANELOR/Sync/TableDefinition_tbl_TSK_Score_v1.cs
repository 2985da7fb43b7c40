/*
 * Declares the download-only score lookup table, with eight columns keyed by ScoreID and two SQLCe
 * indexes.
 */
using System.Collections.Generic;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_Score_v1 : TableDefinition_tbl_TSK_Score
    {
        public override string GetTableName() {return "tbl_TSK_Score";}
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // Only ScoreID is declared NotNull; Weight is a float and NumeralScore an int, and
            // both are nullable.
            AddColumn("ScoreID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("TaskTypeID", "int");
            AddColumn("SortOrder", "int");
            AddColumn("OrganisationID", "int");
            AddColumn("Weight", "float");
            AddColumn("NumeralScore", "int");
            AddColumn("Active", "bit");
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            var lst = new List<IndexDefinition>();
            // Both indexes, on SortOrder and on TaskTypeID, are tagged SQLCe only, and the list is
            // rebuilt on each call.
            lst.Add(new IndexDefinition("ixtbl_TSK_Score_SortOrder", "SortOrder", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("ixtbl_TSK_TaskType_tbl_TSK_Score_FK1", "TaskTypeID", DbEngineType.SQLCe));
            return lst;
        }
    }
}
