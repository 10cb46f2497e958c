using System;
using System.Xml;
using System.Xml.Serialization;


namespace HubBetweenProducts.Interfaces
{
  /// <summary>
  /// Represents the log activity for the schedule report
  /// </summary>
  [Serializable]
  public class ScheduledActivityLog
  {
    /// <summary>
    /// Class constructor
    /// </summary>
    public ScheduledActivityLog()
    {
      // Uses the current culture's default format, not one from DateFormats, so the text depends
      // on the machine's locale settings.
      SADate = System.DateTime.Now.ToString();
    }

    /// <summary>
    /// SEventType
    /// </summary>    
    [XmlAttribute]
    public string SAEventType
    {
      get;
      set;
    }

    /// <summary>
    /// SRepID
    /// </summary>    
    [XmlAttribute]
    public string SARepID
    {
      get;
      set;
    }

    /// <summary>
    /// SDate
    /// </summary>    
    [XmlAttribute]
    public string SADate
    {
      get;
      set;
    }

    /// <summary>
    /// SType
    /// </summary>    
    [XmlAttribute]
    public string SAType
    {
      get;
      set;
    }

    /// <summary>
    /// strRepName
    /// </summary>
    public string SARepName
    {
      // Has no XmlAttribute, so XmlSerializer writes it as a child element and not as an
      // attribute.
      get;
      set;
    }

    /// <summary>
    /// strDescr
    /// </summary>
    public string SADescr
    {
      get;
      set;
    }
  } // ScheduledActivityLog
}
