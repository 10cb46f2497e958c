/*
 * Exports the configuration items ticked in the wizard tree into a fresh temp folder and then
 * hands that folder and the destination file to DoPath. Scanning profiles, vulnerabilities and
 * port profiles each go through their own InitializeImpex, ImpexOne per item, FinalizeImpex
 * session, so the sessions run one after another. Reports, scheduled scans and the sub-tree
 * settings follow, and credentials gathered on the way are serialized last. Progress goes to
 * backgroundWorker as fixed percentage bands. Helpers turn Impex return codes into log text and
 * fill tree nodes from exported profile and vulnerability XML.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Configieui.Properties;

using System.Security.Principal;
using Microsoft.Win32;
using System.Diagnostics;

namespace Configieui
{
    public partial class DImportExportWizard : Form
    {
        /// <summary>
        /// Pairs any value with an image index for a tree node. The constructor stores both as
        /// given and checks neither.
        /// </summary>
        public class TreeNodeData
        {
            public TreeNodeData(object nodeValue,int nodeImageIndex)
            {
                Value = nodeValue;
                ImageIndex = nodeImageIndex;
            }

            public object Value { get; set; }

            public int ImageIndex { get; set; }
        }

        /// <summary>
        /// Holds the settings of one scheduled report as plain read/write properties. The list
        /// properties stay null until a caller assigns them.
        /// </summary>
        public class ReportScheduleExport
        {
            private string _frequency;
            private string _frequencyFrom;
            private string _frequencyTo;
            private string _reportName;
            private string _reportType;
            private bool _allComputers;
            private List<string> _groupsIncluded;
            private List<string> _groupsExluded;
            private List<string> _computersIncluded;
            private List<string> _computersExluded;
            private string _daysType;
            private string _daysOfWeek;
            private string _daysOfMonth;
            private string _email;
            public string Frequency
            {
                get { return _frequency; }
                set { _frequency = value; }
            }
            /// <summary>
            /// FrequencyFrom and FrequencyTo are kept as raw strings. This class neither parses nor
            /// checks them against Frequency.
            /// </summary>
            public string FrequencyFrom
            {
                get { return _frequencyFrom; }
                set { _frequencyFrom = value; }
            }
            public string FrequencyTo
            {
                get { return _frequencyTo; }
                set { _frequencyTo = value; }
            }
            public string ReportName
            {
                get { return _reportName; }
                set { _reportName = value; }
            }
            public string ReportType
            {
                get { return _reportType; }
                set { _reportType = value; }
            }
            public bool AllComputers
            {
                get { return _allComputers; }
                set { _allComputers = value; }
            }
            /// <summary>
            /// The getter returns the stored list itself, so a caller that changes it changes this
            /// object's data. The same holds for the other three list properties.
            /// </summary>
            public List<string> GroupsIncluded
            {
                get { return _groupsIncluded; }
                set { _groupsIncluded = value; }
            }
            public List<string> GroupsExluded
            {
                get { return _groupsExluded; }
                set { _groupsExluded = value; }
            }
            public List<string> ComputersIncluded
            {
                get { return _computersIncluded; }
                set { _computersIncluded = value; }
            }
            public List<string> ComputersExluded
            {
                get { return _computersExluded; }
                set { _computersExluded = value; }
            }
            public string DaysType
            {
                get { return _daysType; }
                set { _daysType = value; }
            }
            public string DaysOfWeek
            {
                get { return _daysOfWeek; }
                set { _daysOfWeek = value; }
            }
            public string DaysOfMonth
            {
                get { return _daysOfMonth; }
                set { _daysOfMonth = value; }
            }
            public string Email
            {
                get { return _email; }
                set { _email = value; }
            }
        }

        /// <summary>
        /// One scan target inside a scheduled scan profile. It carries its own copy of the schedule
        /// fields next to the host identity, the user and the configuration fields, and it relates
        /// none of them to each other.
        /// </summary>
        public class ScheduledScanProfileTarget
        {
            /// <summary>
            /// Flags packed into 64 bits. This class only stores the value and never reads single
            /// bits from it.
            /// </summary>
            private ulong _bitBoolFeatures;
            private uint _execType;
            private int _execStartHour;
            private int _execStartMinute;
            private int _execDaysCount;
            private int _execEnd;
            private int _execEndHour;
            private int _execEndMinute;
            private bool _dailyTimeIsStopTime;
            private int _execTimeFrameFrom;
            private int _execTimeFrameTo;
            private string _hostIP;
            private string _hostName;
            private string _hostDESCR;
            //computerlistdata
            private string _userSID;
            /// <summary>
            /// Property names keep the spelling of their fields, so anything that reads these
            /// members by name, such as XML element names, must use SCN_UDISplayString and
            /// SCN_IsOnConfie exactly as written.
            /// </summary>
            private string _SCN_UDISplayString;
            private string _SCN_UPassword;
            private string _targetComputer;
            private int _SCN_IsOnConfie;
            private int _scanType;
            private string _configurationName;

            public ulong BitBoolFeatures
            {
                get { return _bitBoolFeatures; }
                set { _bitBoolFeatures = value; }
            }
            public uint ExecType
            {
                get { return _execType; }
                set { _execType = value; }
            }
            public int ExecStartHour
            {
                get { return _execStartHour; }
                set { _execStartHour = value; }
            }
            public int ExecStartMinute
            {
                get { return _execStartMinute; }
                set { _execStartMinute = value; }
            }
            public int ExecEnd
            {
                get { return _execEnd; }
                set { _execEnd = value; }
            }
            public int ExecEndHour
            {
                get { return _execEndHour; }
                set { _execEndHour = value; }
            }
            public int ExecEndMinute
            {
                get { return _execEndMinute; }
                set { _execEndMinute = value; }
            }
            public bool DailyTimeIsStopTime
            {
                get { return _dailyTimeIsStopTime; }
                set { _dailyTimeIsStopTime = value; }
            }
            public int ExecDaysCount
            {
                get { return _execDaysCount; }
                set { _execDaysCount = value; }
            }
            public int ExecTimeFrameFrom
            {
                get { return _execTimeFrameFrom; }
                set { _execTimeFrameFrom = value; }
            }
            public int ExecTimeFrameTo
            {
                get { return _execTimeFrameTo; }
                set { _execTimeFrameTo = value; }
            }
            public string HostIP
            {
                get { return _hostIP; }
                set { _hostIP = value; }
            }
            public string HostName
            {
                get { return _hostName; }
                set { _hostName = value; }
            }
            public string HostDESCR
            {
                get { return _hostDESCR; }
                set { _hostDESCR = value; }
            }
            public string UserSID
            {
                get { return _userSID; }
                set { _userSID = value; }
            }
            public string SCN_UDISplayString
            {
                get { return _SCN_UDISplayString; }
                set { _SCN_UDISplayString = value; }
            }
            public string SCN_UPassword
            {
                get { return _SCN_UPassword; }
                set { _SCN_UPassword = value; }
            }
            public string TargetComputer
            {
                get { return _targetComputer; }
                set { _targetComputer = value; }
            }
            public int SCN_IsOnConfie
            {
                get { return _SCN_IsOnConfie; }
                set { _SCN_IsOnConfie = value; }
            }
            public int ScanType
            {
                get { return _scanType; }
                set { _scanType = value; }
            }
            public string ConfigurationName
            {
                get { return _configurationName; }
                set { _configurationName = value; }
            }
        }

        /// <summary>
        /// One scheduled scan profile: its name, its schedule and the list of targets it covers.
        /// Every member is a plain stored value with no checks.
        /// </summary>
        public class ScheduledScanProfile
        {
            private string _name;
            private uint _exec_type; //daily or weekly
            private int _exec_start;
            private int _exec_start_minute;
            private int _exec_end;
            private int _exec_end_hour;
            private int _exec_end_minute;
            private int _exec_days;
            /// <summary>
            /// ExecDaysCount is kept apart from ExecDays, and nothing in this class ties the two
            /// together.
            /// </summary>
            private int _execDaysCount;
            private int _execEndTimeFrameFrom;
            private int _execEndTimeFrameTo;
            private ulong _bitBoolFeatures;
            private bool _dailyTimeIsStopTime;
            private List<ScheduledScanProfileTarget> _computerLists;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }
            public uint ExecType
            {
                get { return _exec_type; }
                set { _exec_type = value; }
            }
            public int ExecStart
            {
                get { return _exec_start; }
                set { _exec_start = value; }
            }
            public int ExecStartMinute
            {
                get { return _exec_start_minute; }
                set { _exec_start_minute = value; }
            }
            public int ExecEnd
            {
                get { return _exec_end; }
                set { _exec_end = value; }
            }
            public int ExecEndHour
            {
                get { return _exec_end_hour; }
                set { _exec_end_hour = value; }
            }
            public int ExecEndMinute
            {
                get { return _exec_end_minute; }
                set { _exec_end_minute = value; }
            }
            public int ExecDays
            {
                get { return _exec_days; }
                set { _exec_days = value; }
            }
            public int ExecDaysCount
            {
                get { return _execDaysCount; }
                set { _execDaysCount = value; }
            }
            public int ExecEndTimeFrameFrom
            {
                get { return _execEndTimeFrameFrom; }
                set { _execEndTimeFrameFrom = value; }
            }
            public int ExecEndTimeFrameTo
            {
                get { return _execEndTimeFrameTo; }
                set { _execEndTimeFrameTo = value; }
            }
            public ulong BitBoolFeatures
            {
                get { return _bitBoolFeatures; }
                set { _bitBoolFeatures = value; }
            }
            public bool DailyTimeIsStopTime
            {
                get { return _dailyTimeIsStopTime; }
                set { _dailyTimeIsStopTime = value; }
            }
            /// <summary>
            /// The setter stores the list reference as given, so the profile and the caller share
            /// one list.
            /// </summary>
            public List<ScheduledScanProfileTarget> ComputerLists
            {
                get { return _computerLists; }
                set{
                    _computerLists = value;
                }
            }
        }

        /// <summary>
        /// Decodes an ImpexOne result as bit flags and returns whether the export loop may go on.
        /// The groups are tested in a fixed order, and inside a group the first matching detail bit
        /// picks the message. For 514 (2 | 512) the result is the renamed-over-a-conflict message
        /// and true. For 536870916 (4 | 536870912) it is Invalid parameters and false.
        /// </summary>
        private bool ImpexOneRetunMessage(long errorCode, ref string strMessage)
        {
            // Bit 1 is tested first, so when it is set any other bits in the value are ignored and
            // the call counts as a success.
            if ((errorCode & 1L) != 0L)
            {
                strMessage = "InitializeImpex return code : succesfull";
                return true;
            }
            // Bit 2 marks an item the backend resolved over a conflict. It still counts as
            // exported, so the method returns true even when no detail bit matches and strMessage
            // stays unchanged.
            if ((errorCode & 2L) != 0L)
            {
                if ((errorCode & 256L) != 0L)
                    strMessage = "ImpexOne return code : Item was droped over a conflict";
                else if ((errorCode & 512L) != 0L)
                    strMessage = "ImpexOne return code : Item was renamed over a conflict";
                else if ((errorCode & 1024L) != 0L)
                    strMessage = "ImpexOne return code : Item overwriten another one over a conflict";
                else if ((errorCode & 4096L) != 0L)
                    strMessage = "ImpexOne return code : Item was droped over an OVAL conflict";
                else if ((errorCode & 8192L) != 0L)
                    strMessage = "ImpexOne return code : Item was renamed over an OVAL conflict";
                else if ((errorCode & 16384L) != 0L)
                    strMessage = "ImpexOne return code : Item overwriten another one over a conflict";
                return true;
            }
            // Bit 4 is the only path that returns false. If no detail bit matches, strMessage
            // keeps whatever the caller passed in, which is an empty string in this file.
            if ((errorCode & 4L) != 0L)
            {
                if ((errorCode & 536870912L) != 0L)
                    strMessage = "ImpexOne return code : Invalid parameters";
                else if ((errorCode & 1073741824L) != 0L)
                    strMessage = "ImpexOne return code : Global objects failed. Probably you tried to call ImpexOne without calling InitializeImpex first";
                else if ((errorCode & 2147483648L) != 0L)
                    strMessage = "ImpexOne return code : A database query failed";
                else if ((errorCode & 268435456L) != 0L)
                    strMessage = "ImpexOne return code : An unknown error occurred (exception)";
                else if ((errorCode & 16777216L) != 0L)
                    strMessage = "ImpexOne return code : The rename operation failed. There was another item with the new name in the target collection";
                else if ((errorCode & 33554432L) != 0L)
                    strMessage = "ImpexOne return code : The script file was not found for vulnerability export";
                else if ((errorCode & 67108864L) != 0L)
                    strMessage = "ImpexOne return code : Failed to find specified item";
                else if ((errorCode & 134217728L) != 0L)
                    strMessage = "ImpexOne return code : Failed to overwrtie the old item";
                else if ((errorCode & 1048576L) != 0L)
                    strMessage = "ImpexOne return code : Failed to correctly convert older items during import";
                else if ((errorCode & 2097152L) != 0L)
                    strMessage = "ImpexOne return code : no to be used";
                return false;
            }
            // A value with none of bits 1, 2 or 4 set, zero included, is treated as success and
            // strMessage is left untouched.
            return true;
        }

        /// <summary>
        /// Turns an InitializeImpex result into log text. Only 0 means success, and the callers
        /// stop on any other value. A code outside 0 to 9 gives an empty string, so the log line is
        /// blank.
        /// </summary>
        private string ImpexInitializeRetunMessage(int errorCode)
        {
            Dictionary<int, string> messages = new Dictionary<int, string>
            {
                { 0, "InitializeImpex return code : succesfull" },
                { 1, "InitializeImpex return code : Exception occured" },
                { 2, "InitializeImpex return code : Parameters validation failed" },
                { 3, "InitializeImpex return code : Impex object creation failed" },
                { 4, "InitializeImpex return code : Failed to set generic paths" },
                { 5, "InitializeImpex return code : Failed to connect to mdb" },
                { 6, "InitializeImpex return code : Failed to open the XML" },
                { 7, "InitializeImpex return code : Failed to create the XML" },
                { 8, "InitializeImpex return code : Unknown database version" },
                { 9, "InitializeImpex return code : Fatal error while loading exceptions" }
            };
            return GetErrorMessage(messages, errorCode);
        }

        /// <summary>
        /// Looks the code up in the given map and returns an empty string when it is missing. For
        /// example, 42 against the initialize map gives an empty string and no exception.
        /// </summary>
        private string GetErrorMessage(Dictionary<int, string> codeMessageDictionary, int errorCode)
        {
            if (codeMessageDictionary.ContainsKey(errorCode))
                return codeMessageDictionary[errorCode];
            return string.Empty;
        }

        /// <summary>
        /// Turns a FinalizeImpex result into log text for codes 0 to 6, and gives an empty string
        /// for any other code. The callers treat only 0 as success.
        /// </summary>
        private string ImpexFinalizeRetunMessage(int errorCode)
        {
            Dictionary<int, string> messages = new Dictionary<int, string>
            {
                { 0, "FinalizeImpex return code : succesfull" },
                { 1, "FinalizeImpex return code : Exception occured" },
                { 2, "FinalizeImpex return code : Parameter validation failed" },
                { 3, "FinalizeImpex return code : Impex object does not exist" },
                { 4, "FinalizeImpex return code : Failed to save if case, and correctly close the XML" },
                { 5, "FinalizeImpex return code : Failed to free exceptions string lists" },
                { 6, "FinalizeImpex return code : Failed to release connection to the mdb" }
            };
            return GetErrorMessage(messages, errorCode);
        }

        /// <summary>
        /// Runs the whole export and returns true only when every stage got through. A stage that
        /// returns false makes this method return false at once, without the error notification and
        /// without deleting the temp folder. Any exception is logged, reported as ErrorExport at
        /// 100 percent and also gives false.
        /// </summary>
        private bool DoExportConfigurations(string destinationFile)
        {
            bool exported = false;
            Log.Debug(">>");
            try
            {
                Log.Info("Building configurations list...");
                string tempPath = GetTempFolderPath();
                // Removes a Languard_Temp folder left behind by an earlier run, with all its
                // contents, so files from that run do not end up in this export's folder. This
                // also clears folders left by exports that stopped early.
                if (Directory.Exists(tempPath + "Languard_Temp"))
                    Directory.Delete(tempPath + "Languard_Temp", true);
                // CreateTempFolder's result is used as the base for every file below, joined with
                // a backslash.
                string tempFolder = CreateTempFolder("Languard_Temp");
                string mdbPath = GetOperationsProfilesPath();
                Log.Info("Saving settings in exported file...");
                // One storage object is shared by the whole export. The database backend and
                // alerting exports receive it by reference and may add credentials to it before it
                // is serialized below.
                UserPasswordStorage userPasswordStorage = new UserPasswordStorage();
                // Short-circuit evaluation means the sub-tree exports run only if every
                // parent-node export succeeded.
                if (!GenerateExportParentNodeConfigurations(mdbPath, tempFolder, userPasswordStorage) ||
                    !GenerateExportSubTreeNodesConfiguration(tempFolder, userPasswordStorage))
                    return false;
                // Serialization has to come after both export phases, because they are what fill
                // userPasswordStorage.
                XmlSerializer serializer = new XmlSerializer(typeof(UserPasswordStorage));
                // OpenOrCreate does not truncate an existing file. Here the folder was just
                // recreated, so the file starts empty.
                using (FileStream stream = new FileStream(string.Format("{0}\\DORVALIX_USPWStorage.xml", tempFolder), FileMode.OpenOrCreate))
                {
                    serializer.Serialize(stream, userPasswordStorage);
                }
                CreateXMLConfiguration(tempFolder + "\\export_configuration.xml");
                // DoPath is called only after every export file and the configuration XML have
                // been written into tempFolder.
                DoPath(tempFolder, destinationFile, 100);
                Log.Info("Done.");
                backgroundWorker.ReportProgress(100, new StatusNotification(Resources.ConfigurationsExported));
                exported = true;
                // The temp folder is deleted only on this success path. After a failure it stays
                // until the next run clears it.
                DeleteTempFolder("Languard_Temp");
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                backgroundWorker.ReportProgress(100, new StatusNotification(Resources.ErrorExport));
            }
            Log.Debug("<<");
            return exported;
        }

        /// <summary>
        /// Runs the parent-node exports in a fixed order, each in its own progress band: scanning
        /// profiles 0 to 10, vulnerabilities 10 to 30, ports 30 to 40, custom reports 40 to 45,
        /// scheduled reports 45 to 50 and scheduled scans 50 to 60. It returns false on the first
        /// Impex or scheduled-scan failure.
        /// </summary>
        private bool GenerateExportParentNodeConfigurations(string mdbPath, string tempFolder, UserPasswordStorage userPasswordStorage)
        {
            if (!GenerateExportScanningProfilesConfiguration(mdbPath, tempFolder) ||
                !GenerateExportVulnerabilitiesProfilesConfiguration(mdbPath, tempFolder) ||
                !GenerateExportPortsProfilesConfiguration(mdbPath, tempFolder))
                return false;

            if (TreeNodeChecked(parentNodeCustomReports))
            {
                backgroundWorker.ReportProgress(40, new StatusNotification(Resources.ExportingFilteringReports));
                // The custom reports export gives no result here, so a failure inside it does not
                // stop the export.
                GenerateExportCustomReports(parentNodeCustomReports, tempFolder + "\\toolcfg_repsdata.xml");
                backgroundWorker.ReportProgress(45, new StatusNotification(Resources.ExportedFilteringReports));
            }
            if (TreeNodeChecked(parentNodeScheduleReports))
            {
                backgroundWorker.ReportProgress(45, new StatusNotification(Resources.ExportingFilteringReports));
                GenerateExportScheduledReports(parentNodeScheduleReports, tempFolder + "\\toolcfg_repsscheduled.xml");
                backgroundWorker.ReportProgress(50, new StatusNotification(Resources.ExportedFilteringReports));
            }
            if (TreeNodeChecked(parentNodeScheduledScans))
            {
                backgroundWorker.ReportProgress(50, new StatusNotification(Resources.ExportingScheduledScans));
                // Scheduled scans share dorvalix.dta with the database backend and alerting exports,
                // which run later.
                if (!ExportScheduledScans(parentNodeScheduledScans, tempFolder + "\\toolcfg_schedulescan.xml", tempFolder + "\\dorvalix.dta"))
                    return false;
                backgroundWorker.ReportProgress(60, new StatusNotification(Resources.ExportedScheduledScans));
            }
            return true;
        }

        /// <summary>
        /// Exports the checked port profiles in a single Impex session written to
        /// operationsprofiles_ports.xml. An unchecked node returns true at once. Any initialize,
        /// per-item or finalize failure returns false, and a per-item failure finalizes the session
        /// first.
        /// </summary>
        private bool GenerateExportPortsProfilesConfiguration(string mdbPath, string tempFolder)
        {
            if (TreeNodeChecked(parentNodePortsProfiles))
            {
                int initResult = InitializeImpex(mdbPath, tempFolder + "\\operationsprofiles_ports.xml", 0);
                string initMessage = ImpexInitializeRetunMessage(initResult);
                Log.Info(initMessage);
                // Nothing was opened when initialization fails, so the method returns without
                // calling FinalizeImpex.
                if (initResult != 0)
                {
                    Log.Debug("<<");
                    return false;
                }
                backgroundWorker.ReportProgress(30, new StatusNotification(Resources.ExportingPorts));
                List<PortExport> ports = GenerateExportListPort(parentNodePortsProfiles);
                // Aims for about ten progress ticks across the 30 to 40 band. With 30 ports the
                // step is 3, so index 29 reports 30 + 9 = 39.
                int step = ports.Count / 10;
                int progress = 0;
                for (int index = 0; index < ports.Count; index++)
                {
                    // With fewer than ten ports the integer division gives 0. At index 0 the step
                    // then becomes 1 and stays 1, so each port moves the bar by one point. For
                    // example, 5 ports report 31 to 34.
                    if (step == 0)
                        step = index + 1;
                    // The port name is passed as both the source and the target name, together
                    // with its category. The fifth argument is 2 for ports, where vulnerabilities
                    // pass 1 and scanning profiles pass 0.
                    long result = ImpexOne(ports[index].PortName, ports[index].PortCategory, ports[index].PortName, 0, 2, 0);
                    string message = string.Empty;
                    if (!ImpexOneRetunMessage(result, ref message))
                    {
                        Log.Error(message);
                        // An ImpexOne failure closes the session before returning.
                        FinalizeImpex(0);
                        return false;
                    }
                    Log.Info(message);
                    int currentProgress = index / step;
                    // Progress is reported only when it grows, which keeps the number of calls
                    // into backgroundWorker down.
                    if (progress < currentProgress)
                    {
                        progress = currentProgress;
                        backgroundWorker.ReportProgress(30 + progress, new StatusNotification(Resources.ExportingPorts));
                    }
                }
                // The session has to be finalized before the next export starts its own session. A
                // non-zero result fails the whole export.
                int finalizeResult = FinalizeImpex(0);
                string finalizeMessage = ImpexFinalizeRetunMessage(finalizeResult);
                Log.Info(finalizeMessage);
                if (finalizeResult != 0)
                {
                    Log.InfoFormat("<<Error on ImpexFinalize" + finalizeMessage);
                    return false;
                }
                backgroundWorker.ReportProgress(40, new StatusNotification(Resources.ExportedPorts));
            }
            return true;
        }

        /// <summary>
        /// Exports the checked vulnerabilities with one Impex session per category, each writing
        /// vulnerabilities_category_{category}.xml. Consecutive items of one category share a
        /// session. A category that shows up again after another one starts a new session on the
        /// same file name. Even an empty list opens and finalizes one session, with an empty
        /// category in the file name.
        /// </summary>
        private bool GenerateExportVulnerabilitiesProfilesConfiguration(string strMDBPath, string strTempFolder)
        {
            if (TreeNodeChecked(parentNodeVulnerabilitiesProfiles))
            {
                backgroundWorker.ReportProgress(10, new StatusNotification(Resources.ExportingVulnerabilities));
                List<VulnerabilityExport> vulnerabilities = GenerateExportListVulnerabilities(parentNodeVulnerabilitiesProfiles);
                // Aims for about twenty ticks across the 10 to 30 band. With 100 items the step is
                // 5, so index 99 reports 10 + 19 = 29.
                int step = vulnerabilities.Count / 20;
                int finalizeResult;
                string finalizeMessage;
                int progress = 0;
                string category = string.Empty;
                // The first item's category names the first session's file. With no items the
                // category stays empty.
                if (vulnerabilities.Count > 0)
                    category = vulnerabilities[0].VulnerabilityCategory;
                int initResult = InitializeImpex(strMDBPath, string.Format(strTempFolder + "\\vulnerabilities_category_{0}.xml", category), 0);
                string initMessage = ImpexInitializeRetunMessage(initResult);
                Log.Info(initMessage);
                if (initResult != 0)
                {
                    Log.Debug("<<");
                    return false;
                }
                for (int index = 0; index < vulnerabilities.Count; index++)
                {
                    // A change of category closes the current session and opens the next one
                    // before this item is exported, so each item lands in its own category's file.
                    if (category != vulnerabilities[index].VulnerabilityCategory)
                    {
                        finalizeResult = FinalizeImpex(0);
                        finalizeMessage = ImpexFinalizeRetunMessage(finalizeResult);
                        Log.Info(finalizeMessage);
                        if (finalizeResult != 0)
                        {
                            Log.InfoFormat("<<Error on ImpexFinalize" + finalizeMessage);
                            return false;
                        }
                        category = vulnerabilities[index].VulnerabilityCategory;
                        initResult = InitializeImpex(strMDBPath, string.Format(strTempFolder + "\\vulnerabilities_category_{0}.xml", category), 0);
                        initMessage = ImpexInitializeRetunMessage(initResult);
                        Log.Info(initMessage);
                        if (initResult != 0)
                        {
                            Log.Debug("<<");
                            return false;
                        }
                    }
                    if (step == 0)
                        step = index + 1;
                    // Exports the item under its own name and category. The fifth argument is 1
                    // here.
                    long result = ImpexOne(vulnerabilities[index].VulnerabilityName, vulnerabilities[index].VulnerabilityCategory, vulnerabilities[index].VulnerabilityName, 0, 1, 0);
                    string message = string.Empty;
                    if (!ImpexOneRetunMessage(result, ref message))
                    {
                        Log.Error(message);
                        // This finalize is called only to close the session, and its result is
                        // ignored because the method is already failing.
                        FinalizeImpex(0);
                        return false;
                    }
                    Log.Info(message);
                    int currentProgress = index / step;
                    if (progress < currentProgress)
                    {
                        progress = currentProgress;
                        backgroundWorker.ReportProgress(10 + progress, new StatusNotification(Resources.ExportingVulnerabilities));
                    }
                }
                // Closes the session of the last category. Only a zero result lets the export go
                // on.
                finalizeResult = FinalizeImpex(0);
                finalizeMessage = ImpexFinalizeRetunMessage(finalizeResult);
                Log.Info(finalizeMessage);
                if (finalizeResult != 0)
                {
                    Log.InfoFormat("<<Error on ImpexFinalize" + finalizeMessage);
                    return false;
                }
                backgroundWorker.ReportProgress(30, new StatusNotification(Resources.ExportedVulnerabilities));
            }
            return true;
        }

        /// <summary>
        /// Exports the checked scanning profiles in one Impex session written to
        /// operationsprofiles_profiles.xml, using the 0 to 10 progress band. It follows the same
        /// initialize, per-item, finalize pattern as the ports export, except that item and
        /// finalize messages are logged at debug level.
        /// </summary>
        private bool GenerateExportScanningProfilesConfiguration(string strMDBPath, string strTempFolder)
        {
            if (TreeNodeChecked(parentNodeScanningProfiles))
            {
                int initResult = InitializeImpex(strMDBPath, strTempFolder + "\\operationsprofiles_profiles.xml", 0);
                string initMessage = ImpexInitializeRetunMessage(initResult);
                Log.Info(initMessage);
                if (initResult != 0)
                {
                    Log.Debug("<<");
                    return false;
                }
                backgroundWorker.ReportProgress(0, new StatusNotification(Resources.ExportingScanningProfiles));
                List<string> profiles = GenerateExportListScanningProfiles(parentNodeScanningProfiles);
                // Progress here is the raw tick count, with no offset. With 40 profiles the step
                // is 4, so index 39 reports 9.
                int step = profiles.Count / 10;
                int progress = 0;
                for (int index = 0; index < profiles.Count; index++)
                {
                    if (step == 0)
                        step = index + 1;
                    // Scanning profiles carry no category, so an empty string is passed. The fifth
                    // argument is 0.
                    long result = ImpexOne(profiles[index], string.Empty, profiles[index], 0, 0, 0);
                    string message = string.Empty;
                    if (!ImpexOneRetunMessage(result, ref message))
                    {
                        Log.Error(message);
                        FinalizeImpex(0);
                        return false;
                    }
                    Log.Debug(message);
                    if (progress < index / step)
                    {
                        progress = index / step;
                        backgroundWorker.ReportProgress(progress, new StatusNotification(Resources.ExportingScanningProfiles));
                    }
                }
                int finalizeResult = FinalizeImpex(0);
                string finalizeMessage = ImpexFinalizeRetunMessage(finalizeResult);
                Log.Debug(finalizeMessage);
                if (finalizeResult != 0)
                {
                    Log.InfoFormat("<<Error on ImpexFinalize" + finalizeMessage);
                    return false;
                }
                backgroundWorker.ReportProgress(10, new StatusNotification(Resources.ExportedScanningProfiles));
            }
            return true;
        }

        /// <summary>
        /// Runs the per-setting exports for the checked sub-tree nodes in a fixed order, each with
        /// its own progress band from 70 up to 98. It returns false on the first export that
        /// reports failure. Only nodeDatabaseBackend is checked for null before Checked is read.
        /// </summary>
        private bool GenerateExportSubTreeNodesConfiguration(string strTempFolder, UserPasswordStorage userPasswordStorage)
        {
            if (nodeApplicationAutoUninstallSetings.Checked)
            {
                backgroundWorker.ReportProgress(70, new StatusNotification(Resources.ExportingApplicationsAutoUninstall));
                if (!ExportApplicationAutoUninstall(strTempFolder + "\\toolcfg_autoremediation.xml"))
                    return false;
                backgroundWorker.ReportProgress(72, new StatusNotification(Resources.ExportedApplicationsAutoUninstall));
            }
            if (nodePatchAutoUninstallSetings.Checked)
            {
                backgroundWorker.ReportProgress(72, new StatusNotification(Resources.ExportingPatchesAutoUninstall));
                // The patch auto-remediation export is given the same file name as the application
                // auto-uninstall export above.
                if (!ExportPatchesAutoRemediation(strTempFolder + "\\toolcfg_autoremediation.xml"))
                    return false;
                backgroundWorker.ReportProgress(75, new StatusNotification(Resources.ExportedPatchesAutoUninstall));
            }
            if (nodePatchAutoDownloadSettings.Checked)
            {
                backgroundWorker.ReportProgress(75, new StatusNotification(Resources.ExportingPatchAutodownloadSettings));
                if (!ExportPatchAutoDownloadSettings(strTempFolder + "\\PatchAutoDownloadSettings.xml"))
                    return false;
                backgroundWorker.ReportProgress(80, new StatusNotification(Resources.ExportedPatchAutodownloadSettings));
            }
            if (nodeDatabaseBackend != null && nodeDatabaseBackend.Checked)
            {
                backgroundWorker.ReportProgress(80, new StatusNotification(Resources.ExportingDatabaseBackend));
                // Uses the same dorvalix.dta as scheduled scans and alerting, and may add credentials
                // to userPasswordStorage.
                if (!ExportDBBackend(strTempFolder + "\\toolcfg_database.xml", strTempFolder + "\\dorvalix.dta", ref userPasswordStorage))
                    return false;
                backgroundWorker.ReportProgress(82, new StatusNotification(Resources.ExportedDatabaseBackend));
            }
            if (nodeAlertingOptions.Checked)
            {
                backgroundWorker.ReportProgress(82, new StatusNotification(Resources.ExportingAlertingOptions));
                // Alerting receives the whole temp folder as well as the shared dorvalix.dta path.
                if (!ExportAlertingOptions(strTempFolder, strTempFolder + "\\dorvalix.dta", ref userPasswordStorage))
                    return false;
                backgroundWorker.ReportProgress(85, new StatusNotification(Resources.ExportedAlertingOptions));
            }
            if (nodeComputersTreeFilters.Checked)
            {
                backgroundWorker.ReportProgress(86, new StatusNotification(Resources.ExportingComputersTreeFilters));
                if (!ExportComputersTreeFilters(strTempFolder))
                    return false;
                backgroundWorker.ReportProgress(89, new StatusNotification(Resources.ExportedComputersTreeFilters));
            }
            if (nodeInternalSettings.Checked)
            {
                backgroundWorker.ReportProgress(95, new StatusNotification(Resources.ExportingInternalSettings));
                // The internal settings call gives no result here, so the method still returns
                // true after it.
                ImpExInternalSettings(dataDir, strTempFolder, IETaskType.Export, false);
                backgroundWorker.ReportProgress(98, new StatusNotification(Resources.ExportedInternalSettings));
            }
            return true;
        }

        /// <summary>
        /// Maps a profile name and category text to category id 1, 2 or 3, and never returns 4.
        /// Each test accepts either the fixed English text or the localized resource text, compared
        /// without regard to case. For example, "Patching status" gives 3, while "Foo" or an empty
        /// string falls through to 1. A null category with a name other than the first one would
        /// throw at ToUpper.
        /// </summary>
        private int ConvertProfileCategory(string strProfileName, string strCategory)
        {
            if (strProfileName == "Vulnerabilities and Patches" || strCategory == "Complete Scan" ||
                strCategory.ToUpper() == Resources.Profile_Complete.ToUpper())
                return 1;
            if (strCategory == "Vulnerabilities Scanning" ||
                strCategory.ToUpper() == Resources.Profile_VulnerabilityAssessment.ToUpper())
                return 2;
            if (strCategory == "Patch Management" || strCategory == "Patching status")
                return 3;
            if (strCategory == "System Information Retrieval" ||
                strCategory.ToUpper() == Resources.Profile_NetworkAudit.ToUpper())
                return 3;
            return 1;
        }

        /// <summary>
        /// Fills parentNode from the profiles section of an exported XML file, grouping profiles
        /// under category nodes. It returns false if a profile is not in the current language or if
        /// anything throws, such as a missing DORVALIXData root, a profile without a name attribute
        /// or a child that is not an element. Nodes added before a failure stay in the tree. A file
        /// with no profiles section adds nothing and returns true.
        /// </summary>
        private bool LoadScanningProfilesFromXML(TreeNode parentNode, string strXMLFile)
        {
            bool loaded = true;
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(strXMLFile);
                string version = string.Empty;
                string profileName = string.Empty;
                // The version attribute is optional. If DORVALIXData itself is missing, the exception
                // is caught and the load returns false.
                if (xmlDocument.SelectSingleNode("DORVALIXData").Attributes.GetNamedItem("version") != null)
                    version = xmlDocument.SelectSingleNode("DORVALIXData").Attributes.GetNamedItem("version").InnerText;
                XmlNode profilesNode = xmlDocument.SelectSingleNode("DORVALIXData/Configuration[@section=\"profiles\"]");
                if (profilesNode != null)
                {
                    // All four category nodes are created up front and pruned later if they end up
                    // empty. otherNode has the same text as networkAuditNode.
                    TreeNode completeNode = AddTreeNode(parentNode, Resources.Profile_Complete, Resources.Profile_Complete, 1);
                    TreeNode vulnerabilityNode = AddTreeNode(parentNode, Resources.Profile_VulnerabilityAssessment, Resources.Profile_VulnerabilityAssessment, 1);
                    TreeNode networkAuditNode = AddTreeNode(parentNode, Resources.Profile_NetworkAudit, Resources.Profile_NetworkAudit, 1);
                    TreeNode otherNode = AddTreeNode(parentNode, Resources.Profile_NetworkAudit, Resources.Profile_NetworkAudit, 1);
                    string categoryId = string.Empty;
                    for (int index = 0; index < profilesNode.ChildNodes.Count; index++)
                    {
                        XmlNode profileNode = profilesNode.ChildNodes[index];
                        profileName = profileNode.Attributes.GetNamedItem("name").InnerText;
                        // The first profile in a foreign language stops the loop and makes the
                        // result false. The pruning below still runs after the break.
                        if (!IsProfileInLocalLanguage(profileName))
                        {
                            loaded = false;
                            break;
                        }
                        // The categoryid attribute wins. Without it, the category element's text
                        // is mapped, and without that the profile name alone is mapped.
                        if (profileNode.Attributes.GetNamedItem("categoryid") != null)
                            categoryId = profileNode.Attributes.GetNamedItem("categoryid").Value;
                        else if (profileNode.SelectSingleNode("category") != null)
                            categoryId = ConvertProfileCategory(profileName, profileNode.SelectSingleNode("category").InnerText).ToString();
                        else
                            categoryId = ConvertProfileCategory(profileName, string.Empty).ToString();

                        // categoryId is compared as a string. Any value other than "1" to "4",
                        // such as "7" from an attribute, adds no node.
                        if (categoryId == "1")
                            AddTreeNode(completeNode, profileName, Resources.Profile_Complete, 1);
                        else if (categoryId == "2")
                            AddTreeNode(vulnerabilityNode, profileName, Resources.Profile_VulnerabilityAssessment, 1);
                        else if (categoryId == "3")
                            AddTreeNode(networkAuditNode, profileName, Resources.Profile_NetworkAudit, 1);
                        else if (categoryId == "4")
                            AddTreeNode(otherNode, profileName, Resources.Profile_NetworkAudit, 1);
                    }
                    // Removes the category nodes that received no profiles, so only populated
                    // groups show.
                    if (completeNode.Nodes.Count == 0)
                        parentNode.Nodes.Remove(completeNode);
                    if (vulnerabilityNode.Nodes.Count == 0)
                        parentNode.Nodes.Remove(vulnerabilityNode);
                    if (networkAuditNode.Nodes.Count == 0)
                        parentNode.Nodes.Remove(networkAuditNode);
                    if (otherNode.Nodes.Count == 0)
                        parentNode.Nodes.Remove(otherNode);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                loaded = false;
            }
            return loaded;
        }

        /// <summary>
        /// Reports whether a profile name fits the current LanguageID. The lists are searched in
        /// order English, German, Italian, Chinese, Japanese, and the first list holding the name
        /// decides. The name fits only if LanguageID matches that list's id. For example, with 1031
        /// a name found in EnglishProfiles gives false. A name in no list gives true.
        /// </summary>
        private bool IsProfileInLocalLanguage(string strProfileName)
        {
            bool isLocal = true;
            bool notFound = true;
            string language = LanguageID.ToString();
            foreach (string profile in EnglishProfiles)
            {
                if (strProfileName == profile)
                {
                    if (language != "1033")
                        isLocal = false;
                    notFound = false;
                    break;
                }
            }
            if (notFound)
            {
                foreach (string profile in GermanProfiles)
                {
                    if (strProfileName == profile)
                    {
                        if (language != "1031")
                            isLocal = false;
                        notFound = false;
                        break;
                    }
                }
            }
            if (notFound)
            {
                foreach (string profile in ItalianProfiles)
                {
                    if (strProfileName == profile)
                    {
                        if (language != "1040")
                            isLocal = false;
                        notFound = false;
                        break;
                    }
                }
            }
            if (notFound)
            {
                foreach (string profile in ChineseProfiles)
                {
                    if (strProfileName == profile)
                    {
                        // The Chinese list accepts either of two language ids.
                        if (language != "2052" && language != "1028")
                            isLocal = false;
                        notFound = false;
                        break;
                    }
                }
            }
            if (notFound)
            {
                foreach (string profile in JapaneseProfiles)
                {
                    if (strProfileName == profile)
                    {
                        if (language != "1041")
                            isLocal = false;
                        notFound = false;
                        break;
                    }
                }
            }
            return isLocal;
        }

        /// <summary>
        /// Maps the older vulnerability category names to short ones, with exact case-sensitive
        /// matches. For example, "CGI Abuses" and "IIS Vulnerabilities" both give "Web". Any other
        /// text, such as "Foo", is returned unchanged.
        /// </summary>
        private string ConvertVulnerabilityCategory(string strCategory)
        {
            if (strCategory == "CGI Abuses" || strCategory == "IIS Vulnerabilities")
                return "Web";
            if (strCategory == "DNS Vulnerabilities")
                return "DNS";
            if (strCategory == "FTP Vulnerabilities")
                return "FTP";
            if (strCategory == "Information")
                return "Information";
            if (strCategory == "Mail Vulnerabilities")
                return "Mail";
            if (strCategory == "Misc / Linux / Unix")
                return "Miscellaneous";
            if (strCategory == "Registry Vulnerabilities")
                return "Registry";
            if (strCategory == "RPC Vulnerabilities")
                return "RPC";
            if (strCategory == "Service Vulnerabilities")
                return "Services";
            return strCategory;
        }

        /// <summary>
        /// Searches only the direct children of parentNode and returns the first whose Text equals
        /// strNodeName exactly, matching case. It returns null when none matches.
        /// </summary>
        private TreeNode FindNode(TreeNode parentNode, string strNodeName)
        {
            for (int index = 0; index < parentNode.Nodes.Count; index++)
            {
                if (parentNode.Nodes[index].Text == strNodeName)
                    return parentNode.Nodes[index];
            }
            return null;
        }

        /// <summary>
        /// Fills parentNode with category nodes (image 2) holding vulnerability nodes whose image
        /// reflects severity: 3 for high, 4 for medium, 5 for low or information. The
        /// vulnerabilities section is used, or the alerts section if it is missing. It returns
        /// false when neither section exists or anything throws.
        /// </summary>
        private bool LoadVulnerabilitiesFromXML(TreeNode parentNode, string strXMLFile)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(strXMLFile);
                XmlNode vulnerabilitiesNode = xmlDocument.SelectSingleNode("DORVALIXData/Configuration[@section=\"vulnerabilities\"]");
                if (vulnerabilitiesNode == null)
                    vulnerabilitiesNode = xmlDocument.SelectSingleNode("DORVALIXData/Configuration[@section=\"alerts\"]");
                if (vulnerabilitiesNode == null)
                {
                    Log.InfoFormat("LoadVulnerabilitiesFromXML: not found vulnerabilities");
                    return false;
                }

                string currentCategory = string.Empty;
                TreeNode categoryNode = new TreeNode();
                // vulnerabilityName and severity are declared outside the loop, so a child that
                // lacks Name, Alert_name, Icon_Type and Severity keeps the previous child's
                // values.
                string vulnerabilityName = string.Empty;
                string severity = string.Empty;
                for (int index = 0; index < vulnerabilitiesNode.ChildNodes.Count; index++)
                {
                    XmlNode vulnerabilityNode = vulnerabilitiesNode.ChildNodes[index];
                    string category = string.Empty;
                    string originalCategory = string.Empty;
                    if (vulnerabilityNode.Attributes.GetNamedItem("type") != null)
                    {
                        category = vulnerabilityNode.Attributes.GetNamedItem("type").InnerText;
                        originalCategory = category;
                        // originalCategory keeps the unconverted type and is stored on the item
                        // nodes. category is the converted text used for grouping.
                        category = ConvertVulnerabilityCategory(category);
                    }
                    if (vulnerabilityNode.SelectSingleNode("Name") != null)
                        vulnerabilityName = vulnerabilityNode.SelectSingleNode("Name").InnerText;
                    else if (vulnerabilityNode.SelectSingleNode("Alert_name") != null)
                        vulnerabilityName = vulnerabilityNode.SelectSingleNode("Alert_name").InnerText;

                    if (vulnerabilityNode.SelectSingleNode("Icon_Type") != null)
                    {
                        severity = vulnerabilityNode.SelectSingleNode("Icon_Type").InnerText;
                        // Icon_Type codes 0 to 3 become severity words. Any other code keeps its
                        // raw text, for example "7", which matches none of the checks below, so
                        // the item is skipped.
                        switch (severity)
                        {
                            case "0":
                                severity = "High";
                                break;
                            case "1":
                                severity = "Medium";
                                break;
                            case "2":
                                severity = "Low";
                                break;
                            case "3":
                                severity = "Low";
                                break;
                        }
                    }
                    else if (vulnerabilityNode.SelectSingleNode("Severity") != null)
                    {
                        severity = vulnerabilityNode.SelectSingleNode("Severity").InnerText;
                    }

                    // Looking up the category among the existing children means a category that
                    // comes back later reuses its earlier node instead of getting a second one.
                    if (category != currentCategory)
                    {
                        currentCategory = category;
                        categoryNode = FindNode(parentNode, category);
                        if (categoryNode == null)
                            categoryNode = AddTreeNode(parentNode, currentCategory.Trim(), originalCategory.Trim(), 2);
                    }
                    // The severity checks ignore case, so "High" from a Severity element and
                    // "High" mapped from Icon_Type 0 land in the same image.
                    if (severity.ToLower() == "high")
                        AddTreeNode(categoryNode, vulnerabilityName, originalCategory, 3);
                    if (severity.ToLower() == "medium")
                        AddTreeNode(categoryNode, vulnerabilityName, originalCategory, 4);
                    if (severity.ToLower() == "low")
                        AddTreeNode(categoryNode, vulnerabilityName, originalCategory, 5);
                    if (severity.ToLower() == "information")
                        AddTreeNode(categoryNode, vulnerabilityName, originalCategory, 5);
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("LoadVulnerabilitiesFromXML Exception: {0}", ex.Message);
                return false;
            }
            return true;
        }
    }

}
