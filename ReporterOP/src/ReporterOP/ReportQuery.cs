/*
 * Holds one report's query text under an ID, in an Access form and a SQL form, for XML storage.
 */
using System;
using System.Xml.Serialization;

namespace ReporterOP
{
    [Serializable]
    public class ReportQuery
    {
        [XmlIgnore]
        private string id;
        [XmlIgnore]
        private string accessString;
        [XmlIgnore]
        private string sqlString;

        [XmlAttribute]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        [XmlElement]
        public string AccessString
        {
            // An empty Access text falls back to the SQL text; a null Access text is not treated
            // as empty and is returned as null.
            get { return accessString != "" ? accessString : sqlString; }
            set { accessString = value; }
        }

        [XmlElement]
        public string SqlString
        {
            get { return sqlString; }
            set { sqlString = value; }
        }

        /// <summary>
        /// All three strings start empty, so the fallback still works when the XML leaves an
        /// element out.
        /// </summary>
        public ReportQuery()
        {
            id = "";
            accessString = "";
            sqlString = "";
        }
    }
}
