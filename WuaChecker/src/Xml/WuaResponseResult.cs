/*
 * Success flag, written as a value attribute of true or false.
 */
using System.Xml.Serialization;

namespace WuaChecker.Xml
{
    [System.Serializable]
    public class WuaResponseResult
    {
        [XmlAttribute]
        public bool value { get; set; }        
    }
}
