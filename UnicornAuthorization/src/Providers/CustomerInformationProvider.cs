/*
 * Loads and saves a CustomerInformationStoreModel as XML in a fixed file under the common
 * application data folder, exposing its client-id map and authorization result. The result stays
 * encrypted in the model: the getter unprotects it on every read and the setter protects it on
 * every write, so callers handle plain tokens. Changes reach disk only when Save is called.
 */
using System.IO;
using System.Xml.Serialization;
using UnicornAuthorization.Helpers;
using UnicornAuthorization.Models;

namespace UnicornAuthorization.Providers
{
	public class CustomerInformationProvider : ICustomerInformationProvider
	{
		private const string StorefileName = "toolcfg_customerinfo.xml";

		private readonly IAuthorizationResultProtector authorizationResultProtector;

		private CustomerInformationStoreModel StoreModel { get; set; }

		public IClientIdProvider ClientIdProvider
		{
			get { return StoreModel.ClientIdProvider; }
		}

		public AuthorizationResult AuthorizationResult
		{
			get { return authorizationResultProtector.Unprotect(StoreModel.AuthorizationResult); }
			set { StoreModel.AuthorizationResult = authorizationResultProtector.Protect(value); }
		}

		public CustomerInformationProvider(IAuthorizationResultProtector authorizationResultProtector)
		{
			this.authorizationResultProtector = authorizationResultProtector;
			Initialize();
		}

		public CustomerInformationProvider() : this(new AuthorizationResultProtector())
		{
		}

		private void Initialize()
		{
			string path = GetFilePath();

			// Any error reading or parsing the file is swallowed, and a model that does not
			// deserialize ends up null, so construction falls back to an empty model.
			if (File.Exists(path))
			{
				try
				{
					var serializer = new XmlSerializer(typeof(CustomerInformationStoreModel));
					using (var stream = new FileStream(path, FileMode.Open))
					{
						StoreModel = serializer.Deserialize(stream) as CustomerInformationStoreModel;
					}
				}
				catch
				{
				}
			}

			if (StoreModel == null)
			{
				StoreModel = new CustomerInformationStoreModel();
			}
		}

		public void Save()
		{
			var path = GetFilePath();

			var serializer = new XmlSerializer(typeof(CustomerInformationStoreModel));
			Directory.CreateDirectory(GetFileFolder());
			// OpenOrCreate keeps existing bytes, so the length is cut to zero first; otherwise a
			// shorter document would leave old trailing content.
			using (var stream = new FileStream(path, FileMode.OpenOrCreate))
			{
				stream.SetLength(0);
				stream.Flush();
				serializer.Serialize(stream, StoreModel);
			}
		}

		private string GetFileFolder()
		{
			// Plain concatenation relies on the trailing backslash so Path.Combine sees a folder.
			return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
			"\\LANDETRO\\LanGuard 12\\";
		}

		private string GetFilePath()
		{
			return Path.Combine(GetFileFolder(), StorefileName);
		}
	}
}
