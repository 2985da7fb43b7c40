/*
 * Makes the form-template file table download-only with a UTC time reference. Under an integer
 * key, its columns hold the owning template, the file hash, name, extension and MIME type,
 * followed by the sync UTC and dirty flag columns.
 */
namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_FRM_FormTemplateBlob_v1 : TableDefinition_tbl_FRM_FormTemplateBlob
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download | TableDefinition.SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            this.AddColumn("FormTemplateBlobID", "int", TableDefinition.ColumnNull.NotNull, TableDefinition.ColumnPKDefinition.PrimaryKey);
            this.AddColumn("OwnerFormTemplateID", "int", TableDefinition.ColumnNull.NotNull);
            this.AddColumn("FileHash", "varchar(100)", TableDefinition.ColumnNull.NotNull);
            this.AddColumn("FileName", "nvarchar(250)", TableDefinition.ColumnNull.NotNull);
            this.AddColumn("Extension", "nvarchar(50)", TableDefinition.ColumnNull.NotNull);
            this.AddColumn("MIMEType", "nvarchar(255)", TableDefinition.ColumnNull.NotNull);
            
            // These two helper columns come after every data column, and TimeReferenceUTC is set
            // alongside them in GetSyncOptions.
            AddSyncUTCColumn();
            AddDirtyFlagColumn();
        }
    }
}
