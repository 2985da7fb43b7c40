/*
 * Creates, updates and lists comments attached to an owner id in tbl_CMT_Comment. New comments get
 * a "DeviceID.NextID" string id from the shared table-key counter and the device's project id
 * before their column values are inserted; the batch path reserves all ids in one counter step and
 * inserts the rows in a single transaction. Reads join the user and person tables to fill in the
 * author's name and organisation.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class CommentService : BaseService, ICommentService
{
    /// <summary>
    /// Fills the record from the user and the current UTC time, marks it non-private and dirty,
    /// then hands it to the single-record save below.
    /// </summary>
    public Task<OperationResult<Comment>> SaveComment(string commentText, int commentTypeId, User user, string ownerId)
    {
        var comment = new Comment
        {
            Comments = commentText,
            CommentTypeID = commentTypeId,
            Date = DateUtil.GetCurrentUtcDateTimeString(),
            Private = 0,
            OrganisationID = user.OrganisationID,
            OwnerID = ownerId,
            UserID = user.UserID,
            UserFullName = user.FullName,
            DirtyFlag = 1
        };

        return SaveComment(comment);
    }

    public async Task<OperationResult<Comment>> SaveComment(Comment comment)
    {
        // The counter is advanced under BaseService's lock; a null id comes back when no
        // tbl_DVC_TableKey row matches the table name.
        comment.CommentID = await GetNextRecordId("tbl_CMT_Comment").ConfigureAwait(false);
        comment.ProjectID = await GetProjectId().ConfigureAwait(false);
        var values = GetContentValues(comment);
        var result = await Insert("tbl_CMT_Comment", values, addChangeDetectionFields: true).ConfigureAwait(false);
        return new OperationResult<Comment>(comment, result);
    }

    public async Task<OperationResult<List<Comment>>> SaveComments(List<Comment> comments)
    {
        var projectId = await GetProjectId().ConfigureAwait(false);
        // Ids come back in ascending order, ending at the new counter value: three comments on
        // device 5 with the counter now at 12 give "5.10", "5.11" and "5.12". An exception is
        // thrown if the counter cannot be advanced.
        string[] ids = await GetNextRecordIdList("tbl_CMT_Comment", comments.Count).ConfigureAwait(false);
        
        var totalCommentsValues = new List<ContentValues>();
        for (int i = 0; i < comments.Count; ++i)
        {
            var comment = comments[i];
                
            comment.CommentID = ids[i];
            comment.ProjectID = projectId;
                
            var values = GetContentValues(comment);
            totalCommentsValues.Add(values);
        }
            
        // All rows go in one transaction, so the result is false if any insert fails; the comments
        // are returned with their assigned ids either way.
        var result = await InsertMultiple("tbl_CMT_Comment", totalCommentsValues, addChangeDetectionFields: true).ConfigureAwait(false);
        return new OperationResult<List<Comment>>(comments, result);
    }

    /// <summary>
    /// DirtyFlag and UserFullName are not written here, so only these nine columns reach the
    /// insert.
    /// </summary>
    private ContentValues GetContentValues(Comment comment)
    {
        return new ContentValues()
            .Put("CommentID", comment.CommentID)
            .Put("Comments", comment.Comments)
            .Put("CommentTypeID", comment.CommentTypeID)
            .Put("OwnerID", comment.OwnerID)
            .Put("Date", comment.Date)
            .Put("Private", (int)comment.Private)
            .Put("ProjectID", comment.ProjectID)
            .Put("OrganisationID", comment.OrganisationID)
            .Put("UserID", comment.UserID);
    }

    public async Task<OperationResult<Comment>> UpdateComment(Comment comment)
    {
        var values = new ContentValues().Put("Comments", comment.Comments);
        // Only the text column changes, matched by CommentID.
        var result = await Update("tbl_CMT_Comment", values, "CommentId = ?", new string[]{comment.CommentID}, addChangeDetectionFields: true).ConfigureAwait(false);
        return new OperationResult<Comment>(comment, result);
    }

    public Task<List<Comment>> GetComments(string ownerId)
    {
        // Left joins keep comments whose user or person row is missing; in that case the name
        // falls back to 'Non device user' and OrganisationID, taken from the person row, is null.
        // Newest dates come first.
        var sql = @"SELECT 
                tbl_CMT_Comment.CommentID,
                tbl_CMT_Comment.OwnerID,
                tbl_CMT_Comment.Comments,
                tbl_CMT_Comment.Private,
                tbl_CMT_Comment.CommentTypeID,
                tbl_CMT_Comment.ProjectID,
                tbl_CMT_Comment.UserID,
                tbl_CMT_Comment.Date,
                tbl_CMT_Comment.DirtyFlag,
                tbl_CMT_Comment.SyncUTC,
                tbl_ORG_Person.OrganisationID,
                IFNULL(tbl_ORG_Person.Forename || ' ' || tbl_ORG_Person.Surname, 'Non device user') AS UserFullName 
              FROM 
                tbl_CMT_Comment 
              LEFT JOIN tbl_SEC_User ON tbl_CMT_Comment.UserID = tbl_SEC_User.UserID
              LEFT JOIN tbl_ORG_Person ON tbl_SEC_User.PersonID = tbl_ORG_Person.PersonID
              WHERE 
                OwnerID = ? 
              ORDER BY 
                tbl_CMT_Comment.Date DESC";
        return QueryAsync<Comment>(sql, ownerId);
    }
}
