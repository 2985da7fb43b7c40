/*
 * Describes tbl_SYS_Message as a download-only table with UTC time reference. It holds message
 * text with start and optional finish dates, a type and a user.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SYS_Message_v1 : TableDefinition_tbl_SYS_Message
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.TimeReferenceUTC;
        }
    
        protected override void CreateColumnObjects()
        {            
            AddColumn("MessageID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            AddColumn("Message", "ntext", ColumnNull.NotNull);
            AddColumn("StartDate", "datetime", ColumnNull.NotNull);
            // FinishDate uses the default nullability, while StartDate is forced NotNull.
            AddColumn("FinishDate", "datetime");
            AddColumn("MessageTypeID", "int", ColumnNull.NotNull);
            AddColumn("UserID", "int", ColumnNull.NotNull);
        }
    }
}
