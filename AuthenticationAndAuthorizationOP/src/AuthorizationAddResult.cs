/*
 * Result codes for an add: success, an invalid name, or a duplicate user or group.
 */
namespace AuthenticationAndAuthorizationOP
{
	public enum AuthorizationAddResult
	{
		Success,
		InvalidName,
		UserAlreadyExists,
		GroupAlreadyExists,
	}
}
