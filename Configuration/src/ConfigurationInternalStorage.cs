/*
 * XML model of sectioned name/value options read from General\toolcfg_internalconfig.xml. Settings
 * contains Configuration elements with a section attribute. Each of these holds Option elements
 * whose Name attribute names the option and whose text is its value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Configuration
{
    [Serializable]
    [XmlRoot("Settings")]
    public class InternalSettings
    {
        [XmlElement("Configuration")]
        public List<InternalSettingsConfiguration> ConfigurationSections;

    }


    [Serializable]
    public class InternalSettingsConfiguration
    {
        [XmlAttribute("section")]
        public string Section;

        [XmlElement("Option")]
        public List<InternalSettingsOption> Options;
    }

    [Serializable]
    public class InternalSettingsOption
    {
        [XmlAttribute("Name")]
        public string Name;

        [XmlText]
        public string Value;
    }
}
