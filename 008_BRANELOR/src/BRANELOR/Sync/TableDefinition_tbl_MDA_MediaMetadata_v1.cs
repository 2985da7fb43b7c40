using BRANELOR.Data;
using System.Data.Common;

namespace BRANELOR.Sync
{
    /*Server definition of this table
	CREATE TABLE [tbl_MDA_MediaMetadata] (
                [MediaID]              [int]             NOT NULL,
                [DateTimeTaken]        datetime          NULL, 
				[XResolution]	[int]	NULL,
				[YResolution] [int]		NULL,
				[GPSLatitude] decimal(9, 6)  NULL,
				[GPSLongitude] decimal(9, 6)  NULL,
				[GPSAccuracy] decimal(9, 6)  NULL,
				[SyncUTC] [datetime]  NULL,
                [DirtyFlag]            [bit]             NOT NULL
    */

    public class TableDefinition_tbl_MDA_MediaMetadata_v1 : TableDefinition_tbl_MDA_MediaMetadata
    {
        /// <summary>
        /// Metadata syncs both ways using UTC time, and dirty local rows always overwrite the
        /// server.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            // MediaID is the key and shares the nvarchar(20) type of tbl_MDA_Media.MediaID, so
            // each media item has at most one metadata row.
            AddColumn("MediaID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("DateTimeTaken", "datetime");
            AddColumn("XResolution", "int");
            AddColumn("YResolution", "int");
            // decimal(9, 6) keeps six decimal places and three whole digits, which is enough for
            // the range of -180 to 180.
            AddColumn("GPSLatitude", "decimal(9, 6)");
            AddColumn("GPSLongitude", "decimal(9, 6)");
            AddColumn("GPSAccuracy", "decimal(9, 6)");
            // SyncUTC is needed because this table uses TimeReferenceUTC.
            AddSyncUTCColumn();
            AddDirtyFlagColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            return "nvarchar(20)";
        }

    }
}
