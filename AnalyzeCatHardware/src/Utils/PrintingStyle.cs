namespace Utils
{
    /// <summary>
    /// The printing style that will be
    /// loaded
    /// </summary>
    public enum PrintingStyle
    {
        /// <summary>
        /// Default is zero, so an unset style falls back to it.
        /// </summary>
        Default = 0,
        MSGothic
    }
}
