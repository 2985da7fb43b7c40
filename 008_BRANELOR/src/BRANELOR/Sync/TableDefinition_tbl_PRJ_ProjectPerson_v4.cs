/*
 * Describes tbl_PRJ_ProjectPerson on the device as a two-way table with the Download, Upload,
 * ChangesByDirtyFlag and OverwriteServerAlways options, plus the dirty-flag column those options
 * rely on. Rows are keyed on the text DeviceProjectPersonID. PersonID is also text, so it can hold
 * the nvarchar(20) keys that tbl_ORG_Person uses. Two indexes support lookups by organisation tree
 * node and by person and project.
 */
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
	CREATE TABLE [dbo].[tbl_PRJ_ProjectPerson](
        [DeviceProjectPersonID] [nvarchar](20) NOT NULL,
        [ProjectPersonID] [int] NOT NULL,
        [PersonID] [nvarchar](20) NOT NULL,
        [ProjectID] [int] NOT NULL,
        [ProjectOrganisationTreeID] [int] NULL,
        [Active] [bit] NULL DEFAULT ((1))
    */

    public class TableDefinition_tbl_PRJ_ProjectPerson_v4 : TableDefinition_tbl_PRJ_ProjectPerson
    {
        public override string GetTableName()
        {
            return "tbl_PRJ_ProjectPerson";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways;
        }

        protected override void CreateColumnObjects()
        {
            // The server's int ProjectPersonID column is not declared here; on the device, a row
            // is identified only by this text key.
            AddColumn("DeviceProjectPersonID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("PersonID", "nvarchar(20)", ColumnNull.NotNull);
            AddColumn("ProjectID", "int", ColumnNull.NotNull);
            AddColumn("ProjectOrganisationTreeID", "int");
            AddColumn("Active", "bit", ColumnNull.AllowNull).AddDefault(true);

            AddDirtyFlagColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            // Reported as varchar(30), which is wider than the nvarchar(20) key column declared
            // above.
            return "varchar(30)";
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            indicies.Add(new IndexDefinition("idx_tbl_PRJ_ProjectPerson_ProjectOrganisationTreeID", "ProjectOrganisationTreeID", DbEngineType.SQLCe));
            indicies.Add(new IndexDefinition("Ixtbl_PRJ_ProjectPerson_PersonID_ProjectID", "PersonID, ProjectID", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
