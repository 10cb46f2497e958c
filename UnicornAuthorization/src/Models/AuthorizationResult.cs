namespace UnicornAuthorization.Models
{
	/// <summary>
	/// Plain-text counterpart of EncryptedAuthorizationResult; CustomerInformationProvider converts
	/// between the two forms.
	/// </summary>
	public class AuthorizationResult : BaseAuthorizationResult
	{
		/// <summary>
		/// Gets or sets AccessToken.
		/// </summary>
		public string AuthorizationToken { get; set; }

		/// <summary>
		/// Gets or sets RefreshToken.
		/// </summary>
		public string RefreshToken { get; set; }
	}
}
