/*
 * Declares the asynchronous comment operations: saving one Comment or a list of them, updating
 * one, and listing comments by an owner identifier. Every write returns its result wrapped in
 * OperationResult.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ICommentService
{
    Task<Models.OperationResult<Models.Comment>> SaveComment(string commentText, int commentTypeId, Models.User user, string owenerId);
    Task<Models.OperationResult<Models.Comment>> SaveComment(Models.Comment comment);
    Task<Models.OperationResult<List<Models.Comment>>> SaveComments(List<Models.Comment> comments);
    Task<Models.OperationResult<Models.Comment>> UpdateComment(Models.Comment comment);
    Task<List<Models.Comment>> GetComments(string ownerId);
}
