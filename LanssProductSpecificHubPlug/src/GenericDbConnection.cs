using CrmiModuleLib;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using System;
using System.Reflection;

namespace LanssProductSpecificHubPlug.Implementation
{
    public sealed class GenericDbConnection : BaseGenericDBConnection, IGenericDbConnection
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public GenericDbConnection()
            : base()
        {
            ReloadDBConfigData();
        }

        public override void SetString(string value)
        {
            connectionString = RemoveProviderFromSqlConnectionString(value);
        }

        /// <summary>
        /// Any failure is logged and swallowed, so timeout and connection string keep their
        /// previous values.
        /// </summary>
        protected override void ReloadDBConfigData()
        {
            try
            {
                string sqlServer;

                var dbConfig = new DbConfigClass();

                //Get timeout

                string timeoutString;

                dbConfig.GetPropertyValue("Timeout", out timeoutString);

                // An empty or unparsable value leaves the inherited timeout unchanged.
                if (!string.IsNullOrEmpty(timeoutString))
                    int.TryParse(timeoutString, out timeout);

                //Get connection string

                dbConfig.GetPropertyValue("SqlServer", out sqlServer);

                Log.InfoFormat("DB backend type is MS SQL Server '{0}'.", sqlServer);

                // The provider attribute is removed because the SQL client rejects it, for example
                // "Provider=SQLOLEDB;Data Source=x" becomes "Data Source=x".
                connectionString = RemoveProviderFromSqlConnectionString(dbConfig.GetConnectionString("7C5B7940-3BC4-4888-A8E4-F948A163BD20"));
                _dbBackedName = sqlServer;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            Log.Debug("<<");
        }

        /// <summary>
        /// The search ignores case and stops at the first "provider" text, which may also match
        /// inside another attribute's value.
        /// </summary>
        private static string RemoveProviderFromSqlConnectionString(string sqlConnectionString)
        {
            var index = sqlConnectionString.ToLower().IndexOf("provider");
            if (index < 0)
                return sqlConnectionString;
            var indexOfProviderAttributeEndSign = sqlConnectionString.IndexOf(';', index + 1);
            // If the provider is the last attribute, with no closing ';', everything from it to
            // the end is cut.
            if (indexOfProviderAttributeEndSign < 0)
                return sqlConnectionString.Remove(index);
            // The count includes the ';' itself: a provider at 0 with ';' at 16 removes 17
            // characters.
            return sqlConnectionString.Remove(index, 1 + indexOfProviderAttributeEndSign - index);
        }
    }
}
