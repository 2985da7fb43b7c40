/*
 * Declares asynchronous reads of form types that have accessible templates, of the templates of
 * one type filtered by any number of search terms, and of the blobs owned by a template.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IFormTemplateService
{
    Task<List<Models.FormType>> GetFormTypesWhichHaveAccessibleFormTemplates();
    Task<List<Models.FormTemplate>> GetFormTemplateList(long formTypeId, params string[] searchTerms);
    Task<List<Models.FormTemplateBlob>> GetFormTemplateBlobsForOwner(long ownerFormTemplateId);
}
