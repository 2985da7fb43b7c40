/*
 * Defines the form template table for schema version 7: a download-only table named
 * tbl_FRM_FormTemplate with 39 columns and FormTemplateID as its single primary key. GetTableName
 * is overridden with a constant, but the base class still reads the version from the class name.
 * As a result, GetTableNameAndVersion gives tbl_FRM_FormTemplate_v7 and the upload table is
 * tbl_SNU_tbl_FRM_FormTemplate_v7.
 */
using System.Collections.Generic;
using System.Data.Common;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplate_v7 : TableDefinition_tbl_FRM_FormTemplate
    {
        #region GetTableName
        /// <summary>
        /// The constant equals what the base class would derive from this class name.
        /// </summary>
        public override string GetTableName()
        {
            string tableName = "tbl_FRM_FormTemplate";
            return tableName;
        }
        #endregion

        #region GetSyncOptions
        /// <summary>
        /// Download alone means no UTC and no timestamp overwrite. So
        /// GetServerLastModifiedColumnName returns LastModified, GetDeviceLastModifedColumnName
        /// returns an empty string, and ResetChangeDetection clears dirty flags instead of deleting
        /// rows.
        /// </summary>
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            TableDefinition.SyncOptions option = TableDefinition.SyncOptions.Download;
            return option;
        }
        #endregion
        #region CreateColumnObjects
        /// <summary>
        /// Columns are numbered from 0 in this order. The two-argument form makes a column nullable
        /// and uploaded, while FormTitle and AnswerReadOnly are declared NOT NULL. This method adds
        /// no DirtyFlag or LastModified column.
        /// </summary>
        protected override void CreateColumnObjects()
        {

            // Matches the name GetIdentityColumnName derives: tbl_FRM_FormTemplate without its
            // first eight characters, plus ID.
            AddColumn("FormTemplateID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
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
        #endregion

        #region GetIndexDefinitions
        /// <summary>
        /// Of these five indexes only the ParentID one is marked Both. CreateIndexes skips the four
        /// marked SQLCe, so it creates only ixtbl_FRM_Template_ParentID.
        /// </summary>
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> IndexDefinitions = new List<IndexDefinition>();
            IndexDefinitions.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_FormTemplateLinkID", "FormTemplateLinkID", DbEngineType.SQLCe));
            IndexDefinitions.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_SortOrder", "SortOrder", DbEngineType.SQLCe));
            IndexDefinitions.Add(new IndexDefinition("ixtbl_FRM_FormType_tbl_FRM_FormTemplate_FK1", "FormTypeID", DbEngineType.SQLCe));
            IndexDefinitions.Add(new IndexDefinition("ixtbl_FRM_QuestionType_tbl_FRM_FormTemplate_FK1", "QuestionTypeID", DbEngineType.SQLCe));
            IndexDefinitions.Add(new IndexDefinition("ixtbl_FRM_Template_ParentID", "ParentID", DbEngineType.Both));
            return IndexDefinitions;
        }
        #endregion
    }
}
