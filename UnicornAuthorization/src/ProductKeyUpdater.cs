/*
 * Works out a product key and reports it, with a status, through
 * ModelHelper.ReturnCustomerInformation; each path through UpdateAsync makes one such call and
 * then returns. A user environment variable short-circuits everything. Otherwise the stored
 * authorization result is refreshed through AuthorizationClient, written back and saved through
 * the customer information provider, and then used to fetch the user's licenses. The single
 * license, or else the one whose key the extension comparer matches to the command-line key,
 * becomes the reported key.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using UnicornAuthorization.Helpers;
using UnicornAuthorization.Models;
using UnicornAuthorization.Providers;

namespace UnicornAuthorization
{
	public class ProductKeyUpdater
	{
		protected static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private readonly ICustomerInformationProvider customerInformationProvider;

		public ProductKeyUpdater()
		{
			customerInformationProvider = new CustomerInformationProvider();
		}

		public void Update()
		{
			// Blocks the caller until the async work ends; failures surface wrapped in an
			// AggregateException.
			UpdateAsync().Wait();
		}

		public async Task UpdateAsync()
		{
			// Only the current user's environment block is read; any non-empty value is reported
			// as the key with no token or license lookup.
			string productKeyStr = Environment.GetEnvironmentVariable("GFILANSS_SIMULATED_LICENSE_UPDATE", EnvironmentVariableTarget.User);
			if (!String.IsNullOrEmpty(productKeyStr))
			{
				var customerInformation = new CustomerInformation
				{
					UpdateStatus = ProductKeyUpdateStatus.LANDETROAccountsProductKey,
					ProductKey = productKeyStr,
				};
				ModelHelper.ReturnCustomerInformation(customerInformation);
				return;
			}

			// The command-line key is needed even though it is never reported: it drives extension
			// matching when several licenses come back, and it is logged.
			var productKey = CommandLineArgsHelper.GetProductKey();
			if (string.IsNullOrEmpty(productKey))
			{
				ModelHelper.ReturnCustomerInformation(new CustomerInformation() { UpdateStatus = ProductKeyUpdateStatus.ProductKeyUpdateInsufficientData });
				return;
			}

			// Each read of AuthorizationResult decrypts the stored copy again; without a result or
			// a username there is nothing to refresh, so insufficient data is reported.
			if (customerInformationProvider.AuthorizationResult == null)
			{
				ModelHelper.ReturnCustomerInformation(new CustomerInformation() { UpdateStatus = ProductKeyUpdateStatus.ProductKeyUpdateInsufficientData });
				return;
			}

			if (string.IsNullOrEmpty(customerInformationProvider.AuthorizationResult.Username))
			{
				ModelHelper.ReturnCustomerInformation(new CustomerInformation() { UpdateStatus = ProductKeyUpdateStatus.ProductKeyUpdateInsufficientData });
				return;
			}

			var clientId = customerInformationProvider.ClientIdProvider.GetClientId(customerInformationProvider.AuthorizationResult.Username);
			var authorizationClient = new AuthorizationClient(clientId);

			// Captured before the stored result is replaced, so the expiry log still has the name
			// when the refresh returns null.
			var username = customerInformationProvider.AuthorizationResult.Username;
			var newAuthorizationResult = await authorizationClient.CheckAndUpdateAuthorizationToken(customerInformationProvider.AuthorizationResult);
			// Assigned and saved before the null check, so a null result also goes through the
			// setter and Save.
			customerInformationProvider.AuthorizationResult = newAuthorizationResult;
			customerInformationProvider.Save();

			if (newAuthorizationResult == null)
			{
				Log.Info(new
				{
					Message = "AuthorizationToken is expired.",
					Username = username,
					ProductCode = productKey
				});
				ModelHelper.ReturnCustomerInformation(new CustomerInformation() { UpdateStatus = ProductKeyUpdateStatus.ProductKeyAuthTokenExpired });
				return;
			}

			var licensesResponse = await authorizationClient.GetCurrentLicensesAsync(newAuthorizationResult.AuthorizationToken);
			// A failed license call maps to ProductKeyUpdateError, logging the service's code and
			// message.
			if (!licensesResponse.Result.IsSuccess)
			{
				Log.Error(new
				{
					Message = "Cann't update product key.",
					Username = customerInformationProvider.AuthorizationResult.Username,
					ProductCode = productKey,
					licensesResponse.Result.Code,
					ResultMessage = licensesResponse.Result.Message
				});
				ModelHelper.ReturnCustomerInformation(new CustomerInformation() { UpdateStatus = ProductKeyUpdateStatus.ProductKeyUpdateError });
				return;
			}

			if (licensesResponse.Licenses.Count == 0)
			{
				Log.Error(new
				{
					Message = "There isn'n user's licenses.",
					Username = customerInformationProvider.AuthorizationResult.Username,
					ProductCode = productKey,
					licensesResponse.Result.Code,
					ResultMessage = licensesResponse.Result.Message
				});
				ModelHelper.ReturnCustomerInformation(new CustomerInformation() { UpdateStatus = ProductKeyUpdateStatus.ProductKeyUpdateError });
				return;
			}

			CustomerInformation customerInformation2 = new CustomerInformation
			{
				UpdateStatus = ProductKeyUpdateStatus.LANDETROAccountsProductKey
			};

			// With one license its key is taken without comparing extensions; with several, the
			// first license whose key the comparer treats as equal to the command-line key wins.
			if (licensesResponse.Licenses.Count == 1)
			{
				customerInformation2.ProductKey = licensesResponse.Licenses.First().ProductKey;
			}
			else
			{
				var comparer = new ProductKeyExtensionComparer(productKey);
				var license = licensesResponse.Licenses.FirstOrDefault(l => comparer.Equals(l.ProductKey));
				// No license matched the extension, so an update error is reported instead of
				// guessing.
				if (license == null)
				{
					Log.Info(new
					{
						Message = "There isn't license with the same extension.",
						Username = customerInformationProvider.AuthorizationResult.Username,
						ProductCode = productKey,
						Extension = comparer.Extension
					});
					ModelHelper.ReturnCustomerInformation(new CustomerInformation() { UpdateStatus = ProductKeyUpdateStatus.ProductKeyUpdateError });
					return;
				}

				customerInformation2.ProductKey = license.ProductKey;
			}

			ModelHelper.ReturnCustomerInformation(customerInformation2);
		}
	}
}
