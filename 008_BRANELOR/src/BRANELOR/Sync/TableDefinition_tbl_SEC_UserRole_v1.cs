/*
 * Defines tbl_SEC_UserRole on the device as a download-only table whose primary key spans both
 * RoleID and UserID, each a non-null int.
 */
using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_SEC_UserRole](
	[RoleID] [int] NOT NULL,
	[UserID] [int]  NOT NULL
 */

    public class TableDefinition_tbl_SEC_UserRole_v1 : TableDefinition_tbl_SEC_UserRole
    {
        public override string GetTableName()
        {
            return "tbl_SEC_UserRole";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("RoleID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("UserID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
        }

        /// <summary>
        /// The key type is reported as fixed-width char(21), not int, even though both key columns
        /// are declared as int.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "char(21)";
        }
    }
}
