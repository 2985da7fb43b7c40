/*
 * Describes tbl_SEC_RightRole as a download-only link between RightID and RoleID, with a key
 * column whose type is looked up at run time and a composite index for SQL CE.
 */
using System.Collections.Generic;
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_RightRole_v2 : TableDefinition_tbl_SEC_RightRole
    {
        public override string GetTableName()
        {
            return "tbl_SEC_RightRole";
        }
    
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }
    
        protected override void CreateColumnObjects()
        {            
            // Unlike the other columns, this one uses the AddColumn overload that takes two bools.
            // Its type comes from GetDRCPrimaryKeyDataType, which this class does not override, so
            // it is whatever the base class returns.
            AddColumn("RightRoleID", GetDRCPrimaryKeyDataType(), false, true);

            base.AddColumn("RightID", "int", ColumnNull.NotNull);
            base.AddColumn("RoleID", "int", ColumnNull.NotNull);
            base.AddColumn("Enabled", "bit");
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> Indexes = new List<IndexDefinition>();
            Indexes.Add(new IndexDefinition("Ixtbl_SEC_RightRole_RightID_RoleID", "RightID, RoleID", DbEngineType.SQLCe));
            return Indexes;
        }

    }
}
