namespace CommonUtils.Recurrency
{
    /// <summary>
    /// Date formats
    /// </summary>
    public static class DateFormats
    {
        /// <summary>
        /// Short format
        /// </summary>
        public static string DATE_SHORT_FORMAT = "dd/MM/yyyy";
        /// <summary>
        /// Last occurence
        /// </summary>
        public static string LAST_DATE_FORMAT = "yyyyMMddHHmmss";
        /// <summary>
        /// Run once
        /// </summary>
        public static string RUNONCE_FORMAT = "yyyyMMdd";
        /// <summary>
        /// Time
        /// </summary>
        public static string TIME_FORMAT = "HH:mm:ss";
    }
}
