using System;
using System.Xml;
using System.Xml.Serialization;


namespace HubBetweenProducts.Interfaces
{
  /// <summary>
  /// Represents the Daily section of the scheduled report data
  /// </summary>
  [Serializable]
  public class DailyData
  {
    /// <summary>
    /// Recurrence daily
    /// </summary>
    [XmlIgnore]
    int recurrenceDaily;

    /// <summary>
    /// nRecurrenceDailyPeriod
    /// </summary>
    [XmlAttribute]
    public int period
    {
      // A stored period of zero or less reads back as 1, so a missing or zero XML attribute still
      // means every single day.
      get
      {
        if (recurrenceDaily > 0)
        {
          return recurrenceDaily;
        }
        return 1;
      }

      set
      {
        recurrenceDaily = value;
      }
    }
  } // DailyData

  /// <summary>
  /// Represents the Run Once data.
  /// </summary>
  [Serializable]
  public class RunOnceData
  {
    /// <summary>
    /// Class Constructor
    /// </summary>
    public RunOnceData()
    {
      // Defaults the run date to today in yyyyMMdd form, taken from local time when the object is
      // built.
      date = System.DateTime.Now.ToString(DateFormats.RUNONCE_FORMAT);
    }

    /// <summary>
    /// the date when the report should run
    /// </summary>
    [XmlAttribute]
    public string date
    {
      get;
      set;
    }
  } // RunOnceData

  /// <summary>
  /// Represents the Weekly section of the scheduled report data
  /// </summary>
  [Serializable]
  public class WeeklyData
  {
    /// <summary>
    /// Class constructor
    /// </summary>
    public WeeklyData()
    {
      // One character per day of the week; the default of seven 1s selects every day. The position
      // of each day is not set by this class.
      days = "1111111";
    }

    /// <summary>
    /// Recurrence weekly
    /// </summary>
    [XmlIgnore]
    int nRecurrenceWeeklyPeriod;

    /// <summary>
    /// Recurrence weekly days
    /// </summary>
    [XmlIgnore]
    string strRecurrenceWeeklyDays;

    /// <summary>
    /// nRecurrenceWeeklyPeriod
    /// </summary>    
    [XmlAttribute]
    public int period
    {
      // Unlike the daily and monthly periods, this returns zero or negative values unchanged.
      get
      {
        return nRecurrenceWeeklyPeriod;
      }

      set
      {
        nRecurrenceWeeklyPeriod = value;
      }
    }

    /// <summary>
    /// strRecurrenceWeeklyDays
    /// </summary>    
    [XmlAttribute]
    public string days
    {
      get
      {
        return strRecurrenceWeeklyDays;
      }

      set
      {
        strRecurrenceWeeklyDays = value;
      }
    }
  } // WeeklyData

  /// <summary>
  /// Represents the MonthlyExactDay part of the scheduled report data
  /// </summary>
  [Serializable]
  public class MonthlyExactDayData
  {
    /// <summary>
    /// Recurrence monthly exact day
    /// </summary>
    [XmlIgnore]
    int nRecurrenceMonthlyExactDay;

    /// <summary>
    /// Recurrence monthly exact day period
    /// </summary>
    [XmlIgnore]
    int nRecurrenceMonthlyExactDayPeriod;

    /// <summary>
    /// nRecurrenceMonthlyExactDay
    /// </summary>    
    [XmlAttribute]
    public int day
    {
      get
      {
        return nRecurrenceMonthlyExactDay;
      }

      set
      {
        nRecurrenceMonthlyExactDay = value;
      }
    }

    /// <summary>
    /// nRecurrenceMonthlyExactDayPeriod
    /// </summary>    
    [XmlAttribute]
    public int period
    {
      get
      {
        // Zero or negative reads as 1, so the report runs every month when no period is stored.
        if (nRecurrenceMonthlyExactDayPeriod > 0)
        {
          return nRecurrenceMonthlyExactDayPeriod;
        }
        return 1;
      }

      set
      {
        nRecurrenceMonthlyExactDayPeriod = value;
      }
    }
  } // MonthlyExactDayData

