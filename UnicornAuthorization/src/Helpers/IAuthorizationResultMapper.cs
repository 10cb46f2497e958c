/*
 * Contract for copying token data from an initial or a refreshed authorization response into an
 * existing result object.
 */
using Unicorn.AccountsApi.Client.Models.Dto;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public interface IAuthorizationResultMapper
    {
        void Map(AuthorizationResult result, AuthorizationResponse response);

        void Map(AuthorizationResult result, RefreshAuthorizationResponse response);
    }
}
