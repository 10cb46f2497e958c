namespace Utils
{
    /// <summary>
    /// identifier a specific style for the print
    /// </summary>
    public enum PrintingStyle
    {
        /// <summary>
        /// use the default font or the font consisting with the page
        /// </summary>
        Default,
        /// <summary>
        /// use the MS Gothic as the font, fit for Windows8 or later.
        /// </summary>
        MSGothic
    }
}
