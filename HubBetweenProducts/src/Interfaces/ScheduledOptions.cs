using System;

using System.Xml.Serialization;


namespace HubBetweenProducts.Interfaces
{
  /// <summary>
  /// Represents the scheduled report general options.
  /// </summary>
  [Serializable]
  [XmlRoot("GeneralOptions")]  
  public class ScheduledOptions
  {
    /// <summary>
    /// Target folder.
    /// </summary>
    public string TargetFolder { get; set; }

    /// <summary>
    /// Target format
    /// </summary>
    public FileFormat TargetFormat { get; set; }

    /// <summary>
    /// Daily Digest Enabled?
    /// </summary>
    public int DailyDigest { get; set; }

    /// <summary>
    /// Daily Digest Time
    /// </summary>
    public string DailyDigestTime { get; set; }

    /// <summary>
    /// Digest report format
    /// </summary>
    public FileFormat DailyDigestReportFormat { get; set; }

    /// <summary>
    /// Digest last date
    /// </summary>
    public string DailyDigestLastDate {get;set;}

  } // ScheduledOptions  
}
