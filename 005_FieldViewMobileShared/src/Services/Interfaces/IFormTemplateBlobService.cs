/*
 * Declares asynchronous access to form template blobs by file hash: fetching their data, or
 * opening one with a given file name and content type.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IFormTemplateBlobService
{
    Task<Models.FormTemplateBlobData> GetFormTemplateBlobDataForFileHash(string fileHash);
    Task OpenFormTemplateBlobForFileHash(string fileHash, string fileName, string contentType);
}
