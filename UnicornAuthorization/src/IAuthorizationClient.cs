/*
 * Asynchronous contract for the accounts service: registering the product, signing in with
 * credentials, fetching current licenses with an access token, refreshing with a refresh token,
 * and checking and updating a stored authorization result.
 */
using System.Threading.Tasks;
using Unicorn.AccountsApi.Client.Models.Dto;
using UnicornAuthorization.Models;

namespace UnicornAuthorization
{
    public interface IAuthorizationClient
    {
        Task<RegisterProductResponse> RegisterProductAsync(string username, string password);

        Task<AuthorizationResponse> AuthorizeAsync(string username, string password);

        Task<GetCurrentLicensesResponse> GetCurrentLicensesAsync(string authorizationToken);

        Task<RefreshAuthorizationResponse> RefreshAuthorization(string refreshToken);

        Task<AuthorizationResult> CheckAndUpdateAuthorizationToken(AuthorizationResult authorizationResult);
    }
}
