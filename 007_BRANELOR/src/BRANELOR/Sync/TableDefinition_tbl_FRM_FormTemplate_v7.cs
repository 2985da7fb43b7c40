/*
 * Declares version 7 of the form template table as a download-only table, with its columns and
 * indexes built on the base TableDefinition helpers. The base constructor calls
 * CreateColumnObjects, so every column exists as soon as an instance is made. Each column's index
 * follows the order of its AddColumn call. The table name is fixed here, and the version number
 * comes from the "_v7" suffix of the class name.
 */
using System;
using System.Collections.Generic;
using BRANELOR.Data;
using FieldViewSync.Shared;
namespace BRANELOR.Sync
{
    /// <summary>
    /// 
    /// YOU MUST NOT DELETE OR MODIFY THIS CLASS - DOING SO WILL MAKE IT IMPOSSIBLE TO SYNCHRONISE CLIENTS WITH VERSIONS EARLIER THAN THIS
    /// In theory, this class will never change, 
    /// unless we find something erroneous, like bugs which need fixing
    /// </summary>
    public class TableDefinition_tbl_FRM_FormTemplate_v7 : TableDefinition_tbl_FRM_FormTemplate
    {
        /// <summary>
        /// Table Name
        /// </summary>
        public override string GetTableName()
        {
            // Returns a fixed name instead of the base's parsing of the class name. Derived names
            // build on it: GetTableVersion parses 7 from the class name, so GetDownloadTableName
            // gives "tbl_SND_tbl_FRM_FormTemplate_v7".
            return "tbl_FRM_FormTemplate";
        }

        /// <summary>
        /// Sync options
        /// </summary>
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Download only: without Upload, the constructor's OverwriteServer check under the
            // debugger is skipped. Without ChangesByDirtyFlag, no DirtyFlag column is needed.
            // Because TimeReferenceUTC is not set, GetServerLastModifiedColumnName returns
            // "LastModified".
            return TableDefinition.SyncOptions.Download;
        }

        /// <summary>
        /// Column definitions
        /// </summary>
        protected override void CreateColumnObjects()
        {
            // Added first, so it gets column index 0 and becomes the only entry in
            // _primaryKeyColumns, giving the table a non-composite key.
            AddColumn("FormTemplateID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // The two-argument overload makes a nullable, non-key, uploaded column.
            AddColumn("ShortQuestion", "nvarchar(200)");
            AddColumn("LongQuestion", "nvarchar(4000)");
            AddColumn("ParentID", "int");
            AddColumn("SortOrder", "int");
            AddColumn("AnswerRequired", "bit");
            AddColumn("MultiAnswer", "bit");
            AddColumn("OrganisationID", "int");
            AddColumn("Multiselect", "bit");
            AddColumn("QuestionTypeID", "int");
            AddColumn("FormTemplateNodeTypeID", "int");
            AddColumn("Version", "nvarchar(25)");
            AddColumn("InternalVersion", "int");
            AddColumn("ActionTaskTypeID", "int");
            AddColumn("StartDate", "datetime");
            AddColumn("FinishDate", "datetime");
            AddColumn("FormTypeID", "int");
            AddColumn("PredefinedAnswer", "bit");
            AddColumn("PredefinedAnswerGroupID", "int");
            AddColumn("DefaultAnswer", "nvarchar(100)");
            AddColumn("GoodAnswer", "nvarchar(100)");
            AddColumn("Searchable", "bit");
            AddColumn("FormTemplateLinkID", "int");
            AddColumn("QuestionCount", "int");
            AddColumn("ChooseLocation", "bit");
            AddColumn("DefaultElementID", "int");
            AddColumn("WorkFlowTemplateID", "int");
            AddColumn("AllowOther", "bit");
            AddColumn("TasksClosedBeforeFormClosed", "bit");
            AddColumn("RequiredQuestionCount", "int");
            // This overload takes the null choice explicitly; the column is non-key and uploaded.
            AddColumn("FormTitle", "bit", ColumnNull.NotNull);
            AddColumn("PredefinedAnswerCount", "int");
            AddColumn("BarcodePrefix", "nvarchar(10)", ColumnNull.AllowNull);

            AddColumn("SQLQuery_Device", "nvarchar(1500)", ColumnNull.AllowNull);
            AddColumn("SQLQuery_Android", "nvarchar(1500)", ColumnNull.AllowNull);
			AddColumn("AllowMarkGood", "bit", ColumnNull.AllowNull);
            AddColumn("CalculationExpression", "nvarchar(4000)", ColumnNull.AllowNull);
            AddColumn("FormatExpression", "nvarchar(4000)", ColumnNull.AllowNull);
            AddColumn("AnswerReadOnly", "bit", ColumnNull.NotNull);
        }


        /// <summary>
        /// Index definitions
        /// </summary>
        /// <returns></returns>
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> list = new List<IndexDefinition>();
            // CreateIndexes only builds definitions marked Both or SQLite, so the four SQLCe
            // entries are skipped.
            list.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_FormTemplateLinkID", "FormTemplateLinkID", DbEngineType.SQLCe));
            list.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_SortOrder", "SortOrder", DbEngineType.SQLCe));
            list.Add(new IndexDefinition("ixtbl_FRM_FormType_tbl_FRM_FormTemplate_FK1", "FormTypeID", DbEngineType.SQLCe));
            list.Add(new IndexDefinition("ixtbl_FRM_QuestionType_tbl_FRM_FormTemplate_FK1", "QuestionTypeID", DbEngineType.SQLCe));
            // Marked Both, so this ParentID index is the only one CreateIndexes creates.
            list.Add(new IndexDefinition("ixtbl_FRM_Template_ParentID", "ParentID", DbEngineType.Both));
            return list;
        }
    }
}
