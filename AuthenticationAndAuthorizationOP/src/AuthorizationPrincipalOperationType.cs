/*
 * Marks whether a principal operation adds a new one or edits one.
 */
namespace AuthenticationAndAuthorizationOP
{
    public enum AuthorizationPrincipalOperationType
    {
        Add,
        Edit,
    }
}