  /// <summary>
  /// Represents the MonthlyOrdinalDay section of the scheduled report data
  /// </summary>
  [Serializable]
  public class MonthlyOrdinalDayData
  {
    /// <summary>
    /// Recurrence monthly ordinal day ordinal
    /// </summary>
    [XmlIgnore]
    int nRecurrenceMonthlyOrdinalDayOrdinal;

    /// <summary>
    /// Recurrence monthly ordinal day day name
    /// </summary>
    [XmlIgnore]
    int nRecurrenceMonthlyOrdinalDayDayName;

    /// <summary>
    /// Recurrence monthly ordinal day period
    /// </summary>
    [XmlIgnore]
    int nRecurrenceMonthlyOrdinalDayPeriod;

    /// <summary>
    /// nRecurrenceMonthlyOrdinalDayOrdinal
    /// </summary>    
    [XmlAttribute]
    public int ordinal
    {
      get
      {
        return nRecurrenceMonthlyOrdinalDayOrdinal;
      }

      set
      {
        nRecurrenceMonthlyOrdinalDayOrdinal = value;
      }
    }

    /// <summary>
    /// nRecurrenceMonthlyOrdinalDayDayName
    /// </summary>    
    [XmlAttribute]
    public int dayName
    {
      get
      {
        return nRecurrenceMonthlyOrdinalDayDayName;
      }

      set
      {
        nRecurrenceMonthlyOrdinalDayDayName = value;
      }
    }

    /// <summary>
    /// nRecurrenceMonthlyOrdinalDayPeriod
    /// </summary>    
    [XmlAttribute]
    public int period
    {
      get
      {
        // Zero or negative reads as 1, the same fallback used by the exact-day period.
        if (nRecurrenceMonthlyOrdinalDayPeriod > 0)
        {
          return nRecurrenceMonthlyOrdinalDayPeriod;
        }
        return 1;
      }

      set
      {
        nRecurrenceMonthlyOrdinalDayPeriod = value;
      }
    }
  } // MonthlyOrdinalDayData

  /// <summary>
  /// RecurrenceData stores the information about the reports schedule.
  /// </summary>
  [Serializable]
  public class RecurrenceData
  {
    /// <summary>
    /// Constant variable for none recurrence type
    /// </summary>
    public const int IDN_RECURRENCE_NONE = -1;
    /// <summary>
    /// Constant variable for week day recurrence type
    /// </summary>
    public const int IDN_RECURRENCE_WEEKDAY = 0;
    /// <summary>
    /// Constant variable for daily recurrence type
    /// </summary>
    public const int IDN_RECURRENCE_DAILY = 1;
    /// <summary>
    /// Constant variable for weekly recurrence type
    /// </summary>
    public const int IDN_RECURRENCE_WEEKLY = 2;
    /// <summary>
    /// Constant variable for monthly exact day recurrence type
    /// </summary>
    public const int IDN_RECURRENCE_MONTHLY_EXACT_DAY = 3;
    /// <summary>
    /// Constant variable for monthly ordinal day recurrence type
    /// </summary>
    public const int IDN_RECURRENCE_MONTHLY_ORDINAL_DAY = 4;

    /// <summary>
    /// recurrence type
    /// </summary>
    [XmlIgnore]
    public RecurrenceType RecType;

    /// <summary>
    /// Daily data
    /// </summary>
    [XmlElement]
    public DailyData Daily;

    /// <summary>
    /// Weekly data
    /// </summary>
    [XmlElement]
    public WeeklyData Weekly;

    /// <summary>
    /// Monthly exact day data
    /// </summary>
    [XmlElement]
    public MonthlyExactDayData MonthlyExactDay;

    /// <summary>
    /// Monthly ordinal day data
    /// </summary>
    [XmlElement]
    public MonthlyOrdinalDayData MonthlyOrdinalDay;

