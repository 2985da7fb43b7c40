/*
 * Declares the schema and sync behaviour of device-related tables, with one subclass per table
 * version. Each class returns TableDefinition.SyncOptions flags OR-ed together from
 * GetSyncOptions, and registers its columns in CreateColumnObjects through AddColumn calls, in
 * call order. Seven tables request Download alone. The comment table pairs dirty-flag change
 * tracking with a SyncUTC column. The device and table-key tables request ChangesByCustomMethod
 * and supply three pieces: a SQL template with double-underscore placeholders that selects changed
 * rows, ResetChangeDetection to clear the change markers, and TagAsChanged to re-mark rows in a
 * time window.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Reflection.Emit;

using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    #region 1. Device Specific Tables
    /// <summary>
    /// Comment rows travel both ways, unlike the download-only tables below. The ChangesByDirtyFlag
    /// and TimeReferenceUTC options here are matched by the dirty-flag and SyncUTC helper columns
    /// added at the end of CreateColumnObjects.
    /// </summary>
    public class TableDefinition_tbl_CMT_Comment_v2 : TableDefinition_tbl_CMT_Comment
    {
        /// <summary>
        /// Each option is a separate bit and the five are OR-ed into one value. Dropping or adding
        /// a flag changes only that bit and leaves the others as they are.
        /// </summary>
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Upload and download
            return TableDefinition.SyncOptions.Upload |
                TableDefinition.SyncOptions.Download |
                TableDefinition.SyncOptions.ChangesByDirtyFlag |
                TableDefinition.SyncOptions.OverwriteServerByTimestamp |
                TableDefinition.SyncOptions.TimeReferenceUTC;
        }
        protected override void CreateColumnObjects()
        {
            // The key is 20-character Unicode text rather than an int, so comment IDs are strings
            // and are not generated as numbers.
            this.AddColumn("CommentID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // OwnerID uses the same nvarchar(20) width as CommentID, so a text key of that length
            // fits here.
            this.AddColumn("OwnerID", "nvarchar(20)");
            this.AddColumn("Comments", "nvarchar(4000)");
            this.AddColumn("Private", "bit");
            this.AddColumn("CommentTypeID", "int");
            this.AddColumn("ProjectID", "int");
            this.AddColumn("UserID", "int");
            this.AddColumn("OrganisationID", "int");
            this.AddColumn("Date", "datetime");
            // The two helper columns are added after all data columns, so they are always the last
            // columns of the comment table.
            this.AddDirtyFlagColumn();
            this.AddSyncUTCColumn();
        }
        /// <summary>
        /// Reports varchar(20), the non-Unicode form of the nvarchar(20) CommentID column, with the
        /// same 20-character length.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

    }

    /// <summary>
    /// The ten name/IsNumeric pairs here line up by number with Column1 to Column10 of the custom
    /// variable detail table. Detail rows link back to this table through CustomVariableID.
    /// </summary>
    public class TableDefinition_tbl_CVA_CustomVariable_v1 : TableDefinition_tbl_CVA_CustomVariable
    {
        /// <summary>
        /// A single flag is returned, so none of the upload or change-detection options apply to
        /// this table.
        /// </summary>
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // Every column except the integer key is declared AllowNull, so a downloaded row may
            // leave any of them empty.
            this.AddColumn("CustomVariableID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("OrganisationID", "int", ColumnNull.AllowNull);
            // ColumnCount sits next to a fixed set of ten name columns. The schema always holds
            // all ten, whatever the count is.
            this.AddColumn("ColumnCount", "int", ColumnNull.AllowNull);
            this.AddColumn("Column1_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column2_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column3_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column4_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column5_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column6_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column7_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column8_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column9_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column10_Name", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Column1_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column2_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column3_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column4_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column5_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column6_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column7_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column8_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column9_IsNumeric", "bit", ColumnNull.AllowNull);
            this.AddColumn("Column10_IsNumeric", "bit", ColumnNull.AllowNull);
            // LastModified and Active are nullable like the rest; both close the column list, as
            // they do in the detail table.
            this.AddColumn("LastModified", "datetime", ColumnNull.AllowNull);
            this.AddColumn("Active", "bit", ColumnNull.AllowNull);
        }
    }

    public class TableDefinition_tbl_CVA_CustomVariableDetail_v1 : TableDefinition_tbl_CVA_CustomVariableDetail
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // The detail key is an int; CustomVariableID links the row to its custom variable and
            // is the column indexed in GetIndexDefinitions.
            this.AddColumn("CustomVariableDetailID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("CustomVariableID", "int", ColumnNull.AllowNull);
            this.AddColumn("OrganisationID", "int", ColumnNull.AllowNull);
            this.AddColumn("ProjectID", "int", ColumnNull.AllowNull);
            // Values are stored as text of up to 200 characters, even where the matching
            // Column_IsNumeric flag on the custom variable is set.
            this.AddColumn("Column1", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column2", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column3", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column4", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column5", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column6", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column7", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column8", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column9", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("Column10", "nvarchar(200)", ColumnNull.AllowNull);
            this.AddColumn("LastModified", "datetime", ColumnNull.AllowNull);
            this.AddColumn("Active", "bit", ColumnNull.AllowNull);
        }
        /// <summary>
        /// Builds a new list on each call, holding one index named Ixtbl_CVA_CustomVariableDetail
        /// on CustomVariableID, with DbEngineType.Both passed as the engine choice.
        /// </summary>
        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<IndexDefinition>();
            result.Add(new IndexDefinition("Ixtbl_CVA_CustomVariableDetail", "CustomVariableID", DbEngineType.Both));
            return result;
        }
    }

    public class TableDefinition_tbl_DIS_DistributionConfiguration_v1 : TableDefinition_tbl_DIS_DistributionConfiguration
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // Every column of this table is NotNull, so each downloaded row has to supply all
            // eight values.
            this.AddColumn("DistributionConfigurationID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // OwnerID is text and OwnerTypeID an int; together they identify the owner, so neither
            // is unique on its own.
            this.AddColumn("OwnerID", "nvarchar(20)", ColumnNull.NotNull);
            this.AddColumn("OwnerTypeID", "int", ColumnNull.NotNull);
            this.AddColumn("WorkflowTemplateDetailID", "int", ColumnNull.NotNull);
            this.AddColumn("NotifyIssuedByPerson", "bit", ColumnNull.NotNull);
            this.AddColumn("NotifyIssuedByOrganisation", "bit", ColumnNull.NotNull);
            this.AddColumn("NotifyIssuedToOrganisation", "bit", ColumnNull.NotNull);
            this.AddColumn("LastModified", "datetime", ColumnNull.NotNull);
        }
    }

    public class TableDefinition_tbl_DIS_DistributionConfigurationDetail_v1 : TableDefinition_tbl_DIS_DistributionConfigurationDetail
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // Only the key and DistributionConfigurationID are required. DistributionListID,
            // PersonID, OrganisationID, ExternalEmail and ProjectID are each nullable.
            this.AddColumn("DistributionConfigurationDetailID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("DistributionConfigurationID", "int", ColumnNull.NotNull);
            this.AddColumn("DistributionListID", "int", ColumnNull.AllowNull);
            this.AddColumn("PersonID", "nvarchar(20)", ColumnNull.AllowNull);
            this.AddColumn("OrganisationID", "int", ColumnNull.AllowNull);
            this.AddColumn("ExternalEmail", "nvarchar(255)", ColumnNull.AllowNull);
            this.AddColumn("ProjectID", "int", ColumnNull.AllowNull);
            this.AddColumn("LastModified", "datetime", ColumnNull.AllowNull);
        }
    }

    public class TableDefinition_tbl_DIS_DistributionList_v1 : TableDefinition_tbl_DIS_DistributionList
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // The smallest table here, with just an int key and an optional name of up to 1000
            // characters.
            this.AddColumn("DistributionListID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("Name", "nvarchar(1000)", ColumnNull.AllowNull);
        }
    }


    public class TableDefinition_tbl_DIS_DistributionListRecipient_v1 : TableDefinition_tbl_DIS_DistributionListRecipient
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            // All three columns are NotNull, so a recipient row always links one distribution list
            // to one person.
            this.AddColumn("DistributionListRecipientID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("DistributionListID", "int", ColumnNull.NotNull);
            // PersonID is nvarchar(20), the same text width as PersonID in the distribution
            // configuration detail table.
            this.AddColumn("PersonID", "nvarchar(20)", ColumnNull.NotNull);
        }
    }

    public class TableDefinition_tbl_DOC_Document_v1 : TableDefinition_tbl_DOC_Document
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only
            return TableDefinition.SyncOptions.Download;
        }
        protected override void CreateColumnObjects()
        {
            this.AddColumn("DocumentID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("DocumentName", "nvarchar(500)", ColumnNull.AllowNull);
            this.AddColumn("DocumentType", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("MIMEType", "nvarchar(100)", ColumnNull.AllowNull);
            this.AddColumn("Version", "int", ColumnNull.AllowNull);
            this.AddColumn("UserID", "int", ColumnNull.AllowNull);
            this.AddColumn("Date", "datetime", ColumnNull.AllowNull);
            this.AddColumn("Notes", "nvarchar(2000)", ColumnNull.AllowNull);
            // ParentID is text up to 40 characters and is read together with ParentTypeID. Because
            // it is text, an int or a string key can both be stored.
            this.AddColumn("ParentID", "nvarchar(40)", ColumnNull.AllowNull);
            this.AddColumn("ParentTypeID", "int", ColumnNull.AllowNull);
            // LastModified comes from the shared helper here, rather than being declared by hand
            // as in the distribution tables.
            this.AddLastModifiedColumn();
        }
    }

    public class TableDefinition_tbl_DVC_Device_v2 : TableDefinition_tbl_DVC_Device
    {
        /// <summary>
        /// Returns the fixed name tbl_DVC_Device, which the change-detect query below also joins on
        /// by name.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_DVC_Device";
        }
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download, upload, use custom method for changed items and no upload for specific to device
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByCustomMethod | SyncOptions.OverwriteServerByTimestamp | SyncOptions.SpecificToDevice;
        }

        protected override void CreateColumnObjects()
        {
            // DeviceID is the key; the change query matches it against audit log OwnerID values.
            this.AddColumn("DeviceID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("ProjectID", "int");
            this.AddColumn("Name", "nvarchar(50)");
            this.AddColumn("SyncPassword", "nchar(10)");
            // SyncTechnologyID is the only NotNull column besides the key.
            this.AddColumn("SyncTechnologyID", "int", ColumnNull.NotNull);
        }

        /// <summary>
        /// Get the query to return rows marked as changed
        /// </summary>
		protected override string GetChangeDetectSourceQueryTemplate()
		{
			// The inner select takes audit log rows of the placeholder owner type that still have
			// DirtyFlag = 1, and groups them by OwnerID, keeping the latest DateChanged as
			// STULastModified. For example, two dirty audit rows for owner 7, dated 10:00 and
			// 11:00, give one row (7, 11:00). The LEFT JOIN then adds the device columns. An owner
			// with no matching device row still appears, with null device columns.
			string queryTemplate = @"
                SELECT
                STULastModified,
                __ColumnList__
                FROM
                (
	                SELECT OwnerID, Max(Date) AS STULastModified from
	                (
		                SELECT OwnerID, DateChanged as Date FROM [tbl_LOG_AuditLog]
		                WHERE [tbl_LOG_AuditLog].OwnerTypeID = __OwnerTypeID__
		                AND [tbl_LOG_AuditLog].[DirtyFlag] = 1
	                ) base
	                GROUP BY OwnerID
                ) skeleton
                LEFT JOIN [tbl_DVC_Device] ON [tbl_DVC_Device].[DeviceID] = skeleton.OwnerID";
			return queryTemplate;
		}

		/// <summary>
		/// Returns the Device member of AuditLogParentType for this table.
		/// </summary>
		public override Definitions.AuditLogParentType GetDeviceAuditLogOwnerType()
        {
            return Definitions.AuditLogParentType.Device;
        }

        /// <summary>
        /// Hands the work to the shared ClearDirtyFlagsForResetChangeDetection helper. The query
        /// above selects on the audit log DirtyFlag, not on a column of the device table.
        /// </summary>
        public override void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
            // Generic method to clear audit log for change detect column
            this.ClearDirtyFlagsForResetChangeDetection(connection);
        }

        /// <summary>
        /// The body only calls NoOp.NotRequired, so device rows are not re-marked for a date
        /// window. The table-key version below does update rows.
        /// </summary>
        public override void TagAsChanged(System.Data.Common.DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            FieldView.Utils.NoOp.NotRequired();
        }
    }

    public class TableDefinition_tbl_DVC_TableKey_v1 : TableDefinition_tbl_DVC_TableKey
    {
        public override string GetTableName()
        {
            return "tbl_DVC_TableKey";
        }
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download, upload, use custom method for changed items and no upload for specific to device. Note that override always is specified
            // since every time a get change detect is done the "pages" for the odd id generation needs to be changed and sent to server
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByCustomMethod | SyncOptions.OverwriteServerAlways | SyncOptions.SpecificToDevice;
        }

        // Version: 27/01/2013 Reporting addition Version 2.2 - Redundant column "OrganisationID" removed and new column "DeviceID" added
        protected override void CreateColumnObjects()
        {
            // The key is an int; TableName and DeviceID say which table and device a NextID
            // counter belongs to.
            this.AddColumn("TableKeyID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("TableName", "nvarchar(50)");
            this.AddColumn("DeviceID", "int");
            this.AddColumn("NextID", "int", ColumnNull.NotNull);
            // CleanNextID holds the NextID value last treated as synchronised. The queries in this
            // class count a row as changed whenever the two differ.
            this.AddColumn("CleanNextID", "int", false, false, false);
        }

        // This object has no audit log because of the reliability of the object.  The clean column is used to determine which records should be sent to the device.
        public override void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
            // Example: a row with NextID 150 and CleanNextID 100 becomes CleanNextID 150 and
            // DirtyFlag 0, and the change query no longer returns it. The WHERE clause leaves rows
            // whose two values already match untouched.
            connection.ExecuteCommand("UPDATE [tbl_DVC_TableKey] SET [CleanNextID] = [NextID], [DirtyFlag] = 0 WHERE [CleanNextID] <> [NextID]");
        }

        /// <summary>
        /// Get the query to return rows marked as changed
        /// </summary>
        protected override string GetChangeDetectSourceQueryTemplate()
        {
            // Reads the source table itself and needs no audit log. The only change test is
            // CleanNextID <> NextID, so rows reappear as soon as NextID moves.
            string queryTemplate = @"
                SELECT
                __LastModifiedClause__
                 __ColumnList__
                FROM [__SourceTable__]
                WHERE [CleanNextID] <> [NextID]";
            return queryTemplate;
        }

        // Version 5.7.0
        public override void TagAsChanged(System.Data.Common.DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            // Puts rows whose SyncUTC falls in the inclusive From–To window back into the change
            // set. Setting CleanNextId to 0 makes it differ from any non-zero NextID, so the query
            // above selects them again, and DirtyFlag is set to 1.
            FieldView.Data.DbQueryBuilder builder = new FieldView.Data.DbQueryBuilder(connection,
                @"
                UPDATE [tbl_DVC_TableKey] 
                SET CleanNextId = 0,
                    DirtyFlag = 1
                WHERE [SyncUTC] >= @From
                    AND [SyncUTC] <= @To");
            // Both bounds are passed as parameters through AddDateStringParameter, not
            // concatenated into the SQL text.
            builder.AddDateStringParameter("@From", dateTimeFrom);
            builder.AddDateStringParameter("@To", dateTimeTo);
            builder.ExecuteNonQuery();
        }
    }
    #endregion 1. Device Specific Tables

    #region 2. Common Tables
    public class TableDefinition_tbl_DVC_LastSync_v1 : TableDefinition_tbl_DVC_LastSync
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only for synchronisation times
			return SyncOptions.Download | SyncOptions.SpecificToDevice | SyncOptions.TimeReferenceUTC;
        }
        protected override void CreateColumnObjects()
        {
            // DeviceID is the primary key, so the table holds at most one LastSync row per device.
            this.AddColumn("DeviceID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            this.AddColumn("LastSync", "DateTime");
        }
    }
    #endregion 2. Common Tables
}
