/*
 * Holds the query texts for reports, loaded from and saved to an XML file that the caller names,
 * and turns a report's stored text into a query ready to run. GetQuery finds the entry by
 * case-insensitive ID, picks the Access or SQL text by database type, then fills in the
 * placeholder tags for the selection table, the session filter and the row limit. Failures are
 * logged and returned as an empty string or null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ReporterOP
{
    [Serializable]
    public class Queries
    {
        [XmlIgnore]
        private List<ReportQuery> reportsQueries;

        [XmlArray]
        public List<ReportQuery> ReportsQueries
        {
            get { return reportsQueries; }
            set { reportsQueries = value; }
        }

        public Queries()
        {
            reportsQueries = new List<ReportQuery>(0);
        }

        /// <summary>
        /// Reads the database type from UtilsOP.GetDBType and passes it on; an exception here
        /// yields an empty string.
        /// </summary>
        public string GetQuery(string reportID, int nLimit, bool bIsScheduled, string schedSessionID)
        {
            try
            {
                return GetQuery(reportID, UtilsOP.GetDBType(), nLimit, bIsScheduled, schedSessionID);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught, error returned:{0}", new object[] { ex.Message });
                return "";
            }
        }

        /// <summary>
        /// With no matching ID the result is an empty string, the same as on error, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        private string GetQuery(string reportID, int dbType, int nLimit, bool bIsScheduled, string schedSessionID)
        {
            string query = "";
            try
            {
                foreach (ReportQuery reportQuery in reportsQueries)
                {
                    if (string.Compare(reportID, reportQuery.ID, true) != 0)
                        continue;

                    // Type 0 always takes AccessString; any other type prefers SqlString and falls
                    // back to AccessString when SqlString is null or empty. AccessString in turn
                    // falls back to the SQL text when its own text is empty.
                    if (dbType == 0)
                    {
                        query = reportQuery.AccessString;
                    }
                    else
                    {
                        NorveRio.LANDETROLog.LogInfo("Getting SQL Query or Access Query if no SQL query was specified", new object[0]);
                        query = !string.IsNullOrEmpty(reportQuery.SqlString) ? reportQuery.SqlString : reportQuery.AccessString;
                    }

                    // Scheduled runs read from [Selection] and may be narrowed to one session;
                    // interactive runs read from [CurrentSelection] and drop the session tag.
                    if (bIsScheduled)
                    {
                        NorveRio.LANDETROLog.LogInfo("Replacing SelectionTable tag with ScheduledSelection", new object[0]);
                        query = query.Replace("[%SELECTION%]", "[Selection]");
                        if (!string.IsNullOrEmpty(schedSessionID))
                        {
                            NorveRio.LANDETROLog.LogInfo("Replacing AndIsSessionID tag with scheduled session id condition", new object[0]);
                            // Doubling single quotes keeps the session ID inside the SQL string
                            // literal, for example ab'c becomes AND
                            // ([Selection].[SessionID]='ab''c').
                            query = query.Replace("[%AND_SESSION_ID_IS%]", string.Format("AND ([Selection].[SessionID]='{0}')", schedSessionID.Replace("'", "''")));
                        }
                        else
                        {
                            NorveRio.LANDETROLog.LogInfo("Replacing AndIsSessionID tag with empty value because no session id was received", new object[0]);
                            query = query.Replace("[%AND_SESSION_ID_IS%]", "");
                        }
                    }
                    else
                    {
                        NorveRio.LANDETROLog.LogInfo("Replacing SelectionTable tag with CurrentSelection", new object[0]);
                        query = query.Replace("[%SELECTION%]", "[CurrentSelection]");
                        NorveRio.LANDETROLog.LogInfo("Replacing AndIsSessionID tag with empty value", new object[0]);
                        query = query.Replace("[%AND_SESSION_ID_IS%]", "");
                    }

                    NorveRio.LANDETROLog.LogInfo("Replacing the [%TOP_X_COMPS%] with computers limit", new object[0]);
                    // A limit of 0 removes the tag; any other value becomes TOP n with a space on
                    // each side, for example nLimit 50 turns SELECT[%TOP_X_COMPS%]Name into SELECT
                    // TOP 50 Name.
                    if (nLimit == 0)
                    {
                        NorveRio.LANDETROLog.LogInfo("Replacing the [%TOP_X_COMPS%] with empty string since no limit is imposed", new object[0]);
                        query = query.Replace("[%TOP_X_COMPS%]", "");
                    }
                    else
                    {
                        string topClause = string.Format(" TOP {0} ", nLimit);
                        NorveRio.LANDETROLog.LogInfo("Replacing the [%TOP_X_COMPS%] with limit: {0}", new object[] { nLimit });
                        query = query.Replace("[%TOP_X_COMPS%]", topClause);
                    }
                    // Stops at the first match, so a later entry with the same ID is never used.
                    break;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught, error returned:{0}", new object[] { ex.Message });
                return "";
            }
            return query;
        }

        /// <summary>
        /// Returns null for an empty name and for any read or parse failure, after logging it.
        /// </summary>
        public static Queries LoadFromXML(string sFile)
        {
            try
            {
                if (sFile != "")
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Queries));
                    StreamReader reader = new StreamReader(sFile);
                    Queries queries = (Queries)serializer.Deserialize(reader);
                    reader.Close();
                    NorveRio.LANDETROLog.LogInfo("modules loaded from XML:'{0}'", new object[] { sFile });
                    return queries;
                }
                NorveRio.LANDETROLog.LogError("Failed to load modules from XML, no XML file name was specified", new object[0]);
                return null;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught while loading queries from '{0}', error retuned: {1}", new object[] { sFile, ex.ToString() });
                return null;
            }
        }

        /// <summary>
        /// Overwrites sFile with the serialized query list; an empty name is logged and nothing is
        /// written.
        /// </summary>
        public void SaveToXML(string sFile)
        {
            try
            {
                if (sFile != "")
                {
                    StreamWriter writer = new StreamWriter(sFile);
                    XmlSerializer serializer = new XmlSerializer(typeof(Queries));
                    serializer.Serialize(writer, this);
                    writer.Close();
                    NorveRio.LANDETROLog.LogInfo("modules list saved to XML:'{0}'", new object[] { sFile });
                }
                else
                {
                    NorveRio.LANDETROLog.LogError("Failed to save queries to XML, no XML file name was specified", new object[0]);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught while saving queries list to '{0}', error retuned: {1}", new object[] { sFile, ex.ToString() });
            }
        }
    }
}