    /// <summary>
    /// Shows wheter the scan should be done once or continuosly.
    /// </summary>
    [XmlIgnore]
    public bool ScanOnce;

    /// <summary>
    /// /// Scan Interval
    /// </summary>
    [XmlIgnore]
    public int Interval;

    /// <summary>
    /// Next scan.
    /// </summary>
    [XmlIgnore]
    public DateTime NextScan;

    /// <summary>
    /// Class constructor
    /// </summary>
    public RecurrenceData()
    {
      // Every section is created up front, so serialization writes all of them and callers can
      // read any section without null checks, whatever the type.
      RunOnce           = new RunOnceData();
      Daily             = new DailyData();
      Weekly            = new WeeklyData();
      MonthlyExactDay   = new MonthlyExactDayData();
      MonthlyOrdinalDay = new MonthlyOrdinalDayData();
      LastDate          = string.Empty;
      CronTriggerExpression = string.Empty;
      AllowRunOnce = true;
    }   
    /// <summary>
    /// Shows if the recurrence is enabled.
    /// </summary>
    [XmlAttribute("enabled")]
    public bool Enabled
    {
      get;
      set;
    }

    /// <summary>
    /// nRecType as integer 
    /// </summary>
    [XmlAttribute("type")]
    public int Type
    {
      // RecType is XML-ignored; this integer property is the only way the type is saved and
      // restored. The cast accepts any integer, even one with no matching enum member.
      get
      {
        return (int)RecType;
      }

      set
      {
        RecType = (RecurrenceType)value;
      }
    }
    
    /// <summary>
    /// Recurrence time scan.
    /// </summary>
    [XmlElement]
    public string Time
    {
      get;
      set;
    }

    /// <summary>
    /// Last date scan was done.
    /// </summary>
    [XmlElement]
    public string LastDate
    {
      get;
      set;
    }

    /// <summary>
    /// Run once recurrence data
    /// </summary>
    [XmlElement]
    public RunOnceData RunOnce
    {
      get;
      set;
    }

    /// <summary>
    /// Could be set to true to force a schedule report recurrence now.
    /// </summary>
    [XmlIgnore]
    public int ForceOccurNow
    {
      get;
      set;
    } // ForceOccurNow

    
    /// <summary>
    /// CronTrigger
    /// </summary>
    [XmlElement]
    public string CronTriggerExpression
    {
      get;
      set;
    }

    /// <summary>
    /// Shows wheter we can send the scan only once
    /// </summary>
    [XmlIgnore]
    public bool AllowRunOnce
    {
      get;
      set;
    }

    /// <summary>
    /// Shows wheter we have RunOnce settings set.
    /// </summary>
    [XmlIgnore]
    public bool IsRunOnce
    {
      get
      {
        // A disabled recurrence is neither run-once nor recurrent.
        return Enabled && (Type == IDN_RECURRENCE_NONE);
      }
    }

    /// <summary>
    /// Shows wheter we have recurrence settings.
    /// </summary>
    [XmlIgnore]
    public bool IsRecurrent
    {
      get
      {
        return Enabled && !IsRunOnce;
      }
    }    
    /// <summary>
    /// Represents an month recurrence element.
    /// </summary>
    public enum MonthRecElement
    {
      Day = 0,
      Weekday,
      WeekendDay,
      Sunday,
      Monday,
      Tuesday,
      Wednesday,
      Thursday,
      /// <summary>
      /// Set explicitly to 8, which matches the implicit sequence, so Sunday through Saturday stay
      /// at 3 to 9.
      /// </summary>
      Firday = 8,
      Saturday,
    } // MonthRecElement

    /// <summary>
    /// Represents an ordinal month recurrence element.
    /// </summary>
    public enum MonthRecOrdinal
    {
      First = 0,
      Second,
      Third,
      Fourth,
      Last,
    } // MonthRecOrdinal
  }
}
