/*
 * Maps a definition that derives from the tbl_SYS_Message definition onto that same table name,
 * tbl_SYS_Message. It is download-only with UTC time reference, and its columns match the
 * tbl_SYS_Message_v1 schema plus a nullable Newsfeed flag.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SYS_MessageLite_v2 : TableDefinition_tbl_SYS_Message
    {
        public override string GetTableName()
        {
            return "tbl_SYS_Message";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.TimeReferenceUTC;
        }
        
        protected override void CreateColumnObjects()
        {            
            AddColumn("MessageID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            AddColumn("Message", "ntext", ColumnNull.NotNull);
            AddColumn("StartDate", "datetime", ColumnNull.NotNull);
            AddColumn("FinishDate", "datetime");
            AddColumn("MessageTypeID", "int", ColumnNull.NotNull);
            AddColumn("UserID", "int", ColumnNull.NotNull);            
            // Newsfeed is the one column this definition adds beyond the tbl_SYS_Message_v1
            // columns. It is AllowNull, so rows without it still fit.
            AddColumn("Newsfeed", "bit", ColumnNull.AllowNull);
        }
    }
}
