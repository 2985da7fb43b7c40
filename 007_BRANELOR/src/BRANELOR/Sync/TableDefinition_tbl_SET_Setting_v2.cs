using System;
using BRANELOR.Data;
using System.Data.Common;
using FieldView.Utils;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Settings flow both ways; local edits found by dirty flag always overwrite the server copy,
    /// whatever the server holds.
    /// </summary>
    public class TableDefinition_tbl_SET_Setting_v2 : TableDefinition_tbl_SET_Setting
    {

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
            base.AddColumn("SettingID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            base.AddColumn("SettingName", "nvarchar(50)");
            base.AddColumn("SettingValue", "nvarchar(50)");
            base.AddColumn("OrganisationID", "int");
            base.AddColumn("ProjectID", "int");
            base.AddColumn("DeviceID", "int");
            base.AddColumn("UserID", "int");

            // LastModified stands in for a DateTimeModified column; GetDeviceLastModifedColumnName
            // points the sync at it.
            base.AddLastModifiedColumn();
            // Dirty flag marks local edits for upload; downloaded settings are not tagged, see
            // TagAsChanged.
            base.AddDirtyFlagColumn();
        }

        /// <summary>
        /// Tells the sync which column holds the device-side modification time for this table.
        /// </summary>
        public override string GetDeviceLastModifedColumnName()
        {
            return "LastModified";
        }

        /// <summary>
        /// Overriden to do nothing as we don't want the Settings we get from the server to be subject
        /// to the same time tagging rules as local changes so we don't need to time tag them.
        /// Also we don't even have a DateTimeModified column - only a LastModified column
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="dateTimeFrom">(in UTC)</param>
        /// <param name="dateTimeTo">(in UTC)</param>
        public override void TagAsChanged(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            NoOp.NotRequired();
        }
    }
}
