using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_SYS_Tally](
	[N] [int] NOT NULL,
 CONSTRAINT [PK_tbl_SYS_Tally] PRIMARY KEY CLUSTERED 
(
	[N] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]
*/

    public class TableDefinition_tbl_SYS_Tally_v1 : TableDefinition_tbl_SYS_Tally
    {
        /// <summary>
        /// Tally numbers are downloaded only.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // N is the primary key, so each number appears only once.
            AddColumn("N", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
        }
    }
}
