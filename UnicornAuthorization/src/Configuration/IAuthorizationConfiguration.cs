/*
 * Contract for reading and changing the product code setting.
 */
namespace UnicornAuthorization.Configuration
{
    public interface IAuthorizationConfiguration
    {
        string ProductCode { get; set; }
    }
}
