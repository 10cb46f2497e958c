using System;
using System.Xml;
using System.Xml.Serialization;


namespace HubBetweenProducts.Interfaces
{
   /// <summary>
   /// Represents a single scheduled report target.
   /// </summary>
   [Serializable]
   public class SingleTarget
   {
     /// <summary>
     /// Class constructor.
     /// </summary>
     public SingleTarget()
     {
       // Each new target gets a unique ID made of "TRG." plus a new GUID.
       ID = string.Format("TRG.{0}", Guid.NewGuid());
       SiteID = 0;
       Name = string.Empty;
       // -1 means no computer is chosen yet.
       ComputerID = -1;
       Type = TargetType.Computer;
       GroupingAttribute = string.Empty;
       IsDefaultGrouping = true;
       ImageUrl  = string.Empty;
     }

     /// <summary>
     /// Class constructor.
     /// </summary>
     /// <param name="targName"></param>
     /// <param name="computerID"></param>
     /// <param name="targType"></param>
     public SingleTarget(string targName, long computerID, TargetType targType)
     {
       ID = string.Format("TRG.{0}", Guid.NewGuid());
       SiteID = 0;
       Name = targName;
       ComputerID = computerID;
       Type = targType;
       GroupingAttribute = string.Empty;
       IsDefaultGrouping = true;
     }


     /// <summary>
     /// Class constructor.
     /// </summary>
     /// <param name="targName"></param>
     /// <param name="computerID"></param>
     /// <param name="targType"></param>
     /// <param name="imageUrl"></param>
     public SingleTarget(string targName, long computerID, TargetType targType, string imageUrl)
     {
       // Unlike the other constructors, this one leaves SiteID unset, so it keeps the int default
       // of 0.
       ID = string.Format("TRG.{0}", Guid.NewGuid());
       Name = targName;
       ComputerID = computerID;
       Type = targType;
       GroupingAttribute = string.Empty;
       IsDefaultGrouping = true;
       ImageUrl = imageUrl;
     }

     /// <summary>
     /// Unique identifier.
     /// </summary>
     [XmlAttribute]
     public string ID { get; set; }

     /// <summary>
     /// Used only in Central Mode. Identifies the site.
     /// </summary>
     [XmlAttribute]
     public int SiteID { get; set; }     

     /// <summary>
     /// The type of the report target: computer, group of computers, entire network, local domain or special group.
     /// </summary>
     [XmlAttribute]
     public TargetType Type { get; set; }

     /// <summary>
     /// The target name.
     /// </summary>
     [XmlAttribute]
     public string Name { get; set; }

     /// <summary>
     /// Identifier of the target. Depnding on the type, this could be a computer ID, group ID or special group ID.
     /// </summary>
     [XmlAttribute]
     public long ComputerID { get; set; }    

     /// <summary>
     /// Grouping Attribute
     /// </summary>
     [XmlAttribute]
     public string GroupingAttribute { get; set; }

     /// <summary>
     /// IsDefaultGrouping
     /// </summary>
     [XmlAttribute]
     public bool IsDefaultGrouping { get; set; }

     /// <summary>
     /// Image URL for the specified target
     /// </summary>
     [XmlIgnore]
     public string ImageUrl { get; set; }
   } // Target
}
