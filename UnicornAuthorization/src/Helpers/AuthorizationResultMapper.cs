/*
 * Copies token fields from either accounts API response type into an existing AuthorizationResult,
 * with one overload per response type. The caller's object is changed in place, and fields not
 * named here, such as Username, keep their values.
 */
using System;
using Unicorn.AccountsApi.Client.Models.Dto;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public class AuthorizationResultMapper : IAuthorizationResultMapper
    {
        public void Map(AuthorizationResult result, AuthorizationResponse response)
        {
            result.AuthorizationToken = response.AuthorizationToken;
            result.TokenType = response.TokenType;
            // ExpiresIn is relative, so it becomes an absolute UTC time at the moment of mapping:
            // ExpiresIn 3600 mapped at 10:00 UTC gives 11:00 UTC. Mapping late therefore pushes
            // the stored expiry later than the real one.
            result.ExpiresUTC = DateTime.UtcNow.AddSeconds(response.ExpiresIn);
            result.RefreshToken = response.RefreshToken;
        }

        public void Map(AuthorizationResult result, RefreshAuthorizationResponse response)
        {
            result.AuthorizationToken = response.AuthorizationToken;
            result.TokenType = response.TokenType;
            result.ExpiresUTC = DateTime.UtcNow.AddSeconds(response.ExpiresIn);
            result.RefreshToken = response.RefreshToken;
        }
    }
}
