using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_ORG_Organisation](
	[OrganisationID] [int] NOT NULL,
	[NAME] [nvarchar](100) NULL,
	[ProjectOrganisationTreeID] [int] NOT NULL,
	[ParentID] [int]  NULL,
	[Active] [bit] NULL,
	[Email] [nvarchar](255) NULL,
	[OrganisationGuid] [nvarchar](36) NULL,
	[SalesForceID] [nvarchar](100) NULL	<== added by phone sync 3.27+
*/

    public class TableDefinition_tbl_ORG_Organisation_v3 : TableDefinition_tbl_ORG_Organisation
    {
        /// <summary>
        /// Organisations are downloaded only and are never changed on the device.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // OrganisationID is not the local key, because one organisation can appear under
            // several ProjectOrganisationTreeID entries.
            AddColumn("OrganisationID", "int", ColumnNull.NotNull);
            AddColumn("NAME", "nvarchar(100)");
            // ProjectOrganisationTreeID is the primary key, so each tree node holds exactly one
            // row.
            AddColumn("ProjectOrganisationTreeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ParentID", "int");
            AddColumn("Active", "bit");
            AddColumn("Email", "nvarchar(255)", ColumnNull.AllowNull);
            AddColumn("OrganisationGuid", "nvarchar(36)");
            // SalesForceID is a column added on the server side, so it appears in the server
            // definition with a note.
            AddColumn("SalesForceID", "nvarchar(100)");
        }

        /// <summary>
        /// These indexes are created for the SQLCe engine only.
        /// </summary>
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            indicies.Add(new IndexDefinition("ixtbl_ORG_Organisation_ParentID", "[ParentID] ASC", DbEngineType.SQLCe));
            indicies.Add(new IndexDefinition("ixtbl_ORG_Organisation_ProjectOrganisationTreeID", "[ProjectOrganisationTreeID] ASC", DbEngineType.SQLCe));
            indicies.Add(new IndexDefinition("ixtbl_ORG_Organisation_OrganisationID", "OrganisationID ASC", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
