using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table

CREATE TABLE [dbo].[tbl_MDA_Media](
	[MediaID] [int] IDENTITY(1,1) NOT NULL,
	[OwnerID] [int]  NULL,
	[DateRecorded] [datetime]  NULL,
	[Media] [image]  NULL,
	[Comments] [nvarchar](1000) NULL,
	[MediaTypeID] [int]  NULL,
	[ProjectID] [int]  NULL
*/

    public class TableDefinition_tbl_MDA_Media_v2 : TableDefinition_tbl_MDA_Media
    {
        /// <summary>
        /// Media rows sync both ways and any dirty local row always overwrites the server copy.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("MediaID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("OwnerID", "nvarchar(20)");
            AddColumn("DateRecorded", "datetime");
            // The image column holds the binary content itself, so every dirty row sends its full
            // media payload.
            AddColumn("Media", "image");
            AddColumn("Comments", "nvarchar(1000)");
            AddColumn("MediaTypeID", "int");
            AddColumn("ProjectID", "int");
            AddDirtyFlagColumn();
        }
        /// <summary>
        /// This key type differs from the local nvarchar(20) key and is used for the DRC primary
        /// key.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
                return "varchar(20)";
        }

        /// <summary>
        /// DateRecorded serves as the device last-modified column for this table.
        /// </summary>
        public override string GetDeviceLastModifedColumnName()
        {
            return "DateRecorded";
        }
    }
}
