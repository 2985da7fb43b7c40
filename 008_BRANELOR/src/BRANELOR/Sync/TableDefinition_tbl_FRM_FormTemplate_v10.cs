/*
 * Describes tbl_FRM_FormTemplate for sync: the table name, its download-only sync option, the 42
 * columns in the order they are added, and the indexes to create. FormTemplateID is the single
 * primary key column. Because the options do not include Upload, DBEngineLite.CreateWorkingTable
 * adds no SyncUTC or DirtyFlag columns for this definition.
 */
using System;
using System.Collections.Generic;
using FieldView.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplate_v10 : TableDefinition_tbl_FRM_FormTemplate
    {
        public override string GetTableName()
        {
            // The returned name has no version suffix; the version appears only in the class name.
            return "tbl_FRM_FormTemplate";
        }

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Only Download is returned, so any check for the Upload flag on this table is false.
            return TableDefinition.SyncOptions.Download;
        }

          protected override void CreateColumnObjects()
          {
            // FormTemplateID is the only column passed ColumnPKDefinition.PrimaryKey, so the key
            // has exactly one column. It is also marked NotNull.
            AddColumn("FormTemplateID", "int", TableDefinition.ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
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
            // FormTitle, AnswerReadOnly and UseThumbnailMediaOnDevice pass NotNull explicitly. The
            // later columns pass AllowNull, and the earlier ones give no null setting at all.
            AddColumn("FormTitle", "bit", TableDefinition.ColumnNull.NotNull);
            AddColumn("PredefinedAnswerCount", "int");
        	AddColumn("BarcodePrefix", "nvarchar(10)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("SQLQuery_Device", "nvarchar(1500)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("SQLQuery_Android", "nvarchar(1500)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("AllowMarkGood", "bit", TableDefinition.ColumnNull.AllowNull);
            AddColumn("CalculationExpression", "nvarchar(4000)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("FormatExpression", "nvarchar(4000)", TableDefinition.ColumnNull.AllowNull);
            AddColumn("AnswerReadOnly", "bit", TableDefinition.ColumnNull.NotNull);
            AddColumn("UseThumbnailMediaOnDevice", "bit", TableDefinition.ColumnNull.NotNull);
            AddColumn("EditSecuredQuestionRightID", "int", TableDefinition.ColumnNull.AllowNull);
            AddColumn("IndependentSubReadOnly", "bit", TableDefinition.ColumnNull.AllowNull);
          }

          public override List<IndexDefinition> GetIndexDefinitions()
          {
              // A new list is built on each call, so a caller can change the result without
              // affecting later calls.
              List<IndexDefinition> result = new List<IndexDefinition>();
              // The first four indexes are tagged SQLCe only. ParentID is tagged Both, which makes
              // it the one index not limited to SQLCe.
              result.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_FormTemplateLinkID", "FormTemplateLinkID", DbEngineType.SQLCe));
              result.Add(new IndexDefinition("ixtbl_FRM_FormTemplate_SortOrder", "SortOrder", DbEngineType.SQLCe));
              result.Add(new IndexDefinition("ixtbl_FRM_FormType_tbl_FRM_FormTemplate_FK1", "FormTypeID", DbEngineType.SQLCe));
              result.Add(new IndexDefinition("ixtbl_FRM_QuestionType_tbl_FRM_FormTemplate_FK1", "QuestionTypeID", DbEngineType.SQLCe));
              result.Add(new IndexDefinition("ixtbl_FRM_Template_ParentID", "ParentID", DbEngineType.Both));
              return result;
          }
    }
}
