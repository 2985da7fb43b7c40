/*
 * Assigns each obretia device table a processing-group number for three sync phases: server change
 * detection, device merge and server merge. A shared base class also holds helpers for patching
 * the database and writing audit logs. Each table class has three static methods. Some return a
 * fixed number; others take another table's number plus one, or the Max of several plus one, so
 * changing one table's number shifts every table computed from it. The SQLite patch creates lookup
 * indexes and then adds VisibleOnDevice columns. Audit tagging first reads the matching rows, then
 * reserves a block of audit log ids for that count, then inserts one record per row.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Base for the obretia device tables. Each subclass declares processing groups for server
    /// change detection, device merge and server merge. A table that must follow another is given
    /// that table's group plus one, so it always lands in a later group.
    /// </summary>
    public class TableDefinitionDeviceObretia : TableDefinitionDevice
    {
        /// <summary>
        /// Nests two Math.Max calls to get the largest of three group numbers; for example (2, 5,
        /// 3) gives Max(Max(2, 5), 3) = 5.
        /// </summary>
        protected static int Max(int a, int b, int c)
        {
            return Math.Max(Math.Max(a, b), c);
        }

        /// <summary>
        /// Takes the larger of each pair, then the larger of the two results. When ElementRect
        /// passes four 1s this yields 1, and its caller adds 1 to reach group 2.
        /// </summary>
        protected static int Max(int a, int b, int c, int d)
        {
            return Math.Max(Math.Max(a, b), Math.Max(c, d));
        }

        /// <summary>
        /// Only a database file whose name contains "obretia.sdf" (ignoring case) on the SQLite
        /// engine is patched. Any other file or engine is left untouched.
        /// </summary>
        internal static void ApplyPatches(BRANELOR.Data.DBConnection connection, DbEngineType engineType)
        {
            // The test is a substring match on the lower-cased file name, so a name such as
            // "Data\MyObretia.SDF.bak" also qualifies, since it lower-cases to text containing
            // "obretia.sdf".
            if (connection.GetFileName().ToLowerInvariant().Contains("obretia.sdf"))
            {
                // The engine check sits inside the file-name check, so an obretia file on another
                // engine receives neither the indexes nor the column patch.
                if (engineType == DbEngineType.SQLite)
                {
                    // Every statement uses CREATE INDEX IF NOT EXISTS, so ApplyPatches can run
                    // again on an already patched database without failing on duplicate index
                    // names. ExecuteScalar is used only to run the statement, and its result is
                    // ignored.
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idxtbl_DOC_Document_ParentID] ON tbl_DOC_Document (ParentID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idxtbl_CMT_Comment_OwnerID] ON tbl_CMT_Comment (OwnerID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idxtbl_MDA_Media_OwnerID] ON tbl_MDA_Media (OwnerID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idxtbl_TSK_Task_TaskParentID] ON tbl_TSK_Task (TaskParentID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idx_tbl_GEO_ElementRect_ElementImageID] ON tbl_GEO_ElementRect (ElementImageID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idx_tbl_GEO_Element_CalibratedElementImageID] ON tbl_GEO_Element (CalibratedElementImageID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idx_tbl_GEO_ElementCalibration_ElementID] ON tbl_GEO_ElementCalibration (ElementID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idx_FRM_Form_FormParentID] ON tbl_FRM_Form (FormParentID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idxtbl_TSK_Task_ElementImageID] ON tbl_TSK_Task (ElementImageID)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idxtbl_FRM_FormTemplate_FormTemplateLinkID] ON tbl_FRM_FormTemplate (FormTemplateLinkID)");
                    // These three indexes cover the DirtyFlag column on tasks, media and required
                    // questions. Queries that filter those tables by DirtyFlag can then use an
                    // index instead of scanning the table.
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idx_tbl_TSK_Task_DirtyFlag] ON tbl_TSK_Task (DirtyFlag)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idx_tbl_MDA_Media_DirtyFlag] ON tbl_MDA_Media (DirtyFlag)");
                    connection.ExecuteScalar("CREATE INDEX IF NOT EXISTS [idx_tbl_FRM_RequiredQuestion_DirtyFlag] ON tbl_FRM_RequiredQuestion (DirtyFlag)");
                    // The column patch runs last and only in this SQLite branch. It is passed the
                    // underlying DbConnection from GetDbConnection rather than the BRANELOR
                    // wrapper, because that is the type the schema helper takes.
                    ApplyVisibleOnDeviceColumnPatches(connection.GetDbConnection());
                }
            }
        }

        /// <summary>
        /// Unlike ApplyPatches, this public method does no file-name or engine check of its own. It
        /// hands the connection straight to SqLiteSchemaUtils, so a direct caller must supply a
        /// connection that helper can work with.
        /// </summary>
        public static void ApplyVisibleOnDeviceColumnPatches(DbConnection connection)
        {
            var schemaUtils = new FieldViewSync.Data.SqLiteSchemaUtils();
            // Both tables get a column with the same name and the same "bit null" type, so code
            // reading VisibleOnDevice can treat forms and tasks alike.
            schemaUtils.CreateColumnIfAbsent(connection, "tbl_FRM_Form", "VisibleOnDevice", "bit null");
            schemaUtils.CreateColumnIfAbsent(connection, "tbl_TSK_Task", "VisibleOnDevice", "bit null");
        }

        /// <summary>
        /// Holds one row read by GetRecoveryItemIdAndUserIds: the item id from the caller-named id
        /// column, the UserID, and the row's SyncUtc.
        /// </summary>
        internal class RecoveryInfo
        {
            public string ItemId { get; set; }
            public int UserId { get; set; }
            /// <summary>
            /// Kept as the string the reader returned rather than parsed. TagAuditLogAsChanged
            /// copies it unchanged into the audit record's DateChanged.
            /// </summary>
            public string SyncUtc { get; set; }
        }

        /// <summary>
        /// Writes one audit log record for each row of tableName whose SyncUTC lies within the
        /// given range. idColumnName supplies OwnerId, ownerTypeId is cast to int for OwnerTypeId,
        /// and auditDescription becomes ActionDesc for every record.
        /// </summary>
        protected static void TagAuditLogAsChanged(System.Data.Common.DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo, Definitions.AuditLogParentType ownerTypeId, string auditDescription, string idColumnName, string tableName)
        {
            // Taken once before the loop, so every record from one call shares the same SyncUtc.
            // Each record's DateChanged instead keeps its source row's own SyncUtc.
            DateTime newSyncUtc = DateTime.UtcNow;
            
            // Get the Item Id's and User Id's within the specified date times
            List<RecoveryInfo> recoveryItemIdAndUserIds = GetRecoveryItemIdAndUserIds(connection, dateTimeFrom, dateTimeTo, idColumnName, tableName);
            // Reads the rows first, so that the count is known, then reserves that many audit log
            // ids in one call. The returned value is used as the first suffix. With zero matching
            // rows, a count of 0 is passed and the loop inserts nothing.
            int index = FieldViewSync.DeviceDatabaseHelper.TblDvcTableKey.IncrementNextId(connection, "tbl_LOG_AuditLog", recoveryItemIdAndUserIds.Count);
            // The device id becomes the prefix of every generated AuditLogId and is also stored in
            // each record's DeviceId.
            int deviceId = FieldViewSync.DeviceDatabaseHelper.TblDvcDevice.GetDeviceId(connection);

            // Create an audit log for every item id that falls within the user's date range
            foreach (RecoveryInfo recoveryItem in recoveryItemIdAndUserIds)
            {
                // Combines the device id and the running index. For example, with deviceId 7, a
                // first index of 120 and three rows, the ids are "7.120", "7.121" and "7.122".
                string auditLogId = string.Format("{0}.{1}", deviceId, index);
                index++;
                var record = new FieldViewSync.DeviceDatabaseHelper.TblLogAuditLog.Record()
                {
                    AuditLogId = auditLogId,
                    OwnerId = recoveryItem.ItemId,
                    OwnerTypeId = (int)ownerTypeId,
                    UserId = recoveryItem.UserId,
                    DateChanged = recoveryItem.SyncUtc,
                    ActionDesc = auditDescription,
                    DeviceId = deviceId,
                    DirtyFlag = true,
                    SyncUtc = newSyncUtc
                };

                // Each record is inserted separately, in the order the reader returned the rows,
                // with DirtyFlag set on every one.
                FieldViewSync.DeviceDatabaseHelper.TblLogAuditLog.Insert(connection, record);
            }
        }

        // Get the Item Id's and User Id's within the specified date times
        private static List<RecoveryInfo> GetRecoveryItemIdAndUserIds(DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo, string idColumnName, string tableName)
        {
            // The list starts empty, so when no row matches the range the caller receives an empty
            // list rather than null.
            List<RecoveryInfo> recoveryItems = new List<RecoveryInfo>();
            // Table and column names cannot be SQL parameters, so the @@ placeholders are replaced
            // textually by Substitute. The two dates are bound as date-string parameters. The
            // range is inclusive at both ends because the query uses >= and <=.
            using (var reader = new FieldView.Data.DbQueryBuilder(connection, @"
                SELECT [@@IdColumnName], [UserID], [SyncUtc]
                FROM [@@Table]
                WHERE [SyncUTC] >= @From
                AND [SyncUTC] <= @To")
                .Substitute("@@IdColumnName", idColumnName)
                .Substitute("@@Table", tableName)
                .AddDateStringParameter("@From", dateTimeFrom)
                .AddDateStringParameter("@To", dateTimeTo)
                .ExecuteQueryGetDataReader())
            {
                // Columns are read by position, so the select order (id, UserID, SyncUtc) must
                // match. The id column is read with GetString and UserID with GetInt32, which
                // fixes the types each source table must hold.
                while (reader.Read())
                {
                    var recoveryItem = new RecoveryInfo
                    {
                        ItemId = reader.GetString(0),
                        UserId = reader.GetInt32(1),
                        SyncUtc = reader.GetString(2)
                    };

                    recoveryItems.Add(recoveryItem);
                }
            }

            return recoveryItems;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// All three phases are fixed numbers. Its server merge group 10 places it just below
    /// ORG_Person's 11.
    /// </summary>
    public abstract class TableDefinition_tbl_CMT_Comment : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 10;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection follows FormTemplate. Form is 1, so FormTemplate is 1 + 1 = 2, and this
    /// table is 2 + 1 = 3. CustomVariableDetail builds on this value in turn.
    /// </summary>
    public abstract class TableDefinition_tbl_CVA_CustomVariable : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_FormTemplate.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return -1;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is CustomVariable's 3 plus one, giving 4. Server merge returns -1, the same
    /// as CustomVariable.
    /// </summary>
    public abstract class TableDefinition_tbl_CVA_CustomVariableDetail : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_CVA_CustomVariable.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return -1;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Heads a chain of change-detection groups that starts from FormTemplate. This table is 2 + 1
    /// = 3, ConfigurationDetail is 4, DistributionList is 5 and DistributionListRecipient is 6. All
    /// four share server merge group 41.
    /// </summary>
    public abstract class TableDefinition_tbl_DIS_DistributionConfiguration : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_FormTemplate.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 41;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is DistributionConfiguration's 3 plus one, giving 4, which DistributionList
    /// then extends.
    /// </summary>
    public abstract class TableDefinition_tbl_DIS_DistributionConfigurationDetail : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_DIS_DistributionConfiguration.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 41;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is ConfigurationDetail's 4 plus one, giving 5. DistributionListRecipient
    /// follows it at 6.
    /// </summary>
    public abstract class TableDefinition_tbl_DIS_DistributionList : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_DIS_DistributionConfigurationDetail.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 41;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// The last link in the distribution chain: change detection is DistributionList's 5 plus one,
    /// giving 6.
    /// </summary>
    public abstract class TableDefinition_tbl_DIS_DistributionListRecipient : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_DIS_DistributionList.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 41;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Every phase returns group 1, and no computation is involved.
    /// </summary>
    public abstract class TableDefinition_tbl_DOC_Document : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 7 falls between AuditLogDetail at 5 and DVC_TableKey at 8.
    /// </summary>
    public abstract class TableDefinition_tbl_DVC_Device : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 7;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Fixed at group 1 for all three phases.
    /// </summary>
    public abstract class TableDefinition_tbl_DVC_LastSync : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 8 comes right after DVC_Device's 7.
    /// </summary>
    public abstract class TableDefinition_tbl_DVC_TableKey : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 8;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Its change-detection value 1 is the root for FormAnswer and RequiredQuestion (each 2), for
    /// FormTemplate (2) and everything built on it, and for MDA_Media. Its server merge group 47
    /// feeds MDA_Media's server merge. Changing either number therefore shifts those tables.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_Form : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 47;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is Form's 1 plus one, giving 2. Its server merge group 45 is also read by
    /// MDA_Media, which takes the larger of this and Form's 47.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormAnswer : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_Form.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 45;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 46 lies between FormAnswer's 45 and Form's 47.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormGroupCount : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 46;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is FormTemplate's 2 plus one, giving 3. Server merge returns 0, the same
    /// value as SEC_UserAccount.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormTemplateBlob : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_FormTemplate.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 0;
        }
    }
}
namespace BRANELOR.Sync
{

    /// <summary>
    /// Server merge group 39 sits between QuestionType's 38 and FormTemplateElementClass's 40.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormDefaultAnswer : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 39;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is Form's 1 plus one, giving 2. Five tables read this value and add one,
    /// landing at 3: CustomVariable, DistributionConfiguration, FormTemplateBlob, FormType and
    /// RequiredQuestionTemplate.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormTemplate : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_Form.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 33;
        }

    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 40 sits just above FormDefaultAnswer's 39.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormTemplateElementClass : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 40;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 34 follows FormTemplate's 33 and precedes PredefinedAnswer's 35.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormTemplateTree : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 34;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is FormTemplate's 2 plus one, giving 3. Server merge group 32 sits just
    /// below FormTemplate's 33.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_FormType : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_FormTemplate.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 32;
        }
    }
}

namespace BRANELOR.Sync
{
    /// <summary>
    /// Its device merge value 1 is read by PredefinedAnswerGroup, which adds one. Its server merge
    /// group 35 is below PredefinedAnswerGroup's 36 and PredefinedAnswerAction's 37.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_PredefinedAnswer : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 35;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 37 follows PredefinedAnswerGroup's 36.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_PredefinedAnswerAction : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 37;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// The device merge group is computed rather than fixed: PredefinedAnswer's 1 plus one gives 2,
    /// placing this table after PredefinedAnswer during device merge.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_PredefinedAnswerGroup : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return TableDefinition_tbl_FRM_PredefinedAnswer.GetProcessingGroupForDeviceMerge() + 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 36;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 38 follows PredefinedAnswerAction's 37.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_QuestionType : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 38;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is Form's 1 plus one, giving 2. Server merge stays at group 1.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_RequiredQuestion : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_Form.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }

    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is FormTemplate's 2 plus one, giving 3. Server merge is group 1, the same
    /// as RequiredQuestion.
    /// </summary>
    public abstract class TableDefinition_tbl_FRM_RequiredQuestionTemplate : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_FRM_FormTemplate.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 1;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Its change-detection value 1 is the base for ElementCalibration, ElementTree and
    /// PRJ_ElementProcess, each of which becomes 2. Its device merge value is one of the four
    /// inputs to ElementRect's device merge.
    /// </summary>
    public abstract class TableDefinition_tbl_GEO_Element : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 44;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is ElementImage's 1 plus one, giving 2. Server merge group 65 follows
    /// ElementCalibration's 64.
    /// </summary>
    public abstract class TableDefinition_tbl_GEO_ElementAnchor : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_GEO_ElementImage.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 65;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is GEO_Element's 1 plus one, giving 2. Its device merge value feeds
    /// ElementRect. Server merge group 64 follows ElementImage's 62.
    /// </summary>
    public abstract class TableDefinition_tbl_GEO_ElementCalibration : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_GEO_Element.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 64;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 21 follows SEC_CustomRight's 20.
    /// </summary>
    public abstract class TableDefinition_tbl_GEO_ElementClassification : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 21;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Its change-detection value is the base for ElementAnchor, and its device merge value is an
    /// input to ElementRect. Server merge group 62 follows RPT_Distribution's 61.
    /// </summary>
    public abstract class TableDefinition_tbl_GEO_ElementImage : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 62;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// The only GEO table whose device merge group is computed from other tables. Its server merge
    /// group 67 is the highest shown.
    /// </summary>
    public abstract class TableDefinition_tbl_GEO_ElementRect : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        /// <summary>
        /// Takes the largest device merge group among Calibration, Tree, Element and Image, then
        /// adds one. All four are currently 1, giving 2. Raising any one of them to, say, 3 would
        /// move this table to 4.
        /// </summary>
        public static int GetProcessingGroupForDeviceMerge()
        {
            return Max(
                TableDefinition_tbl_GEO_ElementCalibration.GetProcessingGroupForDeviceMerge(),
                TableDefinition_tbl_GEO_ElementTree.GetProcessingGroupForDeviceMerge(),
                TableDefinition_tbl_GEO_Element.GetProcessingGroupForDeviceMerge(),
                TableDefinition_tbl_GEO_ElementImage.GetProcessingGroupForDeviceMerge()) + 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 67;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is GEO_Element's 1 plus one, giving 2. Its device merge value is one of
    /// ElementRect's inputs.
    /// </summary>
    public abstract class TableDefinition_tbl_GEO_ElementTree : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_GEO_Element.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 14;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 4 places it directly before AuditLogDetail's 5. TagAuditLogAsChanged
    /// inserts into the tbl_LOG_AuditLog table.
    /// </summary>
    public abstract class TableDefinition_tbl_LOG_AuditLog : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 4;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 5 comes right after AuditLog's 4.
    /// </summary>
    public abstract class TableDefinition_tbl_LOG_AuditLogDetail : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 5;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 2 is the lowest positive server group among the LOG tables.
    /// </summary>
    public abstract class TableDefinition_tbl_LOG_ExceptionLog : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 2;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 3 falls between ExceptionLog's 2 and AuditLog's 4.
    /// </summary>
    public abstract class TableDefinition_tbl_LOG_Logins : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 3;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 15 falls between GEO_ElementTree's 14 and SEC_User's 16.
    /// </summary>
    public abstract class TableDefinition_tbl_ORG_Organisation : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 15;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 29 is one below PackageTrade's 30 and one above ORG_Trade's 28.
    /// </summary>
    public abstract class TableDefinition_tbl_ORG_Package : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 29;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 30 follows both ORG_Package at 29 and ORG_Trade at 28.
    /// </summary>
    public abstract class TableDefinition_tbl_ORG_PackageTrade : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 30;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 11 comes just before ProjectPerson's 12.
    /// </summary>
    public abstract class TableDefinition_tbl_ORG_Person : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 11;
        }
    }
}
namespace BRANELOR.Sync
{

    /// <summary>
    /// Server merge group 28 precedes ORG_Package's 29 and PackageTrade's 30.
    /// </summary>
    public abstract class TableDefinition_tbl_ORG_Trade : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 28;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is GEO_Element's 1 plus one, giving 2. Server merge group 13 is the same
    /// number PRJ_Project uses.
    /// </summary>
    public abstract class TableDefinition_tbl_PRJ_ElementProcess : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_GEO_Element.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 13;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 13 is shared with PRJ_ElementProcess and follows ProjectPerson's 12.
    /// </summary>
    public abstract class TableDefinition_tbl_PRJ_Project : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 13;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 26 sits below ORG_Trade's 28.
    /// </summary>
    public abstract class TableDefinition_tbl_PRJ_TaskTypeFields : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 26;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 12 lies between ORG_Person's 11 and PRJ_Project's 13.
    /// </summary>
    public abstract class TableDefinition_tbl_PRJ_ProjectPerson : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 12;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Both its change-detection and server merge groups are computed, so this table moves whenever
    /// the form or task tables it follows change.
    /// </summary>
    public abstract class TableDefinition_tbl_MDA_Media : TableDefinitionDeviceObretia
    {
        /// <summary>
        /// Takes the largest of the Form, FormAnswer, TSK_Task and TSK_ProcessTasks groups, then
        /// adds one. FormAnswer is 2, so the result is at least 3 whatever the task tables return.
        /// </summary>
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return Max(
                TableDefinition_tbl_FRM_Form.GetProcessingGroupForServerChangeDetect(),
                TableDefinition_tbl_FRM_FormAnswer.GetProcessingGroupForServerChangeDetect(),
                TableDefinition_tbl_TSK_Task.GetProcessingGroupForServerChangeDetect(),
                TableDefinition_tbl_TSK_ProcessTasks.GetProcessingGroupForServerChangeDetect()) + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        /// <summary>
        /// Takes the larger of Form's 47 and FormAnswer's 45 and adds one. Max(47, 45) + 1 = 48,
        /// which places it after both.
        /// </summary>
        public static int GetProcessingGroupForServerMerge()
        {
            return Math.Max(TableDefinition_tbl_FRM_Form.GetProcessingGroupForServerMerge(), TableDefinition_tbl_FRM_FormAnswer.GetProcessingGroupForServerMerge()) + 1;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 61 comes just before GEO_ElementImage's 62.
    /// </summary>
    public abstract class TableDefinition_tbl_RPT_Distribution : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 61;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 20 follows SEC_Right's 19.
    /// </summary>
    public abstract class TableDefinition_tbl_SEC_CustomRight : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 20;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 19 follows RightRole's 18 and precedes CustomRight's 20.
    /// </summary>
    public abstract class TableDefinition_tbl_SEC_Right : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 19;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Server merge group 18 is the first of the SEC rights tables, ahead of SEC_Right and
    /// SEC_CustomRight.
    /// </summary>
    public abstract class TableDefinition_tbl_SEC_RightRole : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 18;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Its change-detection value 1 is the base for SEC_UserAccount. Server merge group 16 follows
    /// ORG_Organisation's 15.
    /// </summary>
    public abstract class TableDefinition_tbl_SEC_User : TableDefinitionDeviceObretia
    {

        public static int GetProcessingGroupForServerChangeDetect()
        {
            return 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 16;
        }
    }
}
namespace BRANELOR.Sync
{
    /// <summary>
    /// Change detection is SEC_User's 1 plus one, giving 2. Server merge returns 0, the same as
    /// FormTemplateBlob.
    /// </summary>
    public abstract class TableDefinition_tbl_SEC_UserAccount : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_SEC_User.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return 1;
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return 0;
        }
    }
}
