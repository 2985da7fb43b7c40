using BRANELOR.Data;
using System.Data.Common;

namespace BRANELOR.Sync
{
    /*Server definition of this table
    CREATE TABLE [dbo].[tbl_MDA_OmniPhoto](
	[OmniPhotoID] [varchar](20) NOT NULL,
	[ProjectID] [int] NOT NULL,
	[ElementID] [int] NOT NULL,
	[ElementImageID] [int] NOT NULL,
	[PlanLocationX] [int] NOT NULL,
	[PlanLocationY] [int] NOT NULL,
	[ProcessedSizeInBytes] [bigint] NULL,
	[CreatedDate] [datetime] NOT NULL,
	[CreatedByUserID] [int]  NOT NULL,
	[Deleted] [bit] NOT NULL,
	[SyncUTC] [datetime] NULL
*/

    public class TableDefinition_tbl_MDA_OmniPhoto_v1 : TableDefinition_tbl_MDA_OmniPhoto
    {
        /// <summary>
        /// Syncs both ways and resolves conflicts by timestamp, with times compared in UTC.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            // The key is varchar(20) both locally and on the server, so device-created ids upload
            // unchanged.
            AddColumn("OmniPhotoID", "varchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            
            // These NOT NULL columns match the server's NOT NULL columns, so an upload cannot
            // carry a null into any of them.
            AddColumn("ProjectID", "int", ColumnNull.NotNull);
            AddColumn("ElementID", "int", ColumnNull.NotNull);
            AddColumn("ElementImageID", "int", ColumnNull.NotNull);
            AddColumn("PlanLocationX", "int", ColumnNull.NotNull);
            AddColumn("PlanLocationY", "int", ColumnNull.NotNull);
            AddColumn("ProcessedSizeInBytes", "bigint", ColumnNull.AllowNull);
            AddColumn("CreatedDate", "datetime", ColumnNull.NotNull);
            AddColumn("CreatedByUserID", "int", ColumnNull.NotNull);
            // Deleted is a flag set on the row rather than a removal, so the change still syncs as
            // a dirty row.
            AddColumn("Deleted", "bit", ColumnNull.NotNull);
            AddSyncUTCColumn();
            AddDirtyFlagColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }


    }
}
