/*
 * Describes the device copy of tbl_ORG_PackageTrade for the sync layer by overriding the base
 * definition's hooks. It gives the local table name, returns only the Download sync option,
 * declares three non-null int columns keyed on PackageTradeID, and adds one composite index.
 */
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_ORG_PackageTrade](
	[PackageTradeID] [int] IDENTITY(1,1) NOT NULL,
	[PackageID] [int]  NOT NULL,
	[TradeID] [int]  NOT NULL
*/
    public class TableDefinition_tbl_ORG_PackageTrade_v1 : TableDefinition_tbl_ORG_PackageTrade

    {
        public override string GetTableName()
        {
            return "tbl_ORG_PackageTrade";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("PackageTradeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("PackageID", "int", ColumnNull.NotNull);
            AddColumn("TradeID", "int", ColumnNull.NotNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            // Column order matters here: with PackageID first, the index can serve lookups that
            // filter on PackageID alone or on PackageID and TradeID together, but not on TradeID
            // alone.
            indicies.Add(new IndexDefinition("Ixtbl_ORG_PackageTrade_PackageID_TradeID", "PackageID, TradeID", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
