using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

/// <summary>
/// Share contract; the text variant reports a result while the file variant completes without one.
/// </summary>
public interface IShareService
{
	/// <summary>
	/// Share a text message with another app
	/// </summary>
	Task<bool> ShareText(string shareMessageTitle, string shareMessageText);

	/// <summary>
	/// Share a file
	/// </summary>
	Task ShowShareUi(string shareTitle, string filePath, string shareDescription = null);
}
