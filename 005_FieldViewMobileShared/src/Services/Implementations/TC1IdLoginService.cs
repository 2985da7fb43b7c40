/*
 * Signs a user in through the system web authenticator against a chosen login server, and keeps
 * the chosen server and the resulting tokens in MAUI SecureStorage under keys that share one
 * prefix. Authenticate stores the server address first, then opens a fixed login page under it
 * and, on success, stores the access and refresh tokens. The other public methods only read those
 * stored values back, and GetCurrentApiUrl translates the stored login address into its API
 * address through a table built in the constructor. GetCurrentApiUrl returns null until
 * Authenticate has stored a server, and Logout clears the tokens but keeps the stored server.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class TC1IdLoginService : ITC1IdLoginService
    {
        /// <summary>
        /// The shared prefix keeps these entries apart from other SecureStorage keys, and all three
        /// keys below are built from it.
        /// </summary>
        private const string VPID_KEY_PREFIX = "vpid|";
        private const string VPID_KEY_ACCESS_TOKEN = VPID_KEY_PREFIX + "accessToken";
        private const string VPID_KEY_REFRESH_TOKEN = VPID_KEY_PREFIX + "refreshToken";
        private const string VPID_KEY_BASE_URL = VPID_KEY_PREFIX + "baseUrl";

        /// <summary>
        /// Maps each login server address to the API server address for the same region or
        /// environment, and GetCurrentApiUrl reads it by key.
        /// </summary>
        private Dictionary<string, string> apiForLoginServers = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so every login address constant must be
        /// distinct for construction to succeed.
        /// </summary>
        public TC1IdLoginService()
        {
            apiForLoginServers.Add(LoginServerConstants.ServerAddressEu, FieldViewApiServerConstants.ServerAddressEu);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressUk, FieldViewApiServerConstants.ServerAddressUk);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressAnz, FieldViewApiServerConstants.ServerAddressAnz);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressNa, FieldViewApiServerConstants.ServerAddressNa);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressApac, FieldViewApiServerConstants.ServerAddressApac);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressDev, FieldViewApiServerConstants.ServerAddressDev);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressQa, FieldViewApiServerConstants.ServerAddressQa);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressAzureDev, FieldViewApiServerConstants.ServerAddressAzureDev);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressAzureQa, FieldViewApiServerConstants.ServerAddressAzureQa);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressAzureRQa, FieldViewApiServerConstants.ServerAddressAzureRQa);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressAzureStage, FieldViewApiServerConstants.ServerAddressAzureStage);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressUsStaging, FieldViewApiServerConstants.ServerAddressUsStaging);
            apiForLoginServers.Add(LoginServerConstants.ServerAddressUkStaging, FieldViewApiServerConstants.ServerAddressUkStaging);
        }

        /// <summary>
        /// Each login address here is paired in the constructor with the constant of the same name
        /// in FieldViewApiServerConstants.
        /// </summary>
        public static class LoginServerConstants
        {
            public const string ServerAddressEu = "https://eu.login.example";
            public const string ServerAddressUk = "https://uk.login.example";
            public const string ServerAddressAnz = "https://anz.login.example";
            public const string ServerAddressNa = "https://us.login.example";
            public const string ServerAddressApac = "https://apac.login.example";
            public const string ServerAddressDev = "https://dev.login.example";
            public const string ServerAddressQa = "https://qa.login.example";
            public const string ServerAddressAzureDev = "https://azure-dev.login.example";
            public const string ServerAddressAzureQa = "https://azure-qa.login.example";
            public const string ServerAddressAzureRQa = "https://azure-rqa.login.example";
            public const string ServerAddressAzureStage = "https://azure-stage.login.example";
            public const string ServerAddressUsStaging = "https://usstaging.login.example";
            public const string ServerAddressUkStaging = "https://ukstaging.login.example";
        }
        public static class FieldViewApiServerConstants
        {
            public const string ServerAddressEu = "https://eu.api.example";
            public const string ServerAddressUk = "https://uk.api.example";
            public const string ServerAddressAnz = "https://anz.api.example";
            public const string ServerAddressNa = "https://us.api.example";
            public const string ServerAddressApac = "https://apac.api.example";
            public const string ServerAddressDev = "https://dev.api.example";
            public const string ServerAddressQa = "https://qa.api.example";
            public const string ServerAddressAzureDev = "https://azure-dev.api.example";
            public const string ServerAddressAzureQa = "https://azure-qa.api.example";
            public const string ServerAddressAzureRQa = "https://azure-rqa.api.example";
            public const string ServerAddressAzureStage = "https://azure-stage.api.example";
            public const string ServerAddressUsStaging = "https://usstaging.api.example";
            public const string ServerAddressUkStaging = "https://ukstaging.api.example";
        }

        /// <summary>
        /// The base URL entry stays, so after logout GetCurrentApiUrl still resolves the last
        /// chosen server.
        /// </summary>
        public void Logout()
        {
            Microsoft.Maui.Storage.SecureStorage.Remove(VPID_KEY_ACCESS_TOKEN);
            Microsoft.Maui.Storage.SecureStorage.Remove(VPID_KEY_REFRESH_TOKEN);
        }

        /// <summary>
        /// The refresh token only has to be present, and just the access token's time window is
        /// checked. The constructor decodes the JWT without checking its signature.
        /// </summary>
        public async Task<bool> HasValidToken()
        {
            var secureAccessToken = await Microsoft.Maui.Storage.SecureStorage.GetAsync(VPID_KEY_ACCESS_TOKEN);
            var refreshToken = await Microsoft.Maui.Storage.SecureStorage.GetAsync(VPID_KEY_REFRESH_TOKEN);

            if (string.IsNullOrEmpty(secureAccessToken) || string.IsNullOrEmpty(refreshToken))
            {
                return false;
            }
            
            var fieldViewJwt = new JwtSecurityToken(secureAccessToken);
            var currentUtcDateTime = DateTime.UtcNow;

            // Both ends are inclusive. ValidTo is DateTime.MinValue when the token has no exp
            // claim, which makes the result false. For example, exp at 10:00 UTC and a current
            // time of 10:05 gives false.
            return fieldViewJwt.ValidFrom <= currentUtcDateTime &&
                   fieldViewJwt.ValidTo >= currentUtcDateTime;
        }

        /// <summary>
        /// The stored values are returned as they are, including null for a missing entry, without
        /// any expiry check.
        /// </summary>
        public async Task<TC1IdLoginResult> GetCurrentLoginTokens()
        {
            var secureAccessToken = await Microsoft.Maui.Storage.SecureStorage.GetAsync(VPID_KEY_ACCESS_TOKEN);
            var refreshToken = await Microsoft.Maui.Storage.SecureStorage.GetAsync(VPID_KEY_REFRESH_TOKEN);

            return new TC1IdLoginResult(secureAccessToken, refreshToken);
        }

        public async Task<string> GetCurrentBaseUrl()
        {
            return await Microsoft.Maui.Storage.SecureStorage.GetAsync(VPID_KEY_BASE_URL);
        }

        /// <summary>
        /// Returns null when no login server has been chosen. Otherwise the setting FIELDVIEW_API_URL
        /// when it is set; else the stored base URL must be one of the mapped login addresses, or the
        /// dictionary lookup throws KeyNotFoundException.
        /// </summary>
        public async Task<string> GetCurrentApiUrl()
        {
            var currentBaseUrl = await Microsoft.Maui.Storage.SecureStorage.GetAsync(VPID_KEY_BASE_URL);
            if (string.IsNullOrEmpty(currentBaseUrl))
            {
                return null;
            }

            // The override is read only after a stored server exists, so it has no effect before
            // the first Authenticate call.
            return Environment.GetEnvironmentVariable("FIELDVIEW_API_URL") ?? apiForLoginServers[currentBaseUrl];
        }

        public async Task<TC1IdLoginResult> Authenticate(string baseUrl)
        {
            // The address is saved before the login attempt, so it stays stored even when the user
            // cancels or the login fails.
            await Microsoft.Maui.Storage.SecureStorage.SetAsync(VPID_KEY_BASE_URL, baseUrl);

            Microsoft.Maui.Authentication.WebAuthenticatorResult authResult = null;

            try
            {
                // The login page path is appended to baseUrl as plain text. The callback URI is
                // the one the authenticator waits for to complete the flow.
                authResult = await Microsoft.Maui.Authentication.WebAuthenticator.AuthenticateAsync(
                    new Microsoft.Maui.Authentication.WebAuthenticatorOptions
                    {
                        Url = new Uri(baseUrl + "/FieldView/Mobile/IdentityLogin.aspx"),
                        CallbackUrl = new Uri("com.obratra.fieldview://fieldviewmobileauth")
                    });
            }
            catch (TaskCanceledException)
            {
                // Don't rethrow exception, the flow will just not complete if cancelled
            }

            // The value is null only after cancellation. Any other exception from
            // AuthenticateAsync propagates to the caller.
            if (authResult == null)
            {
                return null;
            }

            // Both tokens overwrite any previously stored pair before the result is returned.
            await Microsoft.Maui.Storage.SecureStorage.SetAsync(VPID_KEY_ACCESS_TOKEN, authResult.AccessToken);
            await Microsoft.Maui.Storage.SecureStorage.SetAsync(VPID_KEY_REFRESH_TOKEN, authResult.RefreshToken);

            return new TC1IdLoginResult(authResult.AccessToken, authResult.RefreshToken);
        }
    }
}
