/*
 * One bundled update inside an Update, written as UpdateID and RevisionNumber attributes.
 */
using System.Xml.Serialization;

namespace WuaChecker.Xml
{
    [System.Serializable]
    public class BundledUpdate
    {
        [XmlAttribute]
        public string UpdateID { get; set; }

        [XmlAttribute]
        public int RevisionNumber { get; set; }
    }
}
