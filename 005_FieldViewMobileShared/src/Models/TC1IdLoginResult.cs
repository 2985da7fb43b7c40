/*
 * Holds the access and refresh token pair returned by a login.
 */
namespace FieldViewMobile.Shared.Models
{
    public class TC1IdLoginResult
    { 
        /// <summary>
        /// Both tokens are set only here; the private setters keep them unchanged afterwards.
        /// </summary>
        public TC1IdLoginResult(string accessToken, string refreshToken)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
        }

        public string AccessToken { get; private set; }

        public string RefreshToken { get; private set; }
    }
}
