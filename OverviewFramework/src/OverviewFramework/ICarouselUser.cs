/*
 * Contract a carousel uses to learn which page types to load and each item's image and text.
 */
using System.Collections.Generic;
using Utils;

namespace OverviewFramework
{

    //Search Results & Overview
    public interface ICarouselUser
    {
        List<OverviewPageType> pagesToLoad { get; }
        string GetImageSourceForItem(OverviewPageType item);
        string GetTextForItem(OverviewPageType item);
    }
}
