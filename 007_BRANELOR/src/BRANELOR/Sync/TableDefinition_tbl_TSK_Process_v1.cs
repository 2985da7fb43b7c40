/*
 * Declares the download-only process lookup table, with six columns keyed by ProcessID and three
 * SQLCe indexes.
 */
using System.Collections.Generic;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_Process_v1 : TableDefinition_tbl_TSK_Process
    {
        public override string GetTableName()
        {
            return "tbl_TSK_Process";
        }
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // ProcessID and Description are the NotNull columns; ParentID stays nullable, so a row
            // with no parent can be stored.
            AddColumn("ProcessID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)", ColumnNull.NotNull);
            AddColumn("ParentID", "int");
            AddColumn("OrganisationID", "int");
            AddColumn("SortOrder", "int");
            AddColumn("Active", "bit");
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            // The list is built anew on each call; all three indexes, on ParentID, SortOrder and
            // OrganisationID, are tagged SQLCe only.
            var lst = new List<IndexDefinition>();

           lst.Add(new IndexDefinition("ix_ParentID", "ParentID", DbEngineType.SQLCe));
           lst.Add(new IndexDefinition("ix_tbl_Process_SortOrder", "SortOrder", DbEngineType.SQLCe));
           lst.Add(new IndexDefinition("ixtbl_ORG_Organisation_tbl_TSK_Process_FK1", "OrganisationID", DbEngineType.SQLCe));
            return lst;
        }
    }
}
