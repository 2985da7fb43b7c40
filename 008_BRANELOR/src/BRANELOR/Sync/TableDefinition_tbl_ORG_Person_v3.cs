/*
 * Defines the device table tbl_ORG_Person, which is set for both Download and Upload, with
 * ChangesByDirtyFlag backed by the dirty-flag column that CreateColumnObjects adds last. The key
 * PersonID is nvarchar(20) on the device, although the server declares it as an int identity, and
 * GetDRCPrimaryKeyDataType reports varchar(20) for it.
 */
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_ORG_Person](
	[PersonID] [int] IDENTITY(1,1) NOT NULL,
	[Forename] [nvarchar](50) NULL,
	[Surname] [nvarchar](50) NULL,
	[JobTitle] [nvarchar](50) NULL,
	[OrganisationID] [int] NULL,
	[ProjectOnly] [bit] NULL
*/

    public class TableDefinition_tbl_ORG_Person_v3 : TableDefinition_tbl_ORG_Person
    {
        public override string GetTableName()
        {
            return "tbl_ORG_Person";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways;
        }

        protected override void CreateColumnObjects()
        {
            // This text key has the same type as the nvarchar(20) PersonID columns in
            // tbl_PRJ_ProjectPerson and tbl_SEC_User.
            AddColumn("PersonID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("Forename", "nvarchar(50)");
            AddColumn("Surname", "nvarchar(50)");
            AddColumn("JobTitle", "nvarchar(50)");
            AddColumn("OrganisationID", "int");
            AddColumn("ProjectOnly", "bit");
            AddColumn("Email", "nvarchar(255)", true, false, false);
            // Active is nullable but gets a default of true, the same rule tbl_PRJ_ProjectPerson
            // applies to its own Active column.
            AddColumn("Active", "bit", ColumnNull.AllowNull).AddDefault(true);
            AddDirtyFlagColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            indicies.Add(new IndexDefinition("ixtbl_ORG_Person_OrganisationID", "OrganisationID", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
