/*
 * Declares version 3 of the user table for sync. It is download-only, keyed by the integer UserID,
 * and carries login, name, organisation and status columns plus one SQL CE index on Active.
 * GetTableName is not overridden, so the table name comes from the base class.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_User_v3 : TableDefinition_tbl_SEC_User
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download; 
        }

        protected override void CreateColumnObjects()
        {
            // Define the table columns:
            // ID Column:
            base.AddColumn("UserID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("LoginName", "nvarchar(50)");
            base.AddColumn("Password", "nvarchar(100)");
            base.AddColumn("PersonID", "nvarchar(20)");
            base.AddColumn("Forename", "nvarchar(50)");
            base.AddColumn("Surname", "nvarchar(50)");
            base.AddColumn("OrganisationID", "int");
            // PPCUser and Active are required. Active is declared int rather than bit, unlike the
            // nullable Locked column below.
            base.AddColumn("PPCUser", "bit", ColumnNull.NotNull);
            base.AddColumn("Active", "int", ColumnNull.NotNull);
            base.AddColumn("Locked", "bit", ColumnNull.AllowNull);

        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            var idxDefs = new List<IndexDefinition>();

            // The only index is on Active, and it is requested for SQL CE alone.
            idxDefs.Add(new IndexDefinition("ixtbl_SEC_User_Active", "Active", DbEngineType.SQLCe));

            return idxDefs;
        }
    }
}
