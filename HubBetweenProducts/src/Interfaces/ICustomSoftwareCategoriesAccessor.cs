/*
 * Contract whose single method loads the custom software category names as strings.
 */
using System.Collections.Generic;

namespace HubBetweenProducts.Interfaces
{
    public interface ICustomSoftwareCategoriesAccessor
    {
        List<string> LoadCustomSoftwareCategories();
    }
}
