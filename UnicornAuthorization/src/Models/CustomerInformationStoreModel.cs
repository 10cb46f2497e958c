/*
 * Stored record holding per-user client ids and an encrypted authorization result; construction
 * starts an empty id map.
 */
using UnicornAuthorization.Providers;

namespace UnicornAuthorization.Models
{
	public class CustomerInformationStoreModel
	{
		public ClientIdProvider ClientIdProvider { get; set; }
		public EncryptedAuthorizationResult AuthorizationResult { get; set; }

		public CustomerInformationStoreModel()
		{
			ClientIdProvider = new ClientIdProvider();
		}
	}
}
