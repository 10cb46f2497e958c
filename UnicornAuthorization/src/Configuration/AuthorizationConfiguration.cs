/*
 * Settable product code behind the configuration interface, given a fixed default in the
 * constructor.
 */
namespace UnicornAuthorization.Configuration
{
    public class AuthorizationConfiguration : IAuthorizationConfiguration
    {
        public string ProductCode { get; set; }

        public AuthorizationConfiguration()
        {
            ProductCode = "LANSS";
        }
    }
}
