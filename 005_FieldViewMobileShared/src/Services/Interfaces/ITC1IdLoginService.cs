using FieldViewMobile.Shared.Models;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

/// <summary>
/// Token-based sign-in; the base and API URLs belong to the current session, set when
/// authentication succeeds.
/// </summary>
public interface ITC1IdLoginService
{
    /// <summary>
    /// Executes the TC1 authentication code flow and retrieves auth token and refresh token.
    /// </summary>
    /// <returns>Login result, including any error encountered or tokens returned</returns>
    Task<TC1IdLoginResult> Authenticate(string baseUrl);

    /// <summary>
    /// Clears local storage of the current user login token.
    /// </summary>
    void Logout();

    /// <summary>
    /// Confirms whether a valid token exists, which may be retrieved by using the refresh token if nescessary.
    /// </summary>
    Task<bool> HasValidToken();

    /// <summary>
    /// Retrieves the current authentication tokens if valid.
    /// </summary>
    /// <returns>Tokens container with both authentication and refresh token</returns>
    Task<TC1IdLoginResult> GetCurrentLoginTokens();
    
    /// <summary>
    /// Gets the base URL for the current session
    /// </summary>
    Task<string> GetCurrentBaseUrl();

    /// <summary>
    /// Gets the API URL for the current session
    /// </summary>
    Task<string> GetCurrentApiUrl();
}
