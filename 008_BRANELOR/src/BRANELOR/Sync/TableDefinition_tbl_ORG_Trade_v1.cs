using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_ORG_Trade](
	[TradeID] [int] IDENTITY(1,1) NOT NULL
	[Description] [nvarchar](100) NULL,
	[Active] [bit] NULL
*/

    public class TableDefinition_tbl_ORG_Trade_v1 : TableDefinition_tbl_ORG_Trade
    {
        /// <summary>
        /// Trade lookup table, downloaded only and never changed on the device.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_ORG_Trade";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // TradeID keeps the server int key because trades are never created on the device.
            AddColumn("TradeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Description", "nvarchar(100)");
            AddColumn("Active", "bit");
        }
    }
}
