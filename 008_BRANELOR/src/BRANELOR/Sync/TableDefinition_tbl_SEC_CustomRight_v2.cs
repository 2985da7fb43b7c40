/*
 * Declares the device copy of tbl_SEC_CustomRight: download-only, with four non-null int columns
 * that match the server definition, keyed on CustomRightUniqueID, and one composite index.
 */
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_SEC_CustomRight](
	[CustomRightUniqueID] [int] IDENTITY(1,1) NOT NULL,
	[RightID] [int] NOT NULL,
	[CustomRightID] [int] NOT NULL,
	[CustomRightTypeID] [int] NOT NULL
*/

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
            // The key is the separate CustomRightUniqueID column, and nothing in this definition
            // declares the RightID and CustomRightID pair unique.
            AddColumn("CustomRightUniqueID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("RightID", "int", ColumnNull.NotNull);
            AddColumn("CustomRightID", "int", ColumnNull.NotNull);
            AddColumn("CustomRightTypeID", "int", ColumnNull.NotNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            // RightID leads the column list, so lookups by RightID alone can also use this index.
            indicies.Add(new IndexDefinition("Ixtbl_SEC_CustomRight_RightID_CustomRightID", "RightID, CustomRightID", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
