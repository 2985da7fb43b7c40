using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_SEC_Right](
	[RightID] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](75) NULL,
	[OrganisationID] [int]  NULL
*/

    public class TableDefinition_tbl_SEC_Right_v1 : TableDefinition_tbl_SEC_Right
    {
        /// <summary>
        /// Rights lookup table, downloaded only.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_SEC_Right";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("RightID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Name", "nvarchar(75)");
            AddColumn("OrganisationID", "int");
        }
    }
}
