/*
 * Declares the asynchronous form operations. These cover reading forms, templates and their
 * questions with answers, and creating forms along with default, good, location, barcode and
 * required-question answers. They also cover updating form fields, usually with a user identifier,
 * and checking closure, completeness and user rights. Forms are mostly addressed by string
 * identifiers and templates by long identifiers.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IFormService
{
    /// <summary>
    /// formTemplateId defaults to 0 when only the form identifier is given.
    /// </summary>
    Task<List<Models.FormTemplateWithAnswer>> GetFormStructureWithAnswers(string formId, long formTemplateId = 0);
    Task<Models.Form> GetForm(string formId);
    Task<Models.FormTemplate> GetFormTemplate(long formTemplateId);
    Task<Models.FormTemplateWithAnswer> GetFormTemplateWithAnswer(string formId, long formTemplateId);
    Task<bool> UpdateWorkFlow(string formId, string workFlowId, long workFlowTemplateDetailId);
    /// <summary>
    /// defaultAnswerParentType is the ParentType nested in FormDefaultAnswer, and
    /// includeQuestionsInsideLogicalGroups defaults to false.
    /// </summary>
    Task<List<Models.FormAnswer>> CreateDefaultAnswers(string formId, long formTemplateId, long userId, Models.FormDefaultAnswer.ParentType defaultAnswerParentType, bool includeQuestionsInsideLogicalGroups = false);
    Task<Models.OperationResult<Models.AuditLog>> CreateAuditLog(string formId, long userId, bool isUpdate);
    /// <summary>
    /// Both group counters take an int offset that defaults to 1 when omitted.
    /// </summary>
    Task<bool> IncrementFormGroupAnswerCount(string formId, long formTemplateId, int offset = 1);
    Task<bool> IncrementFormGroupActionCount(string formId, long formTemplateIdd, int offset = 1);
    Task<bool> SetRequiredQuestionAnswered(string formId, long formTemplateId, bool isAnswered);
    Task<bool> DeleteForm(string formId);
    /// <summary>
    /// These field updates take a userId, except UpdateHasImage and UpdateHasComment, which set a
    /// boolean flag without one.
    /// </summary>
    Task<bool> UpdateFormTitle(string formId, string formTitle, long userId);
    Task<bool> UpdateFormExpiry(string formId, string formExpiry, long userId);
    Task<bool> UpdateHasImage(string formId, bool hasImage);
    Task<bool> UpdateHasComment(string formId, bool hasComment);
    /// <summary>
    /// addAuditLog is chosen on each call, and parentTypeId is a long, unlike the int parentType
    /// used by IDocumentService.
    /// </summary>
    Task<bool> UpdateParent(string formId, string parentId, long parentTypeId, long userId, bool addAuditLog);
    Task<bool> UpdateIssuedToOrganisation(string formId, long organisationId, long userId);
    /// <summary>
    /// Takes the same element identifier and Filter pair used by the element, plan and process list
    /// calls.
    /// </summary>
    Task<List<Models.Form>> GetFormList(long elementId, Models.Filter filter);
    Task<List<Models.Form>> GetChildForms(string parentId);
    Task<List<Models.Form>> GetChildFormsForElement(long elementId);
    Task<List<Models.Form>> GetChildFormsForTableGroupRow(string parentId);

    /// <summary>
    /// Closing checks: unanswered required questions come back as FormTemplate entries, and open
    /// actions come back as PointOfInterest entries.
    /// </summary>
    Task<List<Models.FormTemplate>> GetUnansweredRequiredQuestions(string formId);
    Task<List<Models.PointOfInterest>> GetOpenActions(string formId);
    Task<bool> ShouldActionsBeClosedForFormToClose(string formId);
    Task<Models.FormTemplate> GetFormTemplateWithFirstWorkFlowTemplateDetailColour(long formTemplateID);
    Task<List<Models.FormGroup>> GetFormGroups(string formId, long parentGroupFormTemplateId);
    Task<bool> SetConditionalLogicGroupEnabled(string formId, long groupFormTemplateId, long userId, bool groupEnabled);
    /// <summary>
    /// The list from GetGoodAnswers has the type that CreateGoodAnswers takes, so its output can be
    /// passed straight in.
    /// </summary>
    Task<List<Models.FormDefaultAnswer>> GetGoodAnswers(string formId);
    Task<Models.OperationResult<List<Models.FormAnswer>>> CreateGoodAnswers(string formId, long userId, List<Models.FormDefaultAnswer> goodAnswersToCreate);
    /// <summary>
    /// Barcode lookups work by barcode alone, or by prefix and barcode for the last open form. A
    /// prefix on its own resolves to a FormTemplate.
    /// </summary>
    Task<Models.Form> GetLastFormByBarcode(string barcode);
    Task<Models.Form> GetLastOpenFormByPrefixAndBarcode(string prefix, string barcode);
    Task<Models.FormTemplate> GetFormTemplateFromBarcodePrefix(string prefix);
    Task<Models.FormTemplate> GetLatestFormTemplateFromLinkId(long formTemplateLinkId);
    Task<bool> IsFormClosed(string formId);
    Task<bool> IsFormComplete(string formId);
    Task<bool> UserCanViewForm(string formId);
    Task<bool> UserCanCreateForm(long formTemplateId);
    /// <summary>
    /// Takes a taskId rather than a formId, with double coordinates and a float accuracy.
    /// </summary>
    Task<bool> UpdateGPS(string taskId, double latitude, double longitude, float accuracy);
    /// <summary>
    /// Returns a plain Task with no success flag, as do CreateStaticTableGroupDefaultAnswers and
    /// CreateGroupCounts.
    /// </summary>
    Task CopyForm(long formTemplateId, string formId1, string formId2);
    Task<List<Models.Form>> GetParentlessFormsAtLocation(long elementId, long formTemplateLinkId);
    Task CreateStaticTableGroupDefaultAnswers(string formId, long formTemplateId, long userId);
    Task<bool> CreateRequiredQuestions(string formId, long topFormTemplateId);
    Task CreateGroupCounts(string formId, long formTemplateId);
    Task<Models.OperationResult<Models.FormAnswer>> CreateFormLocationAnswer(string formId, long formTemplateId, long userId, long elementId);
    Task<Models.OperationResult<Models.FormAnswer>> CreateBarcodeAnswer(string formId, long formTemplateId, long userId, string barcode);
    /// <summary>
    /// Takes a whole Form model, while most other writes here take a form identifier.
    /// </summary>
    Task<Models.OperationResult<Models.Form>> SaveNewForm(Models.Form form);
    /// <summary>
    /// Returns an int count rather than a boolean.
    /// </summary>
    Task<int> DependentSubFormsNotAtReadOnlyStatus(string formID);
    /// <summary>
    /// Sets the element, the element image and integer plan coordinates in one call, together with
    /// the userId.
    /// </summary>
    Task<bool> UpdateElementAndPlanLocation(string formId, long elementID, long elementImageID,
        int planLocationX, int planLocationY, long userId);
}
