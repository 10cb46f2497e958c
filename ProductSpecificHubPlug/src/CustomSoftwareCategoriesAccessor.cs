using System.Collections.Generic;
using System.Reflection;
using Logging;

namespace ProductSpecificHubPlug.Implementation
{
    public class CustomSoftwareCategoriesAccessor : HubBetweenProducts.Interfaces.ICustomSoftwareCategoriesAccessor
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public List<string> LoadCustomSoftwareCategories()
        {
            Log.Error("Not implemented");
            return null;
        }
    }
}
