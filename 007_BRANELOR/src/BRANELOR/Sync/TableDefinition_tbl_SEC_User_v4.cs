/*
 * Describes the tbl_SEC_User table for sync as Download, with UserID as primary key, eleven
 * columns and one index. GetTableName is not overridden here, so the table name comes from the
 * base definition.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_User_v4 : TableDefinition_tbl_SEC_User
    {
        #region Methods

  
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        /// <summary>
        /// Create the columns
        /// </summary>
        protected override void CreateColumnObjects()
        {
            AddColumn(@"UserID", @"int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn(@"LoginName", @"nvarchar(50)");
            AddColumn(@"Password", @"nvarchar(100)");
            AddColumn(@"PersonID", @"nvarchar(20)");
            AddColumn(@"Forename", @"nvarchar(50)");
            AddColumn(@"Surname", @"nvarchar(50)");
            AddColumn(@"OrganisationID", @"int");
            AddColumn(@"PPCUser", @"bit", ColumnNull.NotNull);
            // Active is an int rather than a bit and is declared NOT NULL. It is also the column
            // the single index below is built on.
            AddColumn(@"Active", @"int", ColumnNull.NotNull);
            AddColumn(@"Locked", @"bit", ColumnNull.AllowNull);
            AddColumn(@"OfflinePassword", @"nvarchar(100)", ColumnNull.AllowNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indexes = new List<IndexDefinition>();
            // The only index is tagged for SQLCe alone.
            indexes.Add(new IndexDefinition(@"ixtbl_SEC_User_Active", @"Active", DbEngineType.SQLCe));
            return indexes;
        }

        #endregion

    }
}
