/*
 * XML model of the filter query catalog kept in queries.xml. A Queries root holds Query elements,
 * and each Query carries its attributes and a list of Choice alternatives. Run-time state
 * (SelectedChoice, Value, LogicalOperator) is left out of the XML. Clone gives a copy whose
 * choices can be changed without touching the source.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Configuration
{
    [Serializable]
    [XmlRoot("Queries")]
    public class AdvancedFilterXmlWrapper
    {
        public AdvancedFilterXmlWrapper()
        {
            Queries = new List<Query>();
        }

        [XmlElement("Query")]
        public List<Query> Queries { get; set; }
    }

    [Serializable]
    public class Query
    {
        private Choice selectedChoice;

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public int ImageIndex { get; set; }

        [XmlAttribute]
        public int Category { get; set; }

        [XmlArray("Choices")]
        [XmlArrayItem("Choice")]
        public List<Choice> Choices { get; set; }

        [XmlIgnore]
        public Choice SelectedChoice
        {
            // With nothing selected this falls back to the first entry, so it throws when Choices
            // is null or empty. Because the property is not serialized, a freshly loaded Query
            // reports Choices[0] until a selection is set.
            get { return selectedChoice ?? Choices[0]; }
            set { selectedChoice = value; }
        }

        [XmlIgnore]
        public object Value { get; set; }
        [XmlIgnore]
        public object LogicalOperator { get; set; }

        public Query Clone()
        {
            // MemberwiseClone leaves Value and LogicalOperator shared by reference, and only the
            // choices are copied below. The copied selection is a separate object from every entry
            // in clone.Choices.
            var clone = (Query) MemberwiseClone();

            if (selectedChoice != null)
            {
                clone.selectedChoice = selectedChoice.Clone();
            }
            if (Choices != null)
            {
                clone.Choices = new List<Choice>();
                foreach (var choice in Choices)
                {
                    clone.Choices.Add(choice.Clone());
                }
            }

            return clone;
        }
    }

    [Serializable]
    public class Choice
    {
        [XmlIgnore]
        private string _SqlQuery;

        [XmlAttribute]
        public string Condition { get; set; }

        [XmlAttribute]
        public string ValidationMethod { get; set; }

        [XmlElement]
        public string Description { get; set; }

        [XmlElement]
        public string SqlQuery
        {
            // A null or empty stored value falls back to MsSqlQuery. Serializing therefore writes
            // the MsSqlQuery text into the SqlQuery element, and a later load stores that text in
            // _SqlQuery.
            get { return string.IsNullOrEmpty(_SqlQuery) ? MsSqlQuery : _SqlQuery; }
            set { _SqlQuery = value; }
        }

        [XmlElement]
        public string MsSqlQuery { get; set; }

        [XmlElement]
        public string MsAccessQuery { get; set; }

        public Choice Clone()
        {
            // Every member is a string, so the copy can be reassigned field by field without
            // affecting the source.
            return (Choice) MemberwiseClone();
        }
    }
}
