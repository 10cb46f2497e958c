using System.Collections.Generic;
using System.Xml.Serialization;

namespace HubBetweenProducts
{
    [XmlRoot("tables")]
    public class TableList
    {
        public TableList()
        { Tables = new List<Table>(); }

        [XmlElement("table")] public List<Table> Tables { get; set; }
    }

    [System.Serializable]
    [XmlRoot("table")]
    public class Table
    {
        public Table()
        {
            Name = string.Empty;
            Fields = new List<Field>();
            ForeignKeys = new List<Key>();
        }
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlArray("fields"), XmlArrayItem("field")]
        public List<Field> Fields;

        [XmlArray("foreignKeys"), XmlArrayItem("key")]
        public List<Key> ForeignKeys;
    }

    [System.Serializable]
    [XmlRoot("field")]
    public class Field
    {
        public Field()
        {
            Name = string.Empty;
            Type = string.Empty;
            PrimaryKey = string.Empty;
            AutoIncrement = string.Empty;
            Size = string.Empty;

            DefaultValue = string.Empty;
            Index = string.Empty;
        }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlAttribute("primaryKey")]
        public string PrimaryKey { get; set; }

        [XmlAttribute("autoIncrement")]
        public string AutoIncrement { get; set; }

        [XmlAttribute("size")]
        public string Size { get; set; }

        [XmlAttribute("defaultValue")]
        public string DefaultValue { get; set; }

        [XmlAttribute("index")]
        public string Index { get; set; }
    }

    [System.Serializable]
    [XmlRoot("key")]
    public class Key
    {
        public Key()
        {
            Name = string.Empty;
            ColumnName = string.Empty;
            RelatedTable = string.Empty;
            RelatedColumn = string.Empty;
            DeleteCascade = string.Empty;
            UpdateCascade = string.Empty;
        }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("columnName")]
        public string ColumnName { get; set; }

        [XmlAttribute("relatedTable")]
        public string RelatedTable { get; set; }

        [XmlAttribute("relatedColumn")]
        public string RelatedColumn { get; set; }

        [XmlAttribute("deleteCascade")]
        public string DeleteCascade { get; set; }

        [XmlAttribute("updateCascade")]
        public string UpdateCascade { get; set; }
    }
}
