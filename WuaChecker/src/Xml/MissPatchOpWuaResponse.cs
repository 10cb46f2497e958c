/*
 * Root of the saved XML. Lists stay null until their first entry, so empty ones are omitted; their
 * items are written as Message and LogEntry elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WuaChecker.Xml
{
    [System.Serializable]       
    public class MissPatchOpWuaResponse
    {        
        public WuaResponseResult WuaResponseResult { get; set; }        
        public LanssWuaClientResponse lansswuaclientresponse { get; set; }

        [XmlArrayItem("Message")]        
        public List<string> MessagesForTableErrors { get; set; }
        
        public string UpdateSearcherSearchExceptionMessage { get; set; }

        [XmlArrayItem("LogEntry")]
        public List<string> WuaLogEntries { get; set; }       
    }
}
