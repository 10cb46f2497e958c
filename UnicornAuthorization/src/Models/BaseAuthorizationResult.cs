using System;

namespace UnicornAuthorization.Models
{
	/// <summary>
	/// Fields shared by the plain and encrypted forms; only the token members differ.
	/// </summary>
	public abstract class BaseAuthorizationResult
	{
		/// <summary>
		/// Gets or sets username
		/// </summary>
		public string Username { get; set; }

		/// <summary>
		/// Gets or sets the type of the token issued.
		/// </summary>
		public string TokenType { get; set; }

		/// <summary>
		/// Gets or sets the life time (UTC) of the access token.
		/// </summary>
		public DateTime ExpiresUTC { get; set; }
	}
}
