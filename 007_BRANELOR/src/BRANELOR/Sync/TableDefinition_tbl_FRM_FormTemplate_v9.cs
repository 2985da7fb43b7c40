/*
 * Describes the tbl_FRM_FormTemplate table for sync: its name, its Download sync option, its
 * columns with SQL types, nullability and primary key, and its indexes. CreateColumnObjects
 * registers the columns through AddColumn in the order listed. GetIndexDefinitions builds a new
 * list on every call, so callers may change the result without affecting later calls.
 */
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplate_v9 : TableDefinition_tbl_FRM_FormTemplate
    {
        #region Methods

        /// <summary>
        /// The name is fixed and carries no version suffix, so this definition and its base
        /// describe the same table.
        /// </summary>
        public override string GetTableName()
        {
            return @"tbl_FRM_FormTemplate";
        }

        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download;
        }

        /// <summary>
        /// Map self
        /// </summary>
        protected override void CreateColumnObjects()
        {
            // FormTemplateID is the only column given a primary key marker and is declared NOT
            // NULL. Columns given just a name and type leave nullability to the two-argument
            // AddColumn overload.
            AddColumn(@"FormTemplateID", @"int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn(@"ShortQuestion", @"nvarchar(200)");
            AddColumn(@"LongQuestion", @"nvarchar(4000)");
            AddColumn(@"ParentID", @"int");
            AddColumn(@"SortOrder", @"int");
            AddColumn(@"AnswerRequired", @"bit");
            AddColumn(@"MultiAnswer", @"bit");
            AddColumn(@"OrganisationID", @"int");
            AddColumn(@"Multiselect", @"bit");
            AddColumn(@"QuestionTypeID", @"int");
            AddColumn(@"FormTemplateNodeTypeID", @"int");
            AddColumn(@"Version", @"nvarchar(25)");
            AddColumn(@"InternalVersion", @"int");
            AddColumn(@"ActionTaskTypeID", @"int");
            AddColumn(@"StartDate", @"datetime");
            AddColumn(@"FinishDate", @"datetime");
            AddColumn(@"FormTypeID", @"int");
            AddColumn(@"PredefinedAnswer", @"bit");
            AddColumn(@"PredefinedAnswerGroupID", @"int");
            AddColumn(@"DefaultAnswer", @"nvarchar(100)");
            AddColumn(@"GoodAnswer", @"nvarchar(100)");
            AddColumn(@"Searchable", @"bit");
            AddColumn(@"FormTemplateLinkID", @"int");
            AddColumn(@"QuestionCount", @"int");
            AddColumn(@"ChooseLocation", @"bit");
            AddColumn(@"DefaultElementID", @"int");
            AddColumn(@"WorkFlowTemplateID", @"int");
            AddColumn(@"AllowOther", @"bit");
            AddColumn(@"TasksClosedBeforeFormClosed", @"bit");
            AddColumn(@"RequiredQuestionCount", @"int");
            // FormTitle is declared bit NOT NULL, unlike the neighbouring bit columns, which use
            // the two-argument form.
            AddColumn(@"FormTitle", @"bit", ColumnNull.NotNull);
            AddColumn(@"PredefinedAnswerCount", @"int");
            // From here on, nullable columns state AllowNull explicitly rather than relying on the
            // two-argument overload.
            AddColumn(@"BarcodePrefix", @"nvarchar(10)", ColumnNull.AllowNull);
            AddColumn(@"SQLQuery_Device", @"nvarchar(1500)", ColumnNull.AllowNull);
            AddColumn(@"SQLQuery_Android", @"nvarchar(1500)", ColumnNull.AllowNull);

            //This column is not present till FVM v6.1 so must allow nulls as this table def is used by v6.0
            AddColumn(@"AllowMarkGood", @"bit", ColumnNull.AllowNull);

            //This column is not present till FVM v6.4 so must allow nulls as this table def is used by earlier FVM versions
            AddColumn(@"CalculationExpression", @"nvarchar(4000)", ColumnNull.AllowNull);
            AddColumn(@"FormatExpression", @"nvarchar(4000)", ColumnNull.AllowNull);

            // AnswerReadOnly and UseThumbnailMediaOnDevice are declared NOT NULL, in contrast to
            // the version-dependent columns above them.
            AddColumn(@"AnswerReadOnly", @"bit", ColumnNull.NotNull);
  
            AddColumn(@"UseThumbnailMediaOnDevice", @"bit", ColumnNull.NotNull);
            AddColumn(@"EditSecuredQuestionRightID", @"int", ColumnNull.AllowNull);
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> indexes = new List<IndexDefinition>();
            // Four of the indexes are tagged for SQLCe only. The ParentID index below is the only
            // one tagged Both.
            indexes.Add(new IndexDefinition(@"ixtbl_FRM_FormTemplate_FormTemplateLinkID", @"FormTemplateLinkID", DbEngineType.SQLCe));
            indexes.Add(new IndexDefinition(@"ixtbl_FRM_FormTemplate_SortOrder", @"SortOrder", DbEngineType.SQLCe));
            indexes.Add(new IndexDefinition(@"ixtbl_FRM_FormType_tbl_FRM_FormTemplate_FK1", @"FormTypeID", DbEngineType.SQLCe));
            indexes.Add(new IndexDefinition(@"ixtbl_FRM_QuestionType_tbl_FRM_FormTemplate_FK1", @"QuestionTypeID", DbEngineType.SQLCe));
            indexes.Add(new IndexDefinition(@"ixtbl_FRM_Template_ParentID", @"ParentID", DbEngineType.Both));
            return indexes;
        }

        #endregion


        /// <summary>
        /// Parameterless constructor that chains to the base constructor and adds no state of its
        /// own.
        /// </summary>
        public TableDefinition_tbl_FRM_FormTemplate_v9() : base()
        {
        }
    }
}
