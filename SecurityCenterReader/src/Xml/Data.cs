/*
 * Root object written to the output file, holding products, errors and log entries. Null lists are
 * omitted, and list items appear as Message and LogEntry elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SecurityCenterReader.Xml
{
    [Serializable]
    public class Data
    {
        [XmlElement("IVirtualMachine")]
        public VirtualMachine VirtualMachine { get; set; }

        public List<Product> Products { get; set; }

        [XmlArrayItem(ElementName = "Message")]
        public List<string> Errors { get; set; }

        [XmlArrayItem(ElementName = "LogEntry")]
        public List<string> LogEntries { get; set; }
    }
}
