/*
 * Keeps an in-memory list of per-computer remote desktop status entries and mirrors it to an XML
 * file under the branded data directory. Entries are matched by name, ignoring case, or by exact
 * IP, so one entry can answer for either key. Every add or remove rewrites the whole file through
 * SaveCacheStatus, while LoadCacheStatus replaces the list from that file; until it is called, a
 * new instance starts with an empty list. A cached status overrides a fresh one only while the
 * scan ID differs. Errors in every public method are logged and swallowed.
 */
using Logging;
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace OpenRemoteDesktop
{
    public class RemoteStatusCacheManager : IRemoteStatusCacheManager
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly string dataDir;

        /// <summary>
        /// This root object is serialized as a whole, and LoadCacheStatus swaps in a new instance
        /// rather than merging into this one.
        /// </summary>
        private RDCComputerStatus RDCComputerStatusWrapper = new RDCComputerStatus();

        public RemoteStatusCacheManager()
        {
            var brand = Branding.BrandingFactory.Make();
            this.dataDir = brand.GetString(Branding.BrandingID.DataDir);
        }

        public void AddComputerToRDCCache(RDCComputerStatusComputer computer)
        {
            try
            {
                // Find takes only the first match, so if two entries share a key, the later ones
                // are left untouched.
                var existingComputer =
                    this.RDCComputerStatusWrapper.Computers.Find(
                        p => p.Name.ToLower() == computer.Name.ToLower() || p.IP == computer.IP);
                if (existingComputer == null)
                {
                    //the user doesn't exit in cache so add him
                    computer.RDCChangedDate = DateTime.Now.ToOADate();
                    // A new entry gets the current local time as an OLE Automation date before it
                    // is stored.
                    this.RDCComputerStatusWrapper.Computers.Add(computer);
                }
                else
                {
                    //use already exist in cache just update it 
                    existingComputer.RDCChangedDate = DateTime.Now.ToOADate();
                    // Only status, scan ID and change time are refreshed; the stored Name and IP
                    // stay as they were first cached.
                    existingComputer.RDCStatus = computer.RDCStatus;
                    existingComputer.ScanID = computer.ScanID;
                }

                SaveCacheStatus();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public void RemoveComputerFromRDCCache(RDCComputerStatusComputer computer)
        {
            try
            {
                RDCComputerStatusComputer existingComputer =
                    this.RDCComputerStatusWrapper.Computers.Find(
                        p => ((p.Name.ToLower() == computer.Name.ToLower()) || (p.IP == computer.IP)));
                if (existingComputer != null)
                {
                    //the user  exit in cache so delete him
                    this.RDCComputerStatusWrapper.Computers.Remove(existingComputer);
                }

                SaveCacheStatus();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public void LoadCacheStatus()
        {
            Log.Debug("<<");
            try
            {
                string fileName = this.dataDir + @"\Cache\" + "rdccomputersstatus" + ".xml";
                if (File.Exists(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(RDCComputerStatus));
                    XmlTextReader xtr = new XmlTextReader(fileName);
                    // Prohibiting DTDs and clearing the resolver stop the reader from expanding
                    // inline declarations or fetching external entities.
                    xtr.DtdProcessing = DtdProcessing.Prohibit;
                    xtr.XmlResolver = null;
                    this.RDCComputerStatusWrapper = serializer.Deserialize(xtr) as RDCComputerStatus;
                    xtr.Close();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug(">>");
        }

        public void SaveCacheStatus()
        {
            try
            {
                string fileName = this.dataDir + @"\Cache\" + "rdccomputersstatus" + ".xml";
                XmlSerializer serializer = new XmlSerializer(typeof(RDCComputerStatus));
                // Encoding.Unicode writes UTF-16, and the writer overwrites any existing file; a
                // missing Cache folder makes the constructor throw, which is logged.
                XmlTextWriter xtw = new XmlTextWriter(fileName, System.Text.Encoding.Unicode);
                serializer.Serialize(xtw, this.RDCComputerStatusWrapper);
                xtw.Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public int GetComputerCacheStatus(string computerName, string computerIP, int rdcStatus, long lastScanID)
        {
            var result = rdcStatus;
            try
            {
                var existingComputer =
                    this.RDCComputerStatusWrapper.Computers.FindLast(
                        p => p.Name.ToLower() == computerName.ToLower() || p.IP == computerIP);
                if (existingComputer != null)
                {
                    // Example: a cached entry has ScanID 5 and status 1. A call with lastScanID 6
                    // and rdcStatus 0 returns 1, while a call with lastScanID 5 deletes the entry,
                    // saves the file, and returns 0.
                    if (existingComputer.ScanID != lastScanID)
                    {
                        result = existingComputer.RDCStatus;
                    }
                    else
                    {
                        this.RemoveComputerFromRDCCache(existingComputer);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }
    }
}
