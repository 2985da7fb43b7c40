/*
 * Describes tbl_SEC_UserAccount as a download-only table whose options add TimeReferenceUTC. Its
 * schema is an int key, a nullable pin-hash column and the sync UTC column.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_UserAccount_v1 : TableDefinition_tbl_SEC_UserAccount
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {            
            base.AddColumn("UserAccountID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            // The Mobile Pin is stored as a hash in this column
            base.AddColumn("MobilePinHash", "nvarchar(200)", ColumnNull.AllowNull);

            // Pairs with the TimeReferenceUTC option returned by GetSyncOptions; the other
            // download-only tables without that flag add no such column.
            base.AddSyncUTCColumn();
        }
    }
}
