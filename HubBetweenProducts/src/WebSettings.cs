/*
 * Two two-valued enums classing an update as Microsoft or not, and as security or not.
 */
namespace HubBetweenProducts
{
    public enum UpdateVendorCategory
    {
        Microsoft = 0,
        NonMicrosoft = 1
    }

    public enum UpdateSecurityCategory
    {
        NonSecurity = 0,
        Security = 1
    }
}
