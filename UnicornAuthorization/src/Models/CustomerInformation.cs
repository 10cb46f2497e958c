/*
 * Carries a product key together with the status of its update.
 */
namespace UnicornAuthorization.Models
{
	public class CustomerInformation
	{
		public string ProductKey { get; set; }
		public ProductKeyUpdateStatus UpdateStatus { get; set; }
	}
}
