using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_SEC_UserAccount](
	[UserAccountID] int NOT NULL,
	[MobilePinHash] [nvarchar](200) NULL,
	[Identity] [nvarchar](100) NULL,
	[IdentityIssuer] [nvarchar](100) NULL,
	 */

    public class TableDefinition_tbl_SEC_UserAccount_v2 : TableDefinition_tbl_SEC_UserAccount
    {
        /// <summary>
        /// User accounts are downloaded only and use UTC time.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            // UserAccountID links to tbl_SEC_User.UserAccountID, which is nullable on the user
            // side.
            AddColumn("UserAccountID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("MobilePinHash", "nvarchar(200)", ColumnNull.AllowNull);
            AddColumn("Identity", "nvarchar(100)", ColumnNull.AllowNull);
            AddColumn("IdentityIssuer", "nvarchar(100)", ColumnNull.AllowNull);
            // SyncUTC is needed because this table uses TimeReferenceUTC.
            AddSyncUTCColumn();
        }
    }
    }
