using Logging;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace HubBetweenProducts
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [XmlRoot("ReportProperties", IsNullable = false)]
    public class ReportPropertiesWrapper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ReportPropertiesWrapper()
        {
            documentMapVisible = true;
            zoom = "100%";
            selectedPageIndex = 1;
        }

        [XmlElement("DocumentMapVisible")]
        public bool documentMapVisible;

        [XmlElement("Zoom")]
        public string zoom;

        [XmlElement("SelectedPageIndex")]
        public int selectedPageIndex;

        /// <summary>
        /// String that holds the serialized object data.
        /// </summary>
        public string PropertiesXml { get; set; }
        /// <summary>
        /// Serialize the object into an xml representation.
        /// </summary>
        public void Serialize()
        {
            try
            {
                // Create an XmlSerializer for the ReportPropertiesWrapper type.
                XmlSerializer serializer = new XmlSerializer(typeof(ReportPropertiesWrapper));

                // Serialize the object to a string.
                using (StringWriter stringWriter = new StringWriter())
                {
                    serializer.Serialize(stringWriter, this);
                    this.PropertiesXml = stringWriter.ToString();
                }
            }
            catch (Exception exception)
            {
                // Log any errors.
                Log.Error(exception);
            }
        }

        /// <summary>
        /// Deserialize an xml representation into an object
        /// </summary>
        public void Deserialize()
        {
            try
            {
                // Create an XmlSerializer for the ReportPropertiesWrapper type.
                XmlSerializer serializer = new XmlSerializer(typeof(ReportPropertiesWrapper));

                // Deserialize String to ReportPropertiesWrapper
                StringReader reader = new System.IO.StringReader(PropertiesXml);
                ReportPropertiesWrapper article = serializer.Deserialize(reader) as ReportPropertiesWrapper;

                this.Update(article);

                reader.Close();
            }
            catch (Exception exception)
            {
                // Log any errors.
                Log.Error(exception);
            }
        }
        private void Update(ReportPropertiesWrapper rpWrapper)
        {
            this.documentMapVisible = rpWrapper.documentMapVisible;
            this.zoom = rpWrapper.zoom;
            this.selectedPageIndex = rpWrapper.selectedPageIndex;
        }
    }
}
