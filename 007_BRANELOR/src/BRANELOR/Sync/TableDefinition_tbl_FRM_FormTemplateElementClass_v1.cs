/*
 * Describes the link table between form templates and element classifications for sync. It is
 * download-only, keyed by the integer FormTemplateElementClassID, holds two required integer link
 * columns, and declares one composite index for SQL CE.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplateElementClass_v1 : TableDefinition_tbl_FRM_FormTemplateElementClass
    {
        
        public override String GetTableName()
        {
            return "tbl_FRM_FormTemplateElementClass";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }


        /// <summary>
        /// All three columns are declared NotNull, so every downloaded row must carry both link IDs
        /// as well as its key.
        /// </summary>
        protected override void CreateColumnObjects()
        {
            // Define the table columns:
            // ID Column:
            base.AddColumn("FormTemplateElementClassID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("FormTemplateID", "int", ColumnNull.NotNull);
            base.AddColumn("ElementClassificationID", "int", ColumnNull.NotNull);


        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // Composite index over both link columns in the order given, with FormTemplateID
            // leading. It is requested only for SQL CE, not for SQLite.
            idxDefs.Add(new IndexDefinition("Ixtbl_FRM_FormTemplateElementClass_FormTemplateID_ElementClassificationID", "FormTemplateID, ElementClassificationID", DbEngineType.SQLCe)); 

            return idxDefs;
        }

    }
}
