/*
 * Defines the workflow distribution table as upload-only. Changes are found by dirty flag,
 * OverwriteServerAlways is set in place of the timestamp rule used elsewhere, and
 * DeleteAfterUpload is included. Its key and WorkFlowID are text, and one SQL CE index covers
 * WorkFlowID.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_WKF_WorkFlowDistribution_v1 : TableDefinition_tbl_WKF_WorkFlowDistribution
    {

        public override String GetTableName()
        {
            return "tbl_WKF_WorkFlowDistribution";
        }

        public override SyncOptions GetSyncOptions()
        {
            // Compared with the exception log options, OverwriteServerAlways replaces
            // OverwriteServerByTimestamp, and no Download flag is set.
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways | SyncOptions.DeleteAfterUpload;
        }


        protected override void CreateColumnObjects()
        {
            base.AddColumn("WorkFlowDistributionID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("WorkFlowID", "nvarchar(20)");
            base.AddColumn("OrganisationID", "int");
            base.AddColumn("PersonID", "nvarchar(20)");
            AddDirtyFlagColumn();
        }

        public override String GetDeviceLastModifedColumnName()
        {
            // Returns an empty string in place of a column name. CreateColumnObjects adds no
            // last-modified column, only the dirty flag.
            return string.Empty; // DONT ADD LastModified to buildvariant_sync_changedtables - causes duplication
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // WorkFlowID is indexed only for SQL CE.
            idxDefs.Add(new IndexDefinition("Ixtbl_WRK_WorkFlow_tbl_WKF_WorkFlowDistribution_FK1", "WorkFlowID", DbEngineType.SQLCe));


            return idxDefs;
        }


    }
}
