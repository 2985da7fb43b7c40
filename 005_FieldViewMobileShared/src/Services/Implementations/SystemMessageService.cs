/*
 * Reads the system messages whose StartDate to FinishDate window contains the current moment, and
 * records when a user has read one. Newsfeed messages (Newsfeed = 1) are listed newest first for
 * everyone. Other messages are listed per user, oldest first, and only until SaveMessageRead
 * inserts a tbl_SYS_MessageRead row for that user and message; the unread query then filters that
 * message out. SQLite's datetime('now') gives UTC text, so the StartDate and FinishDate checks
 * compare strings and rely on stored dates using the same format.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class SystemMessageService : BaseService, ISystemMessageService
{
    public Task<List<SystemMessage>> GetNewsFeedMessages()
    {
        string query = @"
                SELECT MessageID, Message, MessageTypeID 
                FROM tbl_SYS_MESSAGE 
                WHERE StartDate <= datetime('now')
                  AND FinishDate >= datetime('now')
                  AND Newsfeed = 1
                ORDER BY StartDate DESC";
        return QueryAsync<SystemMessage>(query);
    }

    public async Task<OperationResult<SystemMessageRead>> SaveMessageRead(SystemMessageRead messageRead)
    {
        // Date and MessageReadID are written onto the caller's object before the insert, so the
        // object returned in the OperationResult carries the values that were stored.
        messageRead.Date = DateUtil.GetCurrentUtcDateTimeString();
        messageRead.MessageReadID = await GetNextRecordId("tbl_SYS_MessageRead").ConfigureAwait(false);
        var contentValues = new ContentValues();
        contentValues.Put("UserID", messageRead.UserID);
        contentValues.Put("MessageReadID", messageRead.MessageReadID);
        contentValues.Put("MessageID", messageRead.MessageID);
        contentValues.Put("Date", messageRead.Date);

        var result = await Insert("tbl_SYS_MessageRead", contentValues, true).ConfigureAwait(false);
        return new OperationResult<SystemMessageRead>(messageRead, result);
    }

    public Task<List<SystemMessage>> GetUnreadUserMessages(long userId)
    {
        // The NOT IN subquery drops every message the user already has a read row for, so this
        // list shrinks as SaveMessageRead is called.
        string query = @"SELECT MessageId, Message, MessageTypeID
                          FROM tbl_SYS_Message
                          WHERE StartDate <= datetime('now')
                            AND FinishDate >= datetime('now')
                            AND Newsfeed = 0
                            AND MessageID NOT IN
                            (
                              SELECT messageID
                              FROM tbl_SYS_MessageRead
                              WHERE UserID = ?
                            )
                          ORDER BY StartDate";
        return QueryAsync<SystemMessage>(query, new object[] { userId });
    }

    /// <summary>
    /// Newsfeed is not filtered here, so both newsfeed and user messages in their active window are
    /// returned, newest first.
    /// </summary>
    public Task<List<SystemMessage>> GetMessages()
    {
        string query = @"SELECT MessageId, Message, MessageTypeID
                          FROM tbl_SYS_Message
                          WHERE StartDate <= datetime('now')
                            AND FinishDate >= datetime('now')
                          ORDER BY StartDate DESC";
        return QueryAsync<SystemMessage>(query);
    }
}
