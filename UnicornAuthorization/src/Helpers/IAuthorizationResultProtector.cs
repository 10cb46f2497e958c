/*
 * Contract for converting an authorization result to its token-encrypted stored form and back.
 */
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public interface IAuthorizationResultProtector
    {
        EncryptedAuthorizationResult Protect(AuthorizationResult authorizationResult);

        AuthorizationResult Unprotect(EncryptedAuthorizationResult encryptedAuthorizationResult);
    }
}
