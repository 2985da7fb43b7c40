using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class DocumentService : BaseService, IDocumentService
    {
        /// <summary>
        /// Inserts a document into the database
        /// </summary>
        /// <param name="doc">Document to be inserted</param>
        /// <returns>An operation result with the document and the result of the database operation.</returns>
        public async Task<OperationResult<Document>> InsertDocument(Document doc)
        {
            // Only values that are not empty are added, so empty fields are left to the column
            // defaults rather than written as empty values.
            ContentValuesBuilder CVBuilder = new ContentValuesBuilder(false)
                .AddValueIfNotEmpty(Document.DOCUMENT_ID, doc.DocumentID)
                .AddValueIfNotEmpty(Document.DOCUMENT_NAME, doc.DocumentName)
                .AddValueIfNotEmpty(Document.DOCUMENT_TYPE, doc.DocumentType)
                .AddValueIfNotEmpty(Document.MIMl_TYPE, doc.MIMEType)
                .AddValueIfNotEmpty(Document.USER_ID, doc.UserID)
                .AddValueIfNotEmpty(Document.DATE, doc.Date)
                .AddValueIfNotEmpty(Document.NOTES, doc.Notes)
                .AddValueIfNotEmpty(Document.PARENT_ID, doc.ParentID)
                .AddValueIfNotEmpty(Document.PARENT_TYPE_ID, doc.ParentTypeID);

            // The third argument is false here, while the distribution inserts pass true.
            var success = await Insert(Document.TABLE_NAME, CVBuilder.Values, false).ConfigureAwait(false);
            return new OperationResult<Document>(doc, success);
        }

        /// <summary>
        /// Gets documents by owner and owner type from the database
        /// </summary>
        /// <param name="ownerId">the owner id of the document</param>
        /// <param name="parentType">the parent type of the owner id.</param>
        /// <returns>A list of documents</returns>
        public Task<List<Document>> GetDocuments(string ownerId, int parentType)
        {
            // The base query returns documents attached straight to the owner, with an empty
            // QuestionName. The creator's name and organisation come through outer joins; the
            // organisation is the one of the creator's project person row in the device's project.
            string baseQuery = $"SELECT d.*, '' AS QuestionName, \n" +
                    $"{Person.TABLE_NAME}.{Person.FORENAME_COL_NAME} || ' ' || {Person.TABLE_NAME}.{Person.SURNAME_COL_NAME} AS {Document.CREATED_BY_USER_COL_NAME}, \n" +
                    $"{Organisation.TABLE_NAME}.{Organisation.NAME_COL_NAME} AS {Document.CREATED_BY_ORG_COL_NAME}\n" +
                 $" FROM {Document.TABLE_NAME} d\n" +
                 $" LEFT OUTER JOIN {User.TABLE_NAME} ON d.{Document.USER_ID} = {User.TABLE_NAME}.{User.USER_ID}\n" +
                 $" LEFT OUTER JOIN {Person.TABLE_NAME} ON {Person.TABLE_NAME}.{Person.PERSON_ID} = {User.TABLE_NAME}.{User.PERSON_ID}\n" +
                 $" LEFT OUTER JOIN {ProjectPerson.TABLE_NAME} PP ON {User.TABLE_NAME}.{User.PERSON_ID} = PP.{ProjectPerson.PERSON_ID} AND PP.ProjectID = (SELECT ProjectID FROM tbl_DVC_Device)\n" +
                 $" LEFT OUTER JOIN {Organisation.TABLE_NAME} ON {Organisation.TABLE_NAME}.{Organisation.PROJECTORG_ID_COL_NAME} = PP.{ProjectPerson.PROJECTORG_ID}\n" +
                 $" WHERE d.{Document.PARENT_ID} = ? AND d.{Document.PARENT_TYPE_ID} = ?";

            // For a form, this adds the documents attached to the form's answers that are not
            // deleted, with each answer's short question as QuestionName. Because of UNION,
            // duplicate rows across both parts appear only once.
            string unionQuery = $" UNION SELECT d.*, ft.ShortQuestion AS QuestionName, {Person.TABLE_NAME}.Forename || ' ' || {Person.TABLE_NAME}.Surname AS CreatedByUser, {Organisation.TABLE_NAME}.Name AS CreatedByOrganisation FROM {Document.TABLE_NAME} d INNER JOIN {FormAnswer.TABLE_NAME} fa ON fa.{FormAnswer.FORM_ANSWER_ID_COL_NAME} = d.{Document.PARENT_ID} AND d.{Document.PARENT_TYPE_ID} = " + Convert.ToInt32(ParentType.FormAnswer) + $" INNER JOIN {FormTemplate.TABLE_NAME} ft ON fa.{FormAnswer.FORM_TEMPLATE_ID} = ft.{FormTemplate.FORM_TEMPLATE_ID} LEFT OUTER JOIN {User.TABLE_NAME} ON d.{Document.USER_ID} = {User.TABLE_NAME}.{User.USER_ID} LEFT OUTER JOIN {Person.TABLE_NAME} ON {Person.TABLE_NAME}.{Person.PERSON_ID} = {User.TABLE_NAME}.{User.PERSON_ID} LEFT OUTER JOIN {ProjectPerson.TABLE_NAME} PP ON {User.TABLE_NAME}.{User.PERSON_ID} = PP.{ProjectPerson.PERSON_ID} AND PP.ProjectID = (SELECT ProjectID FROM tbl_DVC_Device) LEFT OUTER JOIN {Organisation.TABLE_NAME} ON {Organisation.TABLE_NAME}.{Organisation.PROJECTORG_ID_COL_NAME} = PP.{ProjectPerson.PROJECTORG_ID} WHERE {Form.FORM_ID} = ? AND fa.{FormAnswer.DELETED_COL_NAME} = 0";

            if (parentType == ParentType.Form)
            {
                string query = baseQuery + unionQuery;
                // The parameters match the placeholders in order: the owner id and parent type for
                // the base query, then the owner id again as the form id in the union.
                return QueryAsync<Document>(query, ownerId, parentType, ownerId);
            }
            else
            {
                return QueryAsync<Document>(baseQuery, ownerId, parentType);
            }
        }
    }
}
