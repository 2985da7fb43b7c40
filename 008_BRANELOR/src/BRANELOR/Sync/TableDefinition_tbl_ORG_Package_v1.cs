/*
 * Declares the device-side schema and sync settings for tbl_ORG_Package. The table is
 * download-only, and its nine columns match the server definition above, with PackageID as the int
 * primary key. Four single-column indexes cover the organisation, parent and active columns.
 */
using BRANELOR.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_ORG_Package](
	[PackageID] [int] IDENTITY(1,1) NOT NULL,
	[IssuedToOrganisationID] [int] NULL,
	[Description] [nvarchar](100) NULL,
	[ParentID] [int] NULL,
	[OrganisationID] [int]  NULL,
	[ResolutionPeriod] [int] NULL,
	[ElementID] [int] NULL,
	[Trades] [nvarchar](4000) NULL,
	[Active] [bit] NULL
*/
    public class TableDefinition_tbl_ORG_Package_v1 : TableDefinition_tbl_ORG_Package

    {
        public override string GetTableName()
        {
            return "tbl_ORG_Package";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        /// <summary>
        /// Local types mirror the server types here, so PackageID stays int rather than the
        /// nvarchar(20) keys used by uploadable tables such as tbl_ORG_Person. Any type change must
        /// still fit the values that arrive from the server.
        /// </summary>
        protected override void CreateColumnObjects()
        {
            AddColumn("PackageID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("IssuedToOrganisationID", "int");
            AddColumn("Description", "nvarchar(100)");
            AddColumn("ParentID", "int");
            AddColumn("OrganisationID", "int");
            AddColumn("ResolutionPeriod", "int");
            AddColumn("ElementID", "int");
            // Trades is a 4000-character text column, the same width the server declares; keep the
            // two in step so that downloaded values fit.
            AddColumn("Trades", "nvarchar(4000)");
            AddColumn("Active", "bit");
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indicies = new List<IndexDefinition>();
            indicies.Add(new IndexDefinition("ixtbl_ORG_Package_OrganisationID", "[OrganisationID] ASC", DbEngineType.SQLCe));
            indicies.Add(new IndexDefinition("ixtbl_ORG_Package_ParentID", "[ParentID] ASC", DbEngineType.SQLCe));
            indicies.Add(new IndexDefinition("ixtbl_ORG_Package_IssuedToOrganisationID", "[IssuedToOrganisationID] ASC", DbEngineType.SQLCe));
            indicies.Add(new IndexDefinition("ixtbl_ORG_Package_Active", "[Active] ASC", DbEngineType.SQLCe));
            return indicies;
        }
    }
}
