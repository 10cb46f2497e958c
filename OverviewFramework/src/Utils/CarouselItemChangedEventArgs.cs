/*
 * Event arguments and matching delegate signature that carry one selected OverviewPageType to
 * handlers; Selected stays settable after construction.
 */
using System;

namespace Utils
{
    public delegate void CarouselItemChangedEventHadler(object sender, CarouselItemChangedEventArgs e);

    public class CarouselItemChangedEventArgs : EventArgs
    {
        public OverviewPageType Selected
        {
            get;
            set;
        }
        public CarouselItemChangedEventArgs(OverviewPageType selectedItem)
        {
            Selected = selectedItem;
        }
    }

}
