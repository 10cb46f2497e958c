/*
 * Keeps the list of report configurations, reads it from and writes it to toolcfg_repsdata.xml in
 * the product data directory, and finds or replaces reports by ID, including the custom reports
 * nested one level under each report. Saving a single report reloads the whole file, swaps that
 * report in with SetReportConfig, and writes the file back. AttachToSaveOperation connects each
 * top-level report's SaveSettings event to that path, so it has to run after loading for
 * OnSaveSettings to reach the file. Errors are logged and turned into null, an empty report or no
 * action instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ReporterOP
{
    /// <summary>
    /// Root of the reports XML; the serializer reads and writes the reports through the public
    /// ReportsList property.
    /// </summary>
    [Serializable]
    public class Data
    {
        [XmlIgnore]
        private List<ReportData> reportsList;

        [XmlArray]
        public List<ReportData> ReportsList
        {
            get { return reportsList; }
            set { reportsList = value; }
        }

        public Data()
        {
            // Starts with an empty list so that lookups and saves on a fresh instance do not hit a
            // null list.
            reportsList = new List<ReportData>(0);
        }

        /// <summary>
        /// Compares IDs case-insensitively, first against each top-level report and then against
        /// that report's custom reports, and returns the first match in list order. When nothing
        /// matches it returns a new, empty ReportData instead of null; null comes back only when an
        /// exception was caught.
        /// </summary>
        public ReportData GetReportConfig(string reportID)
        {
            try
            {
                for (int i = 0; i < ReportsList.Count; i++)
                {
                    ReportData report = ReportsList[i];
                    if (string.Compare(reportID, report.ID, true) == 0)
                        return report;

                    if (report.CustomReports != null && report.CustomReports.Count > 0)
                    {
                        for (int j = 0; j < report.CustomReports.Count; j++)
                        {
                            if (string.Compare(reportID, report.CustomReports[j].ID, true) == 0)
                            {
                                // Linking the custom report to its parent makes its Labels,
                                // Params, Subreports and Config read through to the parent.
                                report.CustomReports[j].ParentReport = report;
                                return report.CustomReports[j];
                            }
                        }
                    }
                }
                return new ReportData();
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught, error returned:{0}", new object[] { ex.Message });
                return null;
            }
        }

        /// <summary>
        /// Replaces, in place, the first top-level or custom report whose ID matches
        /// case-insensitively; if no ID matches, nothing is added and the list stays as it was.
        /// </summary>
        public void SetReportConfig(string reportID, ReportData repNewData)
        {
            try
            {
                for (int i = 0; i < ReportsList.Count; i++)
                {
                    if (string.Compare(reportID, ReportsList[i].ID, true) == 0)
                    {
                        ReportsList[i] = repNewData;
                        return;
                    }

                    List<ReportData> customs = ReportsList[i].CustomReports;
                    if (customs != null && customs.Count > 0)
                    {
                        for (int j = 0; j < customs.Count; j++)
                        {
                            if (string.Compare(reportID, customs[j].ID, true) == 0)
                            {
                                // Writes into the parent's own CustomReports list, so the change
                                // is visible through ReportsList without reassigning anything.
                                customs[j] = repNewData;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught, error returned:{0}", new object[] { ex.Message });
            }
        }

        /// <summary>
        /// Only top-level reports are subscribed. Each call adds the handler again, so after two
        /// calls one OnSaveSettings would save twice.
        /// </summary>
        public void AttachToSaveOperation()
        {
            try
            {
                foreach (ReportData report in reportsList)
                    report.SaveSettings += new ReportData.SaveSettingsHandler(Data_SaveSettings);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
            }
        }

        /// <summary>
        /// The directory and file name are joined without a separator, so GetDataDir has to return
        /// a path that ends in one.
        /// </summary>
        public static Data LoadFromXML()
        {
            try
            {
                string fileName = Utils.ProductDirectories.GetDataDir() + "toolcfg_repsdata.xml";
                return LoadFromXML(fileName);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
                return null;
            }
        }

        /// <summary>
        /// An empty name logs an error and returns null; a null name is not equal to "" and so
        /// fails inside StreamReader, which is caught and also gives null. Any read or parse
        /// failure is logged with the full exception text.
        /// </summary>
        public static Data LoadFromXML(string sFile)
        {
            try
            {
                if (sFile != "")
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Data));
                    StreamReader reader = new StreamReader(sFile);
                    Data data = (Data)serializer.Deserialize(reader);
                    reader.Close();
                    NorveRio.LANDETROLog.LogInfo("reports data loaded from XML:'{0}'", new object[] { sFile });
                    return data;
                }
                NorveRio.LANDETROLog.LogError("Failed to load reports data from XML, no XML file name was specified", new object[0]);
                return null;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught while loading reports data from '{0}', error retuned: {1}", new object[] { sFile, ex.ToString() });
                return null;
            }
        }

        /// <summary>
        /// Handler attached by AttachToSaveOperation; it passes the report that raised SaveSettings
        /// on to SaveReportToXML.
        /// </summary>
        public void Data_SaveSettings(ReportData repData)
        {
            try
            {
                SaveReportToXML(repData);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
            }
        }

        /// <summary>
        /// Only repData is written: the stored list is reloaded from disk, the entry with repData's
        /// ID is replaced, and the list is saved again, so unsaved changes to other reports in this
        /// instance are not written. If the load gives null, the dereference throws and is logged
        /// and the file is left untouched; an ID that is not in the file leaves the rewritten file
        /// unchanged.
        /// </summary>
        public void SaveReportToXML(ReportData repData)
        {
            try
            {
                string fileName = Utils.ProductDirectories.GetDataDir() + "toolcfg_repsdata.xml";
                Data stored = LoadFromXML(fileName);
                stored.SetReportConfig(repData.ID, repData);
                stored.SaveToXML(fileName);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
            }
        }

        /// <summary>
        /// Writes the whole in-memory list over the default file.
        /// </summary>
        public void SaveToXML()
        {
            try
            {
                string fileName = Utils.ProductDirectories.GetDataDir() + "toolcfg_repsdata.xml";
                SaveToXML(fileName);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
            }
        }

        /// <summary>
        /// StreamWriter creates or overwrites sFile; an empty name is logged and nothing is
        /// written.
        /// </summary>
        public void SaveToXML(string sFile)
        {
            try
            {
                if (sFile != "")
                {
                    StreamWriter writer = new StreamWriter(sFile);
                    XmlSerializer serializer = new XmlSerializer(typeof(Data));
                    serializer.Serialize(writer, this);
                    writer.Close();
                    NorveRio.LANDETROLog.LogInfo("reports data list saved to XML:'{0}'", new object[] { sFile });
                }
                else
                {
                    NorveRio.LANDETROLog.LogError("Failed to save reports data to XML, no XML file name was specified", new object[0]);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught while saving reports data list to '{0}', error retuned: {1}", new object[] { sFile, ex.ToString() });
            }
        }
    }
}
