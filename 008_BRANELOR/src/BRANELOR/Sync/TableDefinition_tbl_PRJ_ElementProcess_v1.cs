/*
 * Sets up the device table tbl_PRJ_ElementProcess, a download-only link between elements and
 * processes. It has an int key, the column added by AddLastModifiedColumn, and one index on
 * ElementID.
 */
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table

CREATE TABLE [dbo].[tbl_PRJ_ElementProcess](
	[ElementProcessID] [int] IDENTITY(1,1) NOT NULL,
	[ProcessID] [int] NOT NULL,
	[ElementID] [int] NOT NULL
*/
    public class TableDefinition_tbl_PRJ_ElementProcess_v1 : TableDefinition_tbl_PRJ_ElementProcess

    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("ElementProcessID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ProcessID", "int", ColumnNull.NotNull);
            AddColumn("ElementID", "int", ColumnNull.NotNull);
            AddLastModifiedColumn();
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            // Every other index in these definitions passes DbEngineType.SQLCe, but this one
            // passes DbEngineType.Both.
            indicies.Add(new IndexDefinition("Ixtbl_PRJ_ElementProcessElementID", "ElementID", DbEngineType.Both));
            return indicies;
        }

    }
}
