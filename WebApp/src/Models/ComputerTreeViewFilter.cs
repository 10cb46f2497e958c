/*
 * Describes one computer tree filter option by type, string ID and checked state; these three
 * serialize as XML attributes and as data members. Name is not stored but looked up from the
 * module string table by ID on read, then cached.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ReporterOP;
using Logging;

namespace WebApp.Models
{
    /// <summary>
    /// Model of the filter for the Computer Tree View
    /// </summary>
    [DataContract]
    [System.Serializable]
    public class ComputerTreeViewFilter
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [XmlIgnore]
        private string name;
        [XmlIgnore]
        private string rfId;
        [XmlIgnore]
        private bool rfChecked;
        [XmlIgnore]
        private GlobalEnums.ComputerTreeFilterType ctfType;
        public ComputerTreeViewFilter(GlobalEnums.ComputerTreeFilterType type, string filterID)
        {
            this.Type = type;
            this.rfChecked = false;
            this.ID = filterID;
        }

        [XmlIgnore]
        public string Name
        {
            get
            {
                // Because a failed or empty lookup leaves the cache empty, the lookup runs again
                // on every read until it yields text.
                if (string.IsNullOrEmpty(name))
                {
                    try
                    {
                        name = UtilsOP.GetStringFromModuleStrings(rfId);
                    }
                    catch (Exception exc)
                    {
                        // A failed lookup is logged and gives an empty name instead of propagating
                        // the exception.
                        Log.Error(exc);
                        name = string.Empty;
                    }
                }
                return name;
            }
        }

        [XmlAttribute]
        [DataMember]
        public string ID
        {
            get
            {
                return rfId;
            }
            set
            {
                // Setting ID does not clear the cached name, so after a successful lookup Name
                // keeps the earlier ID's text.
                rfId = value;
            }
        }

        [XmlAttribute]
        [DataMember]
        public bool Checked
        {
            get
            {
                return rfChecked;
            }
            set
            {
                rfChecked = value;
            }
        }
        [XmlAttribute]
        [DataMember]
        public GlobalEnums.ComputerTreeFilterType Type
        {
            get
            {
                return ctfType;
            }
            set
            {
                ctfType = value;
            }
        }
    }
}
