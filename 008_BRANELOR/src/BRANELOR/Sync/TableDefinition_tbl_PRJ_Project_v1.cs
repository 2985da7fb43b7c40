using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table

CREATE TABLE [dbo].[tbl_PRJ_Project](
	[ProjectID] [int] IDENTITY(1,1) NOT NULL,
	[OrganisationID] [int] NULL,
	[Name] [nvarchar](100) NULL,
	[ProjectNo] [nvarchar](50) NULL,
	[ProjectTypeID] [int] NULL,
	[Notes] [nvarchar](1000) NULL,
	[ResolutionPeriod] int NULL
*/

    public class TableDefinition_tbl_PRJ_Project_v1 : TableDefinition_tbl_PRJ_Project
    {
        /// <summary>
        /// Project records are downloaded only and are read-only on the device.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_PRJ_Project";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("ProjectID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("OrganisationID", "int");
            AddColumn("Name", "nvarchar(100)");
            AddColumn("ProjectNo", "nvarchar(50)");
            AddColumn("ProjectTypeID", "int");
            AddColumn("Notes", "nvarchar(1000)");
            AddColumn("ResolutionPeriod", "int");
            // ImagesConfiguredForHiResDevices exists only locally and is not in the server
            // definition.
            AddColumn("ImagesConfiguredForHiResDevices", "bit");
        }
    }
}
