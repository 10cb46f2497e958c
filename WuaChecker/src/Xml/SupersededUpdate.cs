/*
 * One superseded update, written only as its UpdateID attribute.
 */
using System.Xml.Serialization;

namespace WuaChecker.Xml
{
    [System.Serializable]
    public class SupersededUpdate
    {        
        [XmlAttribute]
        public string UpdateID { get; set; }
    }
}
