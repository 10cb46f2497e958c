// Stands in for the accounts sign-in client (Unicorn.AccountsApi.Client), the REST client of an
// online sign-in and licence service that cannot be had here. It calls no server and never grants
// a licence: every registration, sign-in, token refresh and licence list answer is a refusal.
using System.Collections.Generic;
using System.Threading.Tasks;
using Unicorn.AccountsApi.Client.Helpers;
using Unicorn.AccountsApi.Client.Models;
using Unicorn.AccountsApi.Client.Models.Dto;

namespace Unicorn.AccountsApi.Client.Interfaces
{
    public interface IAccountsApiClient
    {
        string ClientId { get; }

        ApiConfiguration Configuration { get; set; }

        Task<RegisterProductResponse> RegisterProductAsync(RegisterProductRequest request);

        Task<AuthorizationResponse> AuthorizeAsync(AuthorizationRequest request);

        Task<GetCurrentLicensesResponse> GetCurrentLicensesAsync(GetCurrentLicensesRequest request);

        Task<RefreshAuthorizationResponse> RefreshAuthorizationAsync(RefreshAuthorizationRequest request);
    }
}

namespace Unicorn.AccountsApi.Client
{
    public class AccountsApiClient : Interfaces.IAccountsApiClient
    {
        private const int UNAUTHORIZED = -401;

        public AccountsApiClient(string clientId, string productCode)
        {
            ClientId = clientId;
            Configuration = new ApiConfiguration();
        }

        public string ClientId { get; private set; }

        public ApiConfiguration Configuration { get; set; }

        public Task<RegisterProductResponse> RegisterProductAsync(RegisterProductRequest request)
        {
            return Task.FromResult(new RegisterProductResponse { Result = Refusal() });
        }

        public Task<AuthorizationResponse> AuthorizeAsync(AuthorizationRequest request)
        {
            return Task.FromResult(new AuthorizationResponse { Result = Refusal() });
        }

        public Task<GetCurrentLicensesResponse> GetCurrentLicensesAsync(GetCurrentLicensesRequest request)
        {
            return Task.FromResult(new GetCurrentLicensesResponse { Result = Refusal(), Licenses = new List<License>() });
        }

        public Task<RefreshAuthorizationResponse> RefreshAuthorizationAsync(RefreshAuthorizationRequest request)
        {
            return Task.FromResult(new RefreshAuthorizationResponse { Result = Refusal() });
        }

        private static ResponseResult Refusal()
        {
            return new ResponseResult { IsSuccess = false, Code = UNAUTHORIZED, Message = "Not licensed: there is no accounts service to sign in to." };
        }
    }
}

namespace Unicorn.AccountsApi.Client.Helpers
{
    /// <summary>Where the accounts service is; kept as set, never called.</summary>
    public class ApiConfiguration
    {
        public string ServiceBaseUrl { get; set; }
    }

    public class StagingConfiguration : ApiConfiguration
    {
    }
}
