/*
 * Event data pairing a client id with the resulting authorization tokens.
 */
namespace UnicornAuthorization.Models
{
	public class AuthorizedEventArgs : RequestEventArgs
	{
		public string ClientId { get; set; }
		public AuthorizationResult AuthorizationResult { get; set; }
	}
}
