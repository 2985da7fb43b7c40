using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE tbl_SYS_Message (
	MessageID [int]  NOT NULL, 
	[Message] nvarchar(4000) NOT NULL,
	[StartDate] [datetime] NOT NULL, 
	[FinishDate] [datetime] NULL, 
	[MessageTypeID] [int] NOT NULL, 
	[UserID] [int] NOT NULL, 
	[Newsfeed] [bit] NULL,
	[SyncUTC] [datetime] NULL, 
*/

    public class TableDefinition_tbl_SYS_MessageLite_v2 : TableDefinition_tbl_SYS_Message
    {
        /// <summary>
        /// The local definition is a lighter form of tbl_SYS_Message but keeps the same table name.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_SYS_Message";
        }

        public override SyncOptions GetSyncOptions()
        {
            // Messages are downloaded only, with times in UTC.
            return SyncOptions.Download | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("MessageID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // ntext holds the server's nvarchar(4000) message text without a size limit on the
            // device.
            AddColumn("Message", "ntext", ColumnNull.NotNull);
            AddColumn("StartDate", "datetime", ColumnNull.NotNull);
            AddColumn("FinishDate", "datetime");
            AddColumn("MessageTypeID", "int", ColumnNull.NotNull);
            AddColumn("UserID", "int", ColumnNull.NotNull);
            // No SyncUTC column is added locally, although the server table has one.
            AddColumn("Newsfeed", "bit", ColumnNull.AllowNull);

        }
    }
}
