/*
 * Defines the download-only right-to-role table. Rows are keyed by a text RightRoleID whose type
 * is built from GetDRCPrimaryKeyDataType, and a composite SQL CE index covers RightID and RoleID.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_RightRole_v1 : TableDefinition_tbl_SEC_RightRole
    {

        public override String GetTableName()
        {
            return "tbl_SEC_RightRole";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        /// <summary>
        /// The key goes through the boolean AddColumn overload, while RightID and RoleID use the
        /// ColumnNull enum.
        /// </summary>
        protected override void CreateColumnObjects()
        {
            // ID Column:
            AddColumn("RightRoleID", "n" + GetDRCPrimaryKeyDataType(), false, true);

            AddColumn("RightID", "int", ColumnNull.NotNull);
            AddColumn("RoleID", "int", ColumnNull.NotNull);
            AddColumn("Enabled", "bit");
        }


        public override List<IndexDefinition> GetIndexDefinitions()
        {
            var idxDefs = new List<IndexDefinition>();

            idxDefs.Add(new IndexDefinition("Ixtbl_SEC_RightRole_RightID_RoleID", "RightID, RoleID", DbEngineType.SQLCe));

            return idxDefs;
        }

        /// <summary>
        /// CreateColumnObjects prefixes this value with n, so for example varchar(20) becomes an
        /// nvarchar(20) RightRoleID column. Changing the size here changes that column too.
        /// </summary>
        public override String GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }


    }
}
