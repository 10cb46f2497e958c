namespace UnicornAuthorization.Models
{
	/// <summary>
	/// Persisted form: tokens are held as EncryptedData, while the base fields remain plain.
	/// </summary>
	public class EncryptedAuthorizationResult : BaseAuthorizationResult
	{
		/// <summary>
		/// Gets or sets AccessToken.
		/// </summary>
		public EncryptedData AuthorizationToken { get; set; }

		/// <summary>
		/// Gets or sets RefreshToken.
		/// </summary>
		public EncryptedData RefreshToken { get; set; }
	}
}
