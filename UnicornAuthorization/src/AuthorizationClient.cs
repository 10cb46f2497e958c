/*
 * Wraps an accounts API client so callers can register a product, sign in with a username and
 * password, read current licenses and refresh tokens. Each call builds a request from the wrapped
 * client's client id (and the configured product code where one is needed), awaits the API, writes
 * a debug log entry with the result, and returns the response unchanged. The constructors chain
 * down to one that creates the API client and may redirect it to another base URL taken from the
 * environment. CheckAndUpdateAuthorizationToken builds on RefreshAuthorization to renew expired
 * authorization results.
 */
using System;
using System.Threading.Tasks;
using log4net;
using Unicorn.AccountsApi.Client;
using Unicorn.AccountsApi.Client.Models;
using Unicorn.AccountsApi.Client.Models.Dto;
using UnicornAuthorization.Configuration;
using UnicornAuthorization.Helpers;
using UnicornAuthorization.Models;

namespace UnicornAuthorization
{
    public class AuthorizationClient : IAuthorizationClient
    {
        #region Fields

        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Holds the name of the environment variable to read, not a URL; the constructor looks it
        /// up to find an override base URL.
        /// </summary>
        private const string UNICORNACCOUNTSAPIURL = "UNICORNACCOUNTSAPISERVICEBASEURL";
        

        private readonly IAuthorizationConfiguration authorizationConfiguration;
        private readonly Unicorn.AccountsApi.Client.Interfaces.IAccountsApiClient accountsApiClient;
        private readonly IAuthorizationResultMapper authorizationResultMapper;

        #endregion

        #region Constructors

        /// <summary>
        /// Both shorter constructors chain here, supplying a default mapper and then a default
        /// configuration. The configuration must be non-null because its product code is read
        /// immediately.
        /// </summary>
        public AuthorizationClient(string clientId, IAuthorizationConfiguration authorizationConfiguration, IAuthorizationResultMapper authorizationResultMapper)
        {
            this.authorizationResultMapper = authorizationResultMapper;

            this.authorizationConfiguration = authorizationConfiguration;

            accountsApiClient = new AccountsApiClient(clientId, authorizationConfiguration.ProductCode);

            // Only the user-level environment is read, so a process-level variable with this name
            // has no effect. If the value is missing or empty, the client keeps its default
            // configuration.
            var accountsApiUrl = Environment.GetEnvironmentVariable(UNICORNACCOUNTSAPIURL, EnvironmentVariableTarget.User);
            if (!string.IsNullOrEmpty(accountsApiUrl))
            {
                // The client's whole configuration object is replaced with a staging configuration
                // whose base URL is the environment value.
                var configuration = new Unicorn.AccountsApi.Client.Helpers.StagingConfiguration();
                configuration.ServiceBaseUrl = accountsApiUrl;
                accountsApiClient.Configuration = configuration;
            }
        }

        public AuthorizationClient(string clientId, IAuthorizationConfiguration authorizationConfiguration): this(clientId, authorizationConfiguration, new AuthorizationResultMapper())
        {
        }

        public AuthorizationClient(string clientId): this(clientId, new AuthorizationConfiguration())
        {
        }

        #endregion

        #region Implementation of IAuthorizationClient

        public async Task<RegisterProductResponse> RegisterProductAsync(string username, string password)
        {
            var registerProductRequest = new RegisterProductRequest()
            {
                ClientId = accountsApiClient.ClientId,
                Username = username,
                Password = password,
                ProductCode = authorizationConfiguration.ProductCode
            };
            var result = await accountsApiClient.RegisterProductAsync(registerProductRequest);
            
            // Logging happens only after the await completes, so a call that throws leaves no
            // entry. The password sits in the request but is not copied into the logged object.
            Log.Debug(
                new
                {
                    Message = "There was a request to the accounts API.",
                    registerProductRequest.Username,
                    registerProductRequest.ProductCode,
                    Resource = "RegisterProductAsync",
                    accountsApiClient.ClientId,
                    ServiceBaseUrl = accountsApiClient.Configuration.ServiceBaseUrl,
                    result.Result
                });

            return result;
        }

        public async Task<AuthorizationResponse> AuthorizeAsync(string username, string password)
        {
            var authorizationRequest = new AuthorizationRequest()
            {
                ClientId = accountsApiClient.ClientId,
                Username = username,
                Password = password
            };
            var result = await accountsApiClient.AuthorizeAsync(authorizationRequest);
            
            Log.Debug(
                new
                {
                    Message = "There was a request to the accounts API.",
                    authorizationRequest.Username,
                    Resource = "AuthorizeAsync",
                    accountsApiClient.ClientId,
                    ServiceBaseUrl = accountsApiClient.Configuration.ServiceBaseUrl,
                    result.Result
                });

            return result;
        }

        public async Task<GetCurrentLicensesResponse> GetCurrentLicensesAsync(string authorizationToken)
        {
            // Unlike the other requests, this one carries no client id; the token alone identifies
            // the caller.
            var requestModel = new GetCurrentLicensesRequest { AuthorizationToken = authorizationToken };

            var result = await accountsApiClient.GetCurrentLicensesAsync(requestModel);

            Log.Debug(
                new
                {
                    Message = "There was a request to the accounts API.",
                    Resource = "GetCurrentLicensesAsync",
                    accountsApiClient.ClientId,
                    ServiceBaseUrl = accountsApiClient.Configuration.ServiceBaseUrl,
                    result.Result
                });

            return result;
        }

        public async Task<RefreshAuthorizationResponse> RefreshAuthorization(string refreshToken)
        {
            var tokenRequest = new RefreshAuthorizationRequest()
            {
                ClientId = accountsApiClient.ClientId,
                RefreshToken = refreshToken
            };

            var result = await accountsApiClient.RefreshAuthorizationAsync(tokenRequest);

            Log.Debug(
                new
                {
                    Message = "There was a request to the accounts API.",
                    Resource = "RefreshAuthorizationAsync",
                    accountsApiClient.ClientId,
                    ServiceBaseUrl = accountsApiClient.Configuration.ServiceBaseUrl,
                    result.Result
                });

            return result;
        }

        /// <summary>
        /// Returns the same instance if it has not expired, a new refreshed instance if the refresh
        /// succeeds, or null if the refresh reports failure, so callers must handle null.
        /// </summary>
        public async Task<AuthorizationResult> CheckAndUpdateAuthorizationToken(AuthorizationResult authorizationResult)
        {
            // The comparison is strict, so a token whose ExpiresUTC equals the current UTC time
            // counts as expired. For example, expiry at 12:00:00 checked at 12:00:00 triggers a
            // refresh.
            if (authorizationResult.ExpiresUTC > DateTime.UtcNow)
            {
                return authorizationResult;
            }

            var result = await RefreshAuthorization(authorizationResult.RefreshToken);
            if (!result.Result.IsSuccess)
            {
                return null;
            }

            // Only the username is copied from the old result; the mapper fills in the remaining
            // fields from the refresh response. The object that was passed in is left unmodified.
            var updatedAccessToken = new AuthorizationResult() { Username = authorizationResult.Username };
            authorizationResultMapper.Map(updatedAccessToken, result);
            return updatedAccessToken;
        }

        #endregion
    }
}
