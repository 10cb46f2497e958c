/*
 * Result codes for a delete: success plus four reasons it can be refused.
 */
namespace AuthenticationAndAuthorizationOP
{
	public enum AuthorizationDeleteResult
	{
		Success,
		ExceptionCantDeleteCurrentlyLoggedOnUser,
		UserNotFound,
		InsufficientRights,
		DeleteSingleITManager,
	}
}
