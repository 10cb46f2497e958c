using System.Reflection;
using HubBetweenProducts.Interfaces;
using Logging;

namespace ProductSpecificHubPlug.Implementation
{
    public class FullTextSearch : IFullTextSearch
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public string Search(string queryXml)
        {
            Log.Error("Not implemented");
            return string.Empty;
        }
    }
}
