/*
 * Carries the access token, client id and product key for an available-keys update request.
 */
namespace UnicornAuthorization.Models
{
    public class UpdateAvailableKeysRequest
    {
        public string AuthorizationToken { get; set; }

        public string ClientId { get; set; }

        public string ProductKey { get; set; }
    }
}
