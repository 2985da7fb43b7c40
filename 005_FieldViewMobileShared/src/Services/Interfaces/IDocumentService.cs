/*
 * Declares asynchronous listing of documents by owner identifier and integer parent type, and
 * insertion of one Document wrapped in OperationResult.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IDocumentService
{
    Task<List<Models.Document>> GetDocuments(string ownerId, int parentType);
    Task<Models.OperationResult<Models.Document>> InsertDocument(Models.Document doc);
}
