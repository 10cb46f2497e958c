/*
 * Exposes the client id store and the current authorization result, with a Save method.
 */
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Providers
{
    public interface ICustomerInformationProvider
    {
        IClientIdProvider ClientIdProvider { get; }

        AuthorizationResult AuthorizationResult { get; set; }

        void Save();
    }
}
