/*
 * Declares asynchronous operations on form answers: saving an answer to a question from text,
 * value and an optional date, and reverting or deleting one. It also covers audit logging, answer
 * links, answer actions, and direct insert and update of a FormAnswer.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IFormAnswerService
{
    /// <summary>
    /// answerDate defaults to null, so a caller may save an answer without passing a date.
    /// </summary>
    Task<Models.OperationResult<Models.FormAnswer>> SaveFormAnswer(Models.FormTemplateWithAnswer question, long userId, string answerText, string answerValue, string answerDate = null);
    /// <summary>
    /// Returns a FormAnswerRevertResult rather than the OperationResult that the other writes here
    /// use.
    /// </summary>
    Task<FormAnswerRevertResult> RevertOrDeleteFormAnswerForAction(string formAnswerId, Models.FormTemplateWithAnswer question);
    /// <summary>
    /// questionBeingUpdated is optional and defaults to null.
    /// </summary>
    Task<Models.OperationResult<Models.AuditLog>> CreateAuditLog(Models.FormAnswer formAnswer, Models.FormTemplateWithAnswer questionBeingUpdated = null);
    Task<bool> UpdateAnswerLink(string formAnswerId, string answerLinkId, string answerLinkDate, long staticColumnId);
    Task<Models.AnswerAction> GetAnswerAction(long formTemplateId, string answer);
    Task<Models.FormAnswer> GetFormAnswer(string formAnswerId);
    Task<Models.OperationResult<Models.FormAnswer>> InsertFormAnswer(Models.FormAnswer formAnswer);
    Task<Models.OperationResult<Models.FormAnswer>> UpdateFormAnswer(Models.FormAnswer formAnswer);

}
