/*
 * One found update: install state as 0 or 1, ID and revision as attributes, then bundled and
 * superseded lists as child elements, omitted when null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WuaChecker.Xml
{
    [System.Serializable]
    public class Update
    {
        [XmlAttribute]
        public int IsInstalled { get; set; }

        [XmlAttribute]
        public string UpdateID { get; set; }
        
        [XmlAttribute]
        public int RevisionNumber { get; set; }

        public List<BundledUpdate> BundledUpdates { get; set; }

        public List<SupersededUpdate> SupersededUpdates { get; set; }
    }
}
