/*
 * Pairs a username with its client id.
 */
namespace UnicornAuthorization.Models
{
    public class UserClientIdModel
    {
        public string Username { get; set; }

        public string ClientId { get; set; }
    }
}
