/*
 * Reads the configured database backend and wraps its SqlClient connection string in an Entity
 * Framework connection string that names the model's metadata resources.
 */
using Configuration;
using ScanResultsDatabase;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;

namespace WebApp.Models
{
	/// <summary>
	/// Builds the Entity Framework connection string from the active database backend
	/// </summary>
	public class StaticEntityFrameworkConnectionStringGetter
	{
		public static string GetOldEntityFrameworkConnectionString()
		{
			var dbBackendStore = ConfigurationXmlStore<DatabaseBackend>.Make();
			DatabaseBackend dbBackend = dbBackendStore.Load();
			string connString = dbBackend.GetString(ConnStringType.SqlClient);

			string new_conn_string = new EntityConnectionStringBuilder
			{
				Metadata = @"res://*/Models.EntityFramework.DORVALIXModel.csdl|res://*/Models.EntityFramework.DORVALIXModel.ssdl|res://*/Models.EntityFramework.DORVALIXModel.msl",
				Provider = @"System.Data.SqlClient",
				ProviderConnectionString = connString
			}.ToString();

			return new_conn_string;
		}
	}
}
