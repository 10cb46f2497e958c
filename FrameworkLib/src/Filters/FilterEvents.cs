using System;

namespace FrameworkLib.Filters
{
    /// <summary>
    /// Raised when the user applies, toggles or clears filters.
    /// </summary>
    public delegate void FilterChangedEventHandler();

    /// <summary>
    /// Raised when the filter panel expands or collapses, with the height its host must take.
    /// </summary>
    public delegate void HeightChangedEventHandler(object sender, HeightChangedEventArgs e);

    public class HeightChangedEventArgs : EventArgs
    {
        public HeightChangedEventArgs(int newHeight)
        {
            NewHeight = newHeight;
        }

        public int NewHeight { get; private set; }
    }
}
