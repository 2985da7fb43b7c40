namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public interface IFormTemplateBlobDatabaseHelper
    {
        /// <summary>
        /// Will create the database at AppFolder()/FormTemplateData.db if not exist
        /// </summary>
        void CreateIfNotExist();

        /// <summary>
        /// Will remove the database if exist at AppFolder()/FormTemplateData.db
        /// </summary>
        void Clean();
    }
}
