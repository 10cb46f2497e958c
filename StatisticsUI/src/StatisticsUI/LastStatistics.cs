/*
 * Keeps the last computed statistics (overall vulnerability level, computer counts per level,
 * agent install counts, the computer list and counts by date) in one shared instance, reached
 * through GetInstance and stored as XML under the product data directory. Save writes the object
 * it is called on with XmlSerializer. Load reads the file back and replaces the shared instance,
 * marking it as existing, or sets Exists to false when reading fails. Callers should fetch
 * GetInstance again after Load, because references taken earlier still point to the replaced
 * object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using NorveRio;

namespace StatisticsUI
{
    [Serializable]
    public class LastStatistics
    {
        /// <summary>
        /// Only a successful Load sets this to true. Exists is XmlIgnore, so the flag is not in the
        /// file, and a freshly deserialized object reads false until Load marks it.
        /// </summary>
        private bool exists;
        private int overallVulnLevel;
        private int highCompCount;
        private int mediumCompCount;
        private int lowCompCount;
        private int naCompCount;
        private int agentInstalledCount;
        private int agentNotInstalledCount;
        private int agentInstallingCount;
        private List<DbComputer> dbComputers = new List<DbComputer>();
        /// <summary>
        /// Keyed by date, so each date holds at most one VulnerabilityLevelCount entry.
        /// </summary>
        private SerializableDictionary<DateTime, VulnerabilityLevelCount> vulnLevelCount = new SerializableDictionary<DateTime, VulnerabilityLevelCount>();


        /// <summary>
        /// Appended directly to the data directory string, so GetDataDir must return a path ending
        /// in a separator. Otherwise the file name is joined onto the last folder name.
        /// </summary>
        private const string LAST_STATISTICS_FILE = @"Cache\statui.xml";

        private static LastStatistics lastStatistics;
        [XmlIgnore]
        public static LastStatistics GetInstance
        {
            get
            {
                // Created on first access. The private constructor leaves every count at zero and
                // both collections empty.
                if (lastStatistics == null)
                {
                    lastStatistics = new LastStatistics();
                }
                return lastStatistics;
            }
        }

        private LastStatistics()
        {
        }

        [XmlIgnore]
        public bool Exists
        {
            get { return exists; }
            set { exists = value; }
        }

        public int OverallVulnLevel
        {
            get { return this.overallVulnLevel; }
            set { this.overallVulnLevel = value; }
        }

        public int HighCompCount
        {
            get { return highCompCount; }
            set { highCompCount = value; }
        }

        public int MediumCompCount
        {
            get { return mediumCompCount; }
            set { mediumCompCount = value; }
        }

        public int LowCompCount
        {
            get { return lowCompCount; }
            set { lowCompCount = value; }
        }

        public int NaCompCount
        {
            get { return naCompCount; }
            set { naCompCount = value; }
        }

        public int AgentInstalledCount
        {
            get { return agentInstalledCount; }
            set { agentInstalledCount = value; }
        }

        public int AgentNotInstalledCount
        {
            get { return agentNotInstalledCount; }
            set { agentNotInstalledCount = value; }
        }

        public int AgentInstallingCount
        {
            get { return agentInstallingCount; }
            set { agentInstallingCount = value; }
        }

        [XmlArray()]
        public List<DbComputer> DbComputers
        {
            get { return this.dbComputers; }
            set { this.dbComputers = value; }
        }

        public SerializableDictionary<DateTime, VulnerabilityLevelCount> VulnLevelCount
        {
            get { return this.vulnLevelCount; }
            set { this.vulnLevelCount = value; }
        }

        public void Load()
        {
            try
            {
                string file = global::Utils.ProductDirectories.GetDataDir();
                file += LAST_STATISTICS_FILE;
                LANDETROLog.LogInfo("loading statistics from :" + file);
                XmlSerializer x = new XmlSerializer(typeof(LastStatistics));
                XmlReaderSettings settings = new XmlReaderSettings();
                // Reading throws if the file contains any DTD. The exception is caught below and
                // the load counts as failed.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (StreamReader sr = new StreamReader(file))
                using (XmlReader reader = XmlReader.Create(sr, settings))
                {
                    lastStatistics = (LastStatistics)x.Deserialize(reader);
                }
                if (lastStatistics != null)
                {
                    lastStatistics.exists = true;
                    return;
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Could not deserialize the last statistics : " + e.Message);
            }
            // Reached on any exception, including a missing file. Because the deserialize
            // assignment never completed, the shared instance is unchanged, and this only clears
            // the flag on the object Load was called on.
            this.Exists = false;
        }

        public void Save()
        {
            try
            {
                string file = global::Utils.ProductDirectories.GetDataDir();
                file += LAST_STATISTICS_FILE;
                LANDETROLog.LogInfo("saving statistics to :" + file);
                // This constructor overwrites any existing file. If the Cache folder is missing it
                // throws, and the error is only logged.
                StreamWriter sw = new StreamWriter(file);
                XmlSerializer xmlser = new XmlSerializer(typeof(LastStatistics));
                xmlser.Serialize(sw, this);
                sw.Close();

            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Could not serialize the last statistics : " + e.Message);
            }
        }
    }
}
