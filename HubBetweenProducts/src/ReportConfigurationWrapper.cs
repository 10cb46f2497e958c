using Logging;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace HubBetweenProducts
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    [XmlRoot("Configuration", IsNullable = false)]
    public class ReportConfigurationWrapper
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ReportConfigurationWrapper()
        {
            dataXml = string.Empty;
            configXml = string.Empty;
            result = string.Empty;
            target = string.Empty;
            reportName = string.Empty;
            pipeName1 = string.Empty;
            pipeName2 = string.Empty;
        }

        [XmlElement("DataXml")]
        public string dataXml;

        [XmlElement("ConfigXml")]
        public string configXml;

        [XmlElement("Result")]
        public string result;

        [XmlIgnore]
        public string target { get; set; }

        [XmlElement("Target")]
        public XmlCDataSection TargetCDATA
        {
            get
            {
                XmlDocument xmldoc = new XmlDocument();
                return xmldoc.CreateCDataSection(target);
            }
            set
            {
                target = value.Value;
            }
        }

        [XmlIgnore]
        public string reportName { get; set; }

        [XmlElement("ReportName")]
        public XmlCDataSection ReportNameCDATA
        {
            get
            {
                XmlDocument xmldoc = new XmlDocument();
                return xmldoc.CreateCDataSection(reportName);
            }
            set
            {
                reportName = value.Value;
            }
        }

        [XmlElement("PipeName1")]
        public string pipeName1;

        [XmlElement("PipeName2")]
        public string pipeName2;

        public string ConfigurationXml { get; set; }

        public void Serialize()
        {
            try
            {
                // Create an XmlSerializer for the ReportConfigurationWrapper type.
                XmlSerializer serializer = new XmlSerializer(typeof(ReportConfigurationWrapper));
                TextWriter writeFileStream = new StreamWriter(this.ConfigurationXml);
                serializer.Serialize(writeFileStream, this);
                writeFileStream.Close();
            }
            catch (Exception ex)
            {
                // Log any errors.
                Log.Error(ex);
            }
        }

        public void Deserialize()
        {
            try
            {
                // Create an XmlSerializer for the ReportConfigurationWrapper type.
                XmlSerializer serializer = new XmlSerializer(typeof(ReportConfigurationWrapper));
                TextReader readerFileStream = new StreamReader(ConfigurationXml);

                // Deserialize file to ReportConfigurationWrapper
                ReportConfigurationWrapper reconfigureWrapper = serializer.Deserialize(readerFileStream) as ReportConfigurationWrapper;

                this.Update(reconfigureWrapper);

                readerFileStream.Close();
            }
            catch (Exception ex)
            {
                // Log any errors.
                Log.Error(ex);
            }
        }

        private void Update(ReportConfigurationWrapper rcWrapper)
        {
            this.configXml = rcWrapper.configXml;
            this.dataXml = rcWrapper.dataXml;
            this.result = rcWrapper.result;
            this.target = rcWrapper.target;
            this.reportName = rcWrapper.reportName;
            this.pipeName1 = rcWrapper.pipeName1;
            this.pipeName2 = rcWrapper.pipeName2;
        }
    }
}
