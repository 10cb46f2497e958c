namespace HubBetweenProducts.Interfaces
{
  /// <summary>
  /// Shared format strings for writing dates as text. The fields are static but not readonly, so
  /// any assignment changes the format for every caller.
  /// </summary>
  public static class DateFormats
  {
    #region Writes the date as string

    /// <summary>
    /// dd/MM/yyyy as string format
    /// </summary>
    public static string DATE_SHORT_FORMAT = "dd/MM/yyyy";

    /// <summary>
    /// Last date format
    /// </summary>
    public static string LAST_DATE_FORMAT = "yyyyMMddHHmmss";

    /// <summary>
    /// Runonce date time
    /// </summary>
    public static string RUNONCE_FORMAT = "yyyyMMdd";

    /// <summary>
    /// Time format as string
    /// </summary>
    public static string TIME_FORMAT = "HH:mm:ss";
    #endregion
  }
}
