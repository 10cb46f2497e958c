using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using HubBetweenProducts;
namespace HubBetweenProducts.Interfaces
{
   /// <summary>
   /// Contains information about one scheduled report.
   /// </summary>
   [Serializable]
   public class ScheduledReport
   {
     /// <summary>
     /// Class constructor
     /// </summary>
     public ScheduledReport()
     {
       // Starts with an empty target list and a default recurrence, so serialized output and
       // callers never meet null for either.
       Targets        = new List<SingleTarget>();
       Recurrence     = new RecurrenceData();
       // Empty until the accessor save assigns the stored ID in AddScheduledReport.
       ID = string.Empty;
     }

     /// <summary>
     /// Scheduled reports User (Logged user name filter)
     /// </summary>
     public string User { get; set; }

     /// <summary>
     /// Scheduled report ID.
     /// </summary>
     public string ID { get; set; }

     /// <summary>
     /// Scheduled report name.
     /// </summary>
     public string Name { get; set; }

     /// <summary>
     /// Scheduled report description.
     /// </summary>
     public string Description { get; set; }

     /// <summary>
     /// ID of the report template used to create this scheduled report.
     /// </summary>
     public string SourceID { get; set; }

     /// <summary>
     /// Targets of this scheduled report.
     /// </summary>
     [XmlArray("Targets")]
     [XmlArrayItem("SingleTarget")]
     public List<SingleTarget> Targets { get; set; }

     /// <summary>
     /// Target filter ID
     /// </summary>
     public string TargetFilterID { get; set; }

     /// <summary>
     /// The recurrence data for the report.
     /// </summary>
     public RecurrenceData Recurrence { get; set; }

     /// <summary>
     /// Determins if the report have to be exported to file
     /// </summary>
     public bool ExportToFile { get; set; }

     /// <summary>
     /// Target folder for the export to file.
     /// </summary>
     public string TargetFolder { get; set; }

     /// <summary>
     /// Target format for the export to file.
     /// </summary>
     public FileFormat TargetFormat { get; set; }

     /// <summary>
     /// Shows wheter we have to override the export settings.
     /// </summary>
     public bool OverrideExportSettings { get; set; }

     /// <summary>
     /// Overrien email addresses (comma seperated)
     /// </summary>
     public string OverridenMail { get; set; }     

     /// <summary>
     /// Send mail?
     /// </summary>
     public bool SendMail { get; set; }
   } // ScheduledReport
}
