/*
 * Converts an authorization result to and from a stored form in which only the access and refresh
 * tokens are encrypted through an IDataProtector. Username, token type and expiry are copied
 * unchanged. Protect and Unprotect mirror each other, so a result sent through both comes back
 * with the same field values, and a null input yields null in either direction.
 */
using Unicorn.AccountsApi.Client.Models;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Helpers
{
    public class AuthorizationResultProtector : IAuthorizationResultProtector
    {
        private readonly IDataProtector dataProtector;

        public AuthorizationResultProtector(IDataProtector dataProtector)
        {
            this.dataProtector = dataProtector;
        }

        /// <summary>
        /// The parameterless constructor uses the default DataProtector, which ties the tokens to
        /// this machine's DPAPI key.
        /// </summary>
        public AuthorizationResultProtector() : this(new DataProtector())
        {
        }

        public EncryptedAuthorizationResult Protect(AuthorizationResult authorizationResult)
        {
            if (authorizationResult == null)
            {
                return null;
            }

            return new EncryptedAuthorizationResult()
            {
                Username = authorizationResult.Username,
                TokenType = authorizationResult.TokenType,
                ExpiresUTC = authorizationResult.ExpiresUTC,
                AuthorizationToken = dataProtector.Protect(authorizationResult.AuthorizationToken),
                RefreshToken = dataProtector.Protect(authorizationResult.RefreshToken)
            };
        }

        public AuthorizationResult Unprotect(EncryptedAuthorizationResult encryptedAuthorizationResult)
        {
            if (encryptedAuthorizationResult == null)
            {
                return null;
            }

            return new AuthorizationResult()
            {
                Username = encryptedAuthorizationResult.Username,
                TokenType = encryptedAuthorizationResult.TokenType,
                ExpiresUTC = encryptedAuthorizationResult.ExpiresUTC,
                AuthorizationToken = dataProtector.UnprotectString(encryptedAuthorizationResult.AuthorizationToken),
                RefreshToken = dataProtector.UnprotectString(encryptedAuthorizationResult.RefreshToken)
            };
        }
    }
}
