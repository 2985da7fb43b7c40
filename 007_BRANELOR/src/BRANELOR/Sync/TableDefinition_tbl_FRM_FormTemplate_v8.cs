/*
 * Declares version 8 of the form template table for sync. The table is named explicitly, is
 * download-only, and is keyed by the integer FormTemplateID. Most columns are added without a
 * nullability argument and take whatever the two-argument AddColumn overload applies, while a few
 * state NotNull or AllowNull outright. GetIndexDefinitions returns five single-column indexes:
 * four for SQL CE and one flagged Both.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplate_v8 : TableDefinition_tbl_FRM_FormTemplate
    {
        public override String GetTableName()
        {
            return "tbl_FRM_FormTemplate";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }


        protected override void CreateColumnObjects()
        {
            // Define the table columns:
            // ID Column:
            base.AddColumn("FormTemplateID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            // From here until FormTitle, columns pass no nullability, so their null rule comes
            // from the shorter AddColumn overload rather than being set here.
            base.AddColumn("ShortQuestion", "nvarchar(200)");
            base.AddColumn("LongQuestion", "nvarchar(4000)");
            base.AddColumn("ParentID", "int");
            base.AddColumn("SortOrder", "int");
            base.AddColumn("AnswerRequired", "bit");
            base.AddColumn("MultiAnswer", "bit");
            base.AddColumn("OrganisationID", "int");
            base.AddColumn("Multiselect", "bit");
            base.AddColumn("QuestionTypeID", "int");
            base.AddColumn("FormTemplateNodeTypeID", "int");
            base.AddColumn("Version", "nvarchar(25)");
            base.AddColumn("InternalVersion", "int");
            base.AddColumn("ActionTaskTypeID", "int");
            base.AddColumn("StartDate", "datetime");
            base.AddColumn("FinishDate", "datetime");
            base.AddColumn("FormTypeID", "int");
            base.AddColumn("PredefinedAnswer", "bit");
            base.AddColumn("PredefinedAnswerGroupID", "int");
            base.AddColumn("DefaultAnswer", "nvarchar(100)");
            base.AddColumn("GoodAnswer", "nvarchar(100)");
            base.AddColumn("Searchable", "bit");
            base.AddColumn("FormTemplateLinkID", "int");
            base.AddColumn("QuestionCount", "int");
            base.AddColumn("ChooseLocation", "bit");
            base.AddColumn("DefaultElementID", "int");
            base.AddColumn("WorkFlowTemplateID", "int");
            base.AddColumn("AllowOther", "bit");
            base.AddColumn("TasksClosedBeforeFormClosed", "bit");
            base.AddColumn("RequiredQuestionCount", "int");
            // Besides the key, FormTitle is one of three columns declared NotNull, along with
            // AnswerReadOnly and UseThumbnailMediaOnDevice further down.
            base.AddColumn("FormTitle", "bit", ColumnNull.NotNull);
            base.AddColumn("PredefinedAnswerCount", "int");
            // From BarcodePrefix on, nullable columns state AllowNull explicitly instead of
            // relying on the overload default.
            base.AddColumn("BarcodePrefix", "nvarchar(10)", ColumnNull.AllowNull);
            base.AddColumn("SQLQuery_Device", "nvarchar(1500)", ColumnNull.AllowNull);
            base.AddColumn("SQLQuery_Android", "nvarchar(1500)", ColumnNull.AllowNull);
            base.AddColumn("AllowMarkGood", "bit", ColumnNull.AllowNull);
            base.AddColumn("CalculationExpression", "nvarchar(4000)", ColumnNull.AllowNull);
            base.AddColumn("FormatExpression", "nvarchar(4000)", ColumnNull.AllowNull);
            // A second required bit column after a run of nullable ones, so a row missing it
            // cannot be stored.
            base.AddColumn("AnswerReadOnly", "bit", ColumnNull.NotNull);
            base.AddColumn("UseThumbnailMediaOnDevice", "bit", ColumnNull.NotNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // This index and the next three are requested only when the engine type is SQL CE.
            idxDefs.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_FormTemplateLinkID", "FormTemplateLinkID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_SortOrder", "SortOrder", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("ixtbl_FRM_FormType_tbl_FRM_FormTemplate_FK1", "FormTypeID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("ixtbl_FRM_QuestionType_tbl_FRM_FormTemplate_FK1", "QuestionTypeID", DbEngineType.SQLCe));
            // ParentID is the only index here flagged DbEngineType.Both, so it is requested
            // whichever engine builds the table.
            idxDefs.Add(new IndexDefinition("ixtbl_FRM_Template_ParentID", "ParentID", DbEngineType.Both));

            return idxDefs;
        }
    }
}
