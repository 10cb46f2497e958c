/*
 * Holds the converted updates list; left null unless the search succeeded.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WuaChecker.Xml
{
    [System.Serializable]
    public class LanssWuaClientResponse
    {
        public List<Update> Updates { get; set; }
    }
}
