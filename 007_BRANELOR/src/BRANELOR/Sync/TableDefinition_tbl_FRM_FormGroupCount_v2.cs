using System;
using System.Collections.Generic;
using FieldView.Utils;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Per-form group counts. Changes are detected by comparing current counts with the counts
    /// saved at the last sync.
    /// </summary>
    public class TableDefinition_tbl_FRM_FormGroupCount_v2 : TableDefinition_tbl_FRM_FormGroupCount
    {
        public override string GetTableName()
        {
            //We use the TableDefintion_tbl_FRM_FormGroupCount in order to reuse the
            //merge logic
            return "tbl_FRM_FormGroupCount";
        }

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // OverwriteServerAlways: an uploaded row replaces the server row whatever its
            // timestamp.
            return TableDefinition.SyncOptions.Download
                | TableDefinition.SyncOptions.Upload
                | TableDefinition.SyncOptions.ChangesByCustomMethod
                | TableDefinition.SyncOptions.OverwriteServerAlways
                ;
        }
        
        protected override void CreateColumnObjects()
        {
            AddColumn("FormGroupCountID", "nvarchar(20)", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            AddColumn("FormTemplateID", "int", TableDefinition.ColumnNull.NotNull);
            AddColumn("FormID", "nvarchar(20)", TableDefinition.ColumnNull.NotNull);
            AddColumn("AnswerCount", "int");
            AddColumn("ActionCount", "int", TableDefinition.ColumnNull.NotNull); 

            // The Clean* columns default to -1. A new row therefore never matches its real count
            // (0 or more) and is uploaded on the next sync.
            AddColumn("CleanAnswerCount", "int", true, false, false)
                .AddDefault(-1);
            AddColumn("CleanActionCount", "int", false, false, false)
                .AddDefault(-1);

            this.AddDirtyFlagColumn();
        }

        //This helper returns the correct type of the Primary Key column (if it has one). 
        //If the table has no primary key column then you should override this with return null;
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        protected override string GetChangeDetectSourceQueryTemplate()
        {
            // A row is changed if it is flagged dirty or either count has moved since the last
            // reset. For example, CleanAnswerCount 3 with AnswerCount 4 gets uploaded.
            const string query = @"
                SELECT
                __LastModifiedClause__
                 __ColumnList__
                FROM [__SourceTable__]
                WHERE [DirtyFlag] = 1
                    OR [CleanAnswerCount] <> [AnswerCount]
                    OR [CleanActionCount] <> [ActionCount]";

            return query;
        }

        public override void ResetChangeDetection(BRANELOR.Data.DBConnection connection)
        {
            //Reset the clean answer count and clean action count to the current state (as well as DirtyFlag). 
            //This is how we keep track of when anything changes - each time we sync if the FormGroupCount row differs
            //it'll get uploaded & refreshed
            string query = @"
                UPDATE [tbl_FRM_FormGroupCount] 
                SET [DirtyFlag] = 0, 
                    [CleanAnswerCount] = [AnswerCount], 
                    [CleanActionCount] = [ActionCount] 
                WHERE [DirtyFlag] = 1
                    OR [CleanAnswerCount] <> [AnswerCount]
                    OR [CleanActionCount] <> [ActionCount]";

            connection.ExecuteCommand(query);
        }

        public override List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<TableDefinition.IndexDefinition> result = new List<TableDefinition.IndexDefinition>();
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_FormGroupCount_FormID", "FormID", DbEngineType.Both));
            result.Add(new TableDefinition.IndexDefinition("ixtbl_FRM_FormGroupCount_FormTemplateID", "FormTemplateID", DbEngineType.Both));
            return result;
        }

        public override void TagAsChanged(System.Data.Common.DbConnection connection, DateTime dateTimeFrom, DateTime dateTimeTo)
        {
            //This table is LastModified filtered, and will therefore have ChangeStamps attached
            NoOp.NotRequired();
        }
    }
}
