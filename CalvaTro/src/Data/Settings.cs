using System.Xml.Serialization;

namespace CalvaTro.Data
{
    /// <summary>
    /// The framework configuration file toolcfg_frameworkConfig.xml: the pages, page parts and
    /// menu items of the application.
    /// </summary>
    [XmlRoot("Settings")]
    public class Settings
    {
        public SettingsConfiguration Configuration;
    }

    public class SettingsConfiguration
    {
        [XmlArrayItem("Module")]
        public SettingsConfigurationModule[] Pages;

        [XmlArrayItem("Module")]
        public SettingsConfigurationModule[] PageParts;

        [XmlArrayItem("MenuItem")]
        public SettingsConfigurationMenuItem[] MenuItems;
    }

    /// <summary>
    /// A page or page part. A page without dll is a main page holding the pages whose parent
    /// names it; icon is a resource name of the application's resources.
    /// </summary>
    public class SettingsConfigurationModule
    {
        [XmlAttribute] public string id;
        [XmlAttribute] public string caption;
        [XmlAttribute] public string parent;
        [XmlAttribute] public string dll;
        [XmlAttribute] public string icon;
    }

    /// <summary>
    /// A menu item of the main and application menus; parent names the item it is under.
    /// </summary>
    public class SettingsConfigurationMenuItem
    {
        [XmlAttribute] public string id;
        [XmlAttribute] public string caption;
        [XmlAttribute] public string parent;
        [XmlAttribute] public string action;
        [XmlAttribute] public string parameters;
        [XmlAttribute] public string moduleId;
        [XmlAttribute] public int beginGroup;
        [XmlIgnore] public bool beginGroupSpecified;
        [XmlAttribute] public string shortcut;
    }
}
