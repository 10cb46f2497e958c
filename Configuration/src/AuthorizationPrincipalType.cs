/*
 * Distinguishes an authorization principal that is a single user (zero) from one that is a group.
 */
namespace Configuration
{
    public enum AuthorizationPrincipalType
    {
        User = 0,
        Group
    }
}
