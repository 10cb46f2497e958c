using System;

namespace ReporterOP.URLReports
{
    /// <summary>
    /// Holds information about some DB data held in 1 report element / category
    /// </summary>
    public class ElementDBData
    {
        public String TableName { get; set; }
        public String TableFieldName { get; set; }        
        /// <summary>
        /// Stored as an Int32, so the value read from the element must fit 32 bits.
        /// </summary>
        public Int32 TableFieldValue { get; set; }
    }

    /// <summary>
    /// Holds information about data related to the link that was activated / clicked by the user
    /// - information is passed via an event handler as clicking the link signals a delegate assigned to the XtraReport object to the caller object
    /// - basically Report -------inherits------- XtraReport -------pass data [on event]-------- Whatever object "created" the report (eg. form.)
    /// </summary>
    public class LinkClickedData
    {
        /// <summary>
        /// Report link notification type determines which part of the report data needs to be gathered
        /// </summary>
        public ReportLinkNotificationType Type {get; set;}
        /// <summary>
        /// Determines the value of the link that was clicked.
        /// </summary>
        public String Value { get; set; }
        /// <summary>
        /// Determines the categoryID for a link. Only for 2D category based clicks. Initial value is an empty string ("")
        /// </summary>
        public String CategoryID { get; set; }
        /// <summary>
        /// Determines the computerID for a link. Only for 2D category and Computer reports. Initial value is an empty string ("")
        /// </summary>
        public String ComputerID { get; set; }
        /// <summary>
        /// Determines the element click data.
        /// </summary>
        public ElementDBData ElementData { get; set; }

        /// <summary>
        /// Standard constructor for data used for 2nd level / 1D links, where CategoryID and ComputerID are not set and don't have values
        /// </summary>
        /// <param name="type">The clicked link type</param>
        /// <param name="sValue">The clicked link label value</param>
        public LinkClickedData(ReportLinkNotificationType type, String sValue)
        {
            Type       = type;
            Value      = sValue;
            ComputerID = "";
            CategoryID = "";
            // A fresh empty ElementDBData keeps ElementData non-null for 1D links.
            ElementData = new ElementDBData();
        }

        /// <summary>
        /// Advanced 2D report link constructor that takes into account the computerID, categoryID and elementData held in the element clicked by the user
        /// </summary>
        /// <param name="type">The clicked link type</param>
        /// <param name="sValue">The clicked link label value</param>
        /// <param name="compID">the computer ID of the computer that was clicked by the user, set in the Report object</param>
        /// <param name="categID">the category ID of the category that was clicked by the user, set in the Report object</param>
        /// <param name="elemData">the DB data held in the element that was clicked by the user</param>
        public LinkClickedData(ReportLinkNotificationType type, String sValue, String compID, String categID, ElementDBData elemData)
        {
            Type = type;
            Value = sValue;
            ComputerID = compID;
            CategoryID = categID;
            // Unlike the shorter constructor, elemData is stored as given and may be null.
            ElementData = elemData;
        }        
    } //LinkClickedData
} //ReporterOP.URLReports namespace
