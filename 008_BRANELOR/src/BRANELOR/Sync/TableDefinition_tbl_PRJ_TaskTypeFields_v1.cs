using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
    CREATE TABLE [dbo].[tbl_PRJ_TaskTypeFields](
		[TaskTypeID] [int] NOT NULL
		[FieldNameID] [int] NOT NULL,
		[FieldName] [nvarchar](100)
		[Required] [bit] null
    */
    public class TableDefinition_tbl_PRJ_TaskTypeFields_v1 : TableDefinition_tbl_PRJ_TaskTypeFields
    {
        /// <summary>
        /// Task type fields are downloaded only.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_PRJ_TaskTypeFields";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // This table has a two-column primary key of TaskTypeID and FieldNameID, and neither
            // column may repeat the same pair.
            AddColumn("TaskTypeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("FieldNameID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("FieldName", "nvarchar(100)", ColumnNull.NotNull);
            AddColumn("Required", "bit");
        }

        /// <summary>
        /// char(41) is a fixed-width type used for the DRC key of this two-part primary key.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "char(41)";
        }
    }
}
