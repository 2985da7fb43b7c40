using System;
using System.Collections.Generic;
using FieldView.Utils;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Required-question state per form. Changes are found through the dirty flag, and times are in
    /// UTC.
    /// </summary>
    public class TableDefinition_tbl_FRM_RequiredQuestion_v1 : TableDefinition_tbl_FRM_RequiredQuestion
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Uses ChangesByDirtyFlag, so the sync engine itself selects and clears the dirty
            // rows.
            return TableDefinition.SyncOptions.Download
                | TableDefinition.SyncOptions.Upload
                | TableDefinition.SyncOptions.ChangesByDirtyFlag
                | TableDefinition.SyncOptions.OverwriteServerByTimestamp
                | TableDefinition.SyncOptions.TimeReferenceUTC
                ;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("RequiredQuestionID", "nvarchar(20)", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("FormID", "nvarchar(20)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("FormTemplateID", "int", TableDefinition.ColumnNull.AllowNull);
            AddColumn("Answered", "bit", TableDefinition.ColumnNull.AllowNull);
            AddColumn("Enabled", "bit", TableDefinition.ColumnNull.AllowNull);
            // Deleted defaults to false, so rows inserted without it read as not deleted.
            AddColumn("Deleted", "bit", false, false, true).AddDefault(false);
            AddSyncUTCColumn();
            AddDirtyFlagColumn();
        }

        //This helper returns the correct type of the Primary Key column (if it has one). 
        //If the table has no primary key column then you should override this with return null;
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<TableDefinition.IndexDefinition>();
            result.Add(new TableDefinition.IndexDefinition("Ixttbl_FRM_RequiredQuestionFormId", "FormID", DbEngineType.Both));
            return result;
        }

        public override void TagAsChanged(System.Data.Common.DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            //This table is UTCAndDirtyFlag filtered, and will therefore have UTC TimeStamps/DirtyFlags.
            //Updating DirtyFlag by hand will cause a data integrity exception
            NoOp.NotRequired();
        }
    }
}
