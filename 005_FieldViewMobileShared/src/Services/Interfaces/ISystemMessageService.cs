using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces;

/// <summary>
/// System message queries; read state is tracked through separate read records, so a message counts
/// as unread until one exists.
/// </summary>
public interface ISystemMessageService
{
	/// <summary>
	/// Returns a list of all newly available system messages that have not been read by the user
	/// </summary>
	Task<List<SystemMessage>> GetMessages();

	/// <summary>
	/// Returns a list of all unread messages
	/// </summary>
	Task<List<SystemMessage>> GetUnreadUserMessages(long userId);

	/// <summary>
	/// Inserts a new unread message record and marks the message as read if the record does not already exist
	/// </summary>
	Task<OperationResult<SystemMessageRead>> SaveMessageRead(SystemMessageRead messageRead);

	/// <summary>
	/// Retrieves all system messages (including ones without a read record - which must be posted to the feed)
	/// </summary>
	Task<List<SystemMessage>> GetNewsFeedMessages();
}
