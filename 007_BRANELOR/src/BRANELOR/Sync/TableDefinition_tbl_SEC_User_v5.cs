/*
 * Describes tbl_SEC_User as a download-only table of login, person, organisation and status
 * columns. Columns added without a ColumnNull argument take the overload's default.
 * GetIndexDefinitions supplies one index on Active for the SQL CE engine.
 */
using System.Collections.Generic;
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_User_v5 : TableDefinition_tbl_SEC_User
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }
    
        protected override void CreateColumnObjects()
        {            
            AddColumn("UserID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            AddColumn("LoginName", "nvarchar(50)");
            AddColumn("Password", "nvarchar(100)");
            AddColumn("PersonID", "nvarchar(20)");
            AddColumn("Forename", "nvarchar(50)");
            AddColumn("Surname", "nvarchar(50)");
            AddColumn("OrganisationID", "int");
            
            // PPCUser and Active are the only non-key columns forced NotNull, so every downloaded
            // row must carry both.
            AddColumn("PPCUser", "bit", ColumnNull.NotNull);
            // Active is declared int here rather than bit, so it can hold values other than 0 and
            // 1.
            AddColumn("Active", "int", ColumnNull.NotNull);

            // These three columns are explicitly nullable.
            AddColumn("Locked", "bit", ColumnNull.AllowNull);
            AddColumn("OfflinePassword", "nvarchar(100)", ColumnNull.AllowNull);
            AddColumn("UserAccountID", "int", ColumnNull.AllowNull);
        }


        /// <summary>
        /// A fresh list is returned on each call, holding a single index on Active that is tagged
        /// for DbEngineType.SQLCe only.
        /// </summary>
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> Indexes = new List<IndexDefinition>();
            Indexes.Add(new IndexDefinition("ixtbl_SEC_User_Active", "Active", DbEngineType.SQLCe));
            return Indexes;
        }
   }
}
