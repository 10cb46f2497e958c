/*
 * Creates Entity Framework contexts for the ScanResults model from a plain SQL Server connection
 * string, unless a shared instance has been set. SetInstance stores one context in a static field,
 * and from then on Make returns that same object for any connection string.
 */
using ScanResultsDatabase.EntityFramework;
using System;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;

namespace ScanResultsDatabase
{
    public class ScanResultsEntitiesFactory
    {
        /// <summary>
        /// Null until SetInstance is called; while it is set, every caller of Make receives this
        /// one object.
        /// </summary>
        static ScanResultsEntities staticScanResultsEntities = null;

        /// <param name="scanResultsEntities">This will be object that won't be disposed in 'using' clause: therefore, Dispose is empty</param>
        public static void SetInstance(ScanResultsEntities scanResultsEntities)
        {
            staticScanResultsEntities = scanResultsEntities;
        }

        public static ScanResultsEntities Make(string sqlConnectionString)
        {
            if (null != staticScanResultsEntities)
            {
                return staticScanResultsEntities;
            }

            // Wraps the SQL connection string in an entity connection string that points at the
            // model's csdl, ssdl and msl resources in the assembly and uses the SqlClient
            // provider.
            var entityConnectionStringBuilder = new EntityConnectionStringBuilder
            {
                Metadata = "res://*/EntityFramework.ScanResultsModel.csdl|res://*/EntityFramework.ScanResultsModel.ssdl|res://*/EntityFramework.ScanResultsModel.msl",
                Provider = "System.Data.SqlClient",
                ProviderConnectionString = sqlConnectionString
            };

            String entityConnectionString = entityConnectionStringBuilder.ConnectionString;

            return new ScanResultsEntities(entityConnectionString);
        }
    }
}
