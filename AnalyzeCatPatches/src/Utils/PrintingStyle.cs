namespace Utils
{
    /// <summary>
    /// Printing style to be used in report templates
    /// </summary>
    public enum PrintingStyle
    {
        /// <summary>
        /// The default printing style
        /// </summary>
        Default = 0,

        /// <summary>
        /// The Japanese CJK non-PDF viewable printing
        /// </summary>
        MSGothic,
    }
}
