using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_SEC_User](
	[UserID] int NOT NULL,
	[LoginName] [nvarchar](50) NULL,
	[Password] [nvarchar](100) NULL,
	[PersonID] [int]  NULL,
	[Forename] [nvarchar](50) NULL,
	[Surname] [nvarchar](50) NULL,
	[OrganisationID] [int]  NULL,
	[PPCUser] [bit] NOT NULL,
	[Active] [bit] NOT NULL
	[Locked] [bit] NULL <== added by phone sync 3.27
	[OfflinePassword] nvarchar(100) <== added by phone sync 3.27
	[UserAccountID] int NULL <== added by phone sync 3.27
	 */

    public class TableDefinition_tbl_SEC_User_v5 : TableDefinition_tbl_SEC_User
    {
        /// <summary>
        /// Users are downloaded only and are never uploaded from the device.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("UserID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("LoginName", "nvarchar(50)");
            AddColumn("Password", "nvarchar(100)");
            // PersonID is nvarchar(20) so it can refer to people created on the device, though the
            // server column is int.
            AddColumn("PersonID", "nvarchar(20)");
            AddColumn("Forename", "nvarchar(50)");
            AddColumn("Surname", "nvarchar(50)");
            AddColumn("OrganisationID", "int");
            AddColumn("PPCUser", "bit", ColumnNull.NotNull);
            // Active is stored as int locally although the server column is bit, so comparisons
            // should use 0 and 1.
            AddColumn("Active", "int", ColumnNull.NotNull);
            // Locked, OfflinePassword and UserAccountID are nullable here, so they stay null for
            // users where the server sends no value.
            AddColumn("Locked", "bit", ColumnNull.AllowNull);
            AddColumn("OfflinePassword", "nvarchar(100)", ColumnNull.AllowNull);
            AddColumn("UserAccountID", "int", ColumnNull.AllowNull);
}

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            // Covers the common filter of active users on SQLCe.
            indicies.Add(new IndexDefinition("ixtbl_SEC_User_Active", "Active", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
