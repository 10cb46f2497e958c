using HubBetweenProducts.Interfaces;
using System.Collections.Generic;
using Utils;

namespace LanssProductSpecificHubPlug.Implementation
{
    public class CustomSoftwareCategoriesAccessor : ICustomSoftwareCategoriesAccessor
    {
        /// <summary>
        /// Delegates to the product's shared utilities, so this list matches the one the scanner
        /// itself uses.
        /// </summary>
        public List<string> LoadCustomSoftwareCategories()
        {
            return UtilsOP.LoadCustomSoftwareCategories();
        }
    }
}
