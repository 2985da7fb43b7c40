using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
    CREATE TABLE [dbo].[tbl_SEC_RightRole](
	[RightRoleID] [int] IDENTITY(1,1) NOT NULL,
	[RightID] [int] NOT NULL,
	[RoleID] [int] NOT NULL,
	[Enabled] [bit] NULL
*/

    public class TableDefinition_tbl_SEC_RightRole_v2 : TableDefinition_tbl_SEC_RightRole
    {
        /// <summary>
        /// Right-to-role links are downloaded only.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_SEC_RightRole";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // The key type comes from GetDRCPrimaryKeyDataType, so changing that override also
            // changes this local column type.
            AddColumn("RightRoleID", GetDRCPrimaryKeyDataType(), false, true);
            AddColumn("RightID", "int", ColumnNull.NotNull);
            AddColumn("RoleID", "int", ColumnNull.NotNull);
            AddColumn("Enabled", "bit");
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            // Composite index for permission checks by right and role on SQLCe.
            indicies.Add(new IndexDefinition("Ixtbl_SEC_RightRole_RightID_RoleID", "RightID, RoleID", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
