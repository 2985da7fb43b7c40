/*
 * Defines version 10 of the form template table for sync. It keeps the physical table name
 * tbl_FRM_FormTemplate, marks the table download-only, and lists its columns in declaration order.
 * FormTemplateID is the single primary key. It also declares five secondary indexes, each tied to
 * an engine type.
 */
using System;
using System.Collections.Generic;
using BRANELOR.Framework;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplate_v10 : TableDefinition_tbl_FRM_FormTemplate
    {
        public override string GetTableName()
        {
            return "tbl_FRM_FormTemplate";
        }

        public override SyncOptions GetSyncOptions()
        {
            // This returns Download on its own. DBEngineLite.CreateWorkingTable adds SyncUTC and
            // DirtyFlag only when the Upload flag is set.
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // FormTemplateID is the only column marked as primary key, so it alone forms the
            // working table's key and the download table's unique index.
            AddColumn("FormTemplateID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // The columns are added in this order, and DDL builders such as CreateWorkingTable
            // emit them in list order. Calls with only a name and type leave nullability to
            // AddColumn's default.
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
            // FormTitle, AnswerReadOnly and UseThumbnailMediaOnDevice are explicitly NOT NULL, as
            // is FormTemplateID. Rows missing these values would fail on insert.
            AddColumn("FormTitle", "bit", ColumnNull.NotNull);
            AddColumn("PredefinedAnswerCount", "int");
            AddColumn("BarcodePrefix", "nvarchar(10)", ColumnNull.AllowNull);
            AddColumn("SQLQuery_Device", "nvarchar(1500)", ColumnNull.AllowNull);
            AddColumn("SQLQuery_Android", "nvarchar(1500)", ColumnNull.AllowNull);
            AddColumn("AllowMarkGood", "bit", ColumnNull.AllowNull);
            AddColumn("CalculationExpression", "nvarchar(4000)", ColumnNull.AllowNull);
            AddColumn("FormatExpression", "nvarchar(4000)", ColumnNull.AllowNull);
            AddColumn("AnswerReadOnly", "bit", ColumnNull.NotNull);
            AddColumn("UseThumbnailMediaOnDevice", "bit", ColumnNull.NotNull);
            AddColumn("EditSecuredQuestionRightID", "int", ColumnNull.AllowNull);
            AddColumn("IndependentSubReadOnly", "bit", ColumnNull.AllowNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> list = new List<IndexDefinition>();
            // The index on FormTemplateLinkID and the next three indexes are tagged
            // DbEngineType.SQLCe.
            list.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_FormTemplateLinkID", "FormTemplateLinkID", DbEngineType.SQLCe));
            list.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_SortOrder", "SortOrder", DbEngineType.SQLCe));
            list.Add(new IndexDefinition("ixtbl_FRM_FormType_tbl_FRM_FormTemplate_FK1", "FormTypeID", DbEngineType.SQLCe));
            list.Add(new IndexDefinition("ixtbl_FRM_QuestionType_tbl_FRM_FormTemplate_FK1", "QuestionTypeID", DbEngineType.SQLCe));
            // This ParentID index is the only one tagged DbEngineType.Both.
            list.Add(new IndexDefinition("ixtbl_FRM_Template_ParentID", "ParentID", DbEngineType.Both));
            return list;
        }
    }
}
