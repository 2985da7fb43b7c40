/*
 * Describes a download-only process template table that inherits its name and keys rows by a text
 * TaskID. Every other column is explicitly AllowNull. It tracks changes with a last-modified
 * column instead of a dirty flag, reports its key type as nvarchar(20), and merges into
 * tbl_TSK_Task on the server.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_ProcessTemplate_v1 : TableDefinition_tbl_TSK_ProcessTemplate
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // force primary key for sqlce
            base.AddColumn("TaskID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("ProcessID", "int", ColumnNull.AllowNull);
            base.AddColumn("TaskTypeID", "int", ColumnNull.AllowNull);
            base.AddColumn("Description", "nvarchar(2000)", ColumnNull.AllowNull);
            base.AddColumn("IssuedByOrganisationID", "int", ColumnNull.AllowNull);
            base.AddColumn("IssuedToOrganisationID", "int", ColumnNull.AllowNull);
            base.AddColumn("TopLevelProcessID", "int", ColumnNull.AllowNull);
            base.AddColumn("SortOrder", "int", ColumnNull.AllowNull);
            // Right is bit here, whereas the process task and task lite definitions declare it
            // int.
            base.AddColumn("Right", "bit", ColumnNull.AllowNull);
            base.AddColumn("PackageID", "int", ColumnNull.AllowNull);

            // Added after the data columns. No dirty flag or sync UTC column is defined, since
            // only Download is set in GetSyncOptions.
            base.AddLastModifiedColumn();
        }

        /// <summary>
        /// Returns nvarchar(20), matching the declared TaskID type, unlike the varchar(20) returned
        /// by the other task definitions.
        /// </summary>
        public override String GetDRCPrimaryKeyDataType()
        {
            return "nvarchar(20)";
        }

        public override String GetServerMergeDestinationTableName()
        {
            return "tbl_TSK_Task"; // Very important to target the Server side DB table
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();
            // The only index is on TopLevelProcessID, and it is requested for both engine types.
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_ProcessTemplateTopLevelProcessID", "TopLevelProcessID", DbEngineType.Both));
            return idxDefs;
        }
    }
}
