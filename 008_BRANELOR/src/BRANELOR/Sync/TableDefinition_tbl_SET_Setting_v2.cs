using BRANELOR.Data;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table

CREATE TABLE [dbo].[tbl_SET_Setting](
	[SettingID] [int] IDENTITY(1,1) NOT NULL,
	[SettingName] [nvarchar](50) NULL,
	[SettingValue] [nvarchar](50) NULL,
	[OrganisationID] [int]  NULL,
	[ProjectID] [int]  NULL,
	[DeviceID] [int]  NULL,
	[UserID] [int]  NULL,
	[LastModified] [datetime] NULL,
	[SyncUTC] [datetime]  NULL
*/

    public class TableDefinition_tbl_SET_Setting_v2 : TableDefinition_tbl_SET_Setting
    {
        /// <summary>
        /// Settings sync both ways, and dirty local rows always overwrite the server.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_SET_Setting";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways;
        }

        protected override void CreateColumnObjects()
        {
            // SettingID is an int key, so local rows must use ids that do not clash with server
            // rows.
            AddColumn("SettingID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("SettingName", "nvarchar(50)");
            AddColumn("SettingValue", "nvarchar(50)");
            AddColumn("OrganisationID", "int");
            AddColumn("ProjectID", "int");
            AddColumn("DeviceID", "int");
            AddColumn("UserID", "int");
            AddLastModifiedColumn();
            AddDirtyFlagColumn();
        }

        /// <summary>
        /// LastModified is the device last-modified column for settings.
        /// </summary>
        public override string GetDeviceLastModifedColumnName()
        {
            return "LastModified";
        }

        /// <summary>
        /// This override does nothing, so no rows are marked as changed by timestamp; only the
        /// dirty flag decides what uploads.
        /// </summary>
        public override void TagAsChanged(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            //don't tag with device changes as any changes must always override device changes
            FieldView.Utils.NoOp.NotRequired();
        }

    }
}
