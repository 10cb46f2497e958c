/*
 * Models a configuration document as a Configuration root holding a Categories list. Each Category
 * carries a Name attribute and an Items list of Item entries. Both constructors start with empty
 * values rather than null, so callers can iterate Categories and Items on a new or partially read
 * object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Configuration
{
    [XmlRoot("Configuration", IsNullable = false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [System.Serializable]
    public class SimpleConfigWrapper
    {
        [XmlArray("Categories"), XmlArrayItem("Category")]
        public List<Category> Categories;

        public SimpleConfigWrapper()
        {
            Categories = new List<Category>();
        }
    }

    [XmlRoot("XmlAttribute", IsNullable = false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [System.Serializable]
    public class Category
    {
        [XmlAttribute("Name")]
        public string Name;
        [XmlArray("Items"), XmlArrayItem("Item")]
        public List<Item> Items;

        public Category()
        {
            Name = string.Empty;
            Items = new List<Item>();
        }
    }
}
