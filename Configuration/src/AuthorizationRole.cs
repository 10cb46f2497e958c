/*
 * Lists authorization roles, with None as the zero default.
 */
namespace Configuration
{
    public enum AuthorizationRole
    {
        None = 0,
        Auditor,
        SiteAdmin,
        ITManager,
        NA
    }
}
