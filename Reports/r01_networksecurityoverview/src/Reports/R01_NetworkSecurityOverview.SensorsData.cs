/*
 * Counts how many selected computers each security sensor column marks red or green, then turns
 * each pair of counts into one three-state result. GetSensorsStates must run first. It reads the
 * first table of the DataSet and stores the row count and sixteen per-sensor counts in private
 * fields. The public getters only read those fields. Each getter returns the red count through its
 * out parameter and derives the state with GetSensorState, where any red row outranks green. All
 * counts stay zero until GetSensorsStates processes a DataSet that has at least one table.
 */
using System;
using System.Data;
using System.Linq;

namespace Reports
{
    /// <summary>
    /// The integer values must match the numbers stored in the sensor columns, because
    /// CountComputersMatchingCondition compares cells against the casts of Red and Green;
    /// renumbering these members changes which rows are counted.
    /// </summary>
    public enum TriStateSensor
    {
        Disabled = 0,
        Green = 1,
        Red = 2
    }

    public class SensorsData
    {
        /// <summary>
        /// Number of rows in the first table seen by the last successful GetSensorsStates call,
        /// whatever their sensor values.
        /// </summary>
        private int _nCount_SelectedComputers;
        /// <summary>
        /// Each sensor has a red/green pair. Rows holding any other value, including 0 or null,
        /// fall in neither count, so red plus green can be less than the row count.
        /// </summary>
        private int _nRed_MissingPatches;
        private int _nGreen_MissingPatches;

        private int _nRed_MissingSPs;
        private int _nGreen_MissingSPs;

        private int _nRed_Vulnerabilities;
        private int _nGreen_Vulnerabilities;

        private int _nRed_MalwareProtection;
        private int _nGreen_MalwareProtection;

        private int _nRed_Firewall;
        private int _nGreen_Firewall;

        private int _nRed_UnauthApps;
        private int _nGreen_UnauthApps;

        private int _nRed_Auditing;
        private int _nGreen_Auditing;

        private int _nRed_Credentials;
        private int _nGreen_Credentials;

        /// <summary>
        /// Assignments have no effect; the value changes only through GetSensorsStates.
        /// </summary>
        public int SelectedComputersCount
        {
            get { return _nCount_SelectedComputers; }
            set { }
        }

        private System.Drawing.Color CONST_COLOR_NA = System.Drawing.Color.Gray;
        private System.Drawing.Color CONST_COLOR_YES = System.Drawing.Color.Green;
        private System.Drawing.Color CONST_COLOR_NO = System.Drawing.Color.Red;

        /// <summary>
        /// Starting every count at zero means a getter called before GetSensorsStates reports
        /// Disabled with a count of 0, since GetSensorState(0, 0) falls through to Disabled.
        /// </summary>
        public SensorsData()
        {
            _nCount_SelectedComputers = 0;
            _nRed_MissingPatches = 0;
            _nGreen_MissingPatches = 0;
            _nRed_MissingSPs = 0;
            _nGreen_MissingSPs = 0;
            _nRed_Vulnerabilities = 0;
            _nGreen_Vulnerabilities = 0;
            _nRed_MalwareProtection = 0;
            _nGreen_MalwareProtection = 0;
            _nRed_Firewall = 0;
            _nGreen_Firewall = 0;
            _nRed_UnauthApps = 0;
            _nGreen_UnauthApps = 0;
            _nRed_Auditing = 0;
            _nGreen_Auditing = 0;
            _nRed_Credentials = 0;
            _nGreen_Credentials = 0;
        }

        /// <summary>
        /// Counts rows whose integer column fieldName equals fieldValue. A null cell reads as 0, so
        /// it can only match a fieldValue of 0; callers pass only 1 or 2, so null cells are never
        /// counted. Any exception, such as a missing column or a column that is not an integer
        /// type, is logged and returns 0, which looks the same as finding no matches.
        /// </summary>
        private int CountComputersMatchingCondition(DataTable table, string fieldName, int fieldValue)
        {
            int nCount = 0;

            try
            {
                // Field<int?> reads DBNull as null instead of throwing, which lets the ?? 0
                // fallback apply.
                var query = from comp in table.AsEnumerable()
                            where (comp.Field<int?>(fieldName) ?? 0) == fieldValue
                            select comp;
                // Count() is where the deferred query actually runs, so any bad-row exception is
                // raised here, inside the try, rather than later.
                nCount = query.Count();
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return 0;
            }

            return nCount;
        }

        /// <summary>
        /// Fills every count from ds.Tables[0] and ignores any other tables. Each sensor column is
        /// scanned twice, once for red and once for green, which makes sixteen passes over the
        /// rows. A null DataSet or one with no tables leaves earlier values in place and still
        /// returns true. The method returns false only when an exception reaches its own catch;
        /// failures inside CountComputersMatchingCondition are absorbed there and show up only as
        /// zero counts.
        /// </summary>
        public bool GetSensorsStates(DataSet ds)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            bool bRetVal = true;

            try
            {
                if (ds != null && ds.Tables.Count > 0)
                {
                    NorveRio.LANDETROLog.LogInfo("Getting selected computers count");
                    // For example, a 50-row table gives SelectedComputersCount 50, whatever the
                    // sensor columns hold.
                    _nCount_SelectedComputers = ds.Tables[0].Rows.Count;
                    NorveRio.LANDETROLog.LogInfo("Selected computers count:{0}", _nCount_SelectedComputers);

                    NorveRio.LANDETROLog.LogInfo("Calculating sensors");

                    // For example, if MissingPatchesSensor holds 2, 1, null, 2, 0, the red count
                    // is 2 and the green count is 1, and the null and 0 rows are counted in
                    // neither.
                    _nRed_MissingPatches = CountComputersMatchingCondition(ds.Tables[0], "MissingPatchesSensor", (int)TriStateSensor.Red);
                    _nGreen_MissingPatches = CountComputersMatchingCondition(ds.Tables[0], "MissingPatchesSensor", (int)TriStateSensor.Green);

                    _nRed_MissingSPs = CountComputersMatchingCondition(ds.Tables[0], "MissingServicePacksSensor", (int)TriStateSensor.Red);
                    _nGreen_MissingSPs = CountComputersMatchingCondition(ds.Tables[0], "MissingServicePacksSensor", (int)TriStateSensor.Green);

                    _nRed_Vulnerabilities = CountComputersMatchingCondition(ds.Tables[0], "VulnerabilitiesSensor", (int)TriStateSensor.Red);
                    _nGreen_Vulnerabilities = CountComputersMatchingCondition(ds.Tables[0], "VulnerabilitiesSensor", (int)TriStateSensor.Green);

                    _nRed_MalwareProtection = CountComputersMatchingCondition(ds.Tables[0], "MalwareProtectionSensor", (int)TriStateSensor.Red);
                    _nGreen_MalwareProtection = CountComputersMatchingCondition(ds.Tables[0], "MalwareProtectionSensor", (int)TriStateSensor.Green);

                    _nRed_Firewall = CountComputersMatchingCondition(ds.Tables[0], "FirewallSensor", (int)TriStateSensor.Red);
                    _nGreen_Firewall = CountComputersMatchingCondition(ds.Tables[0], "FirewallSensor", (int)TriStateSensor.Green);

                    _nRed_UnauthApps = CountComputersMatchingCondition(ds.Tables[0], "UnauthorizedApplicationsSensor", (int)TriStateSensor.Red);
                    _nGreen_UnauthApps = CountComputersMatchingCondition(ds.Tables[0], "UnauthorizedApplicationsSensor", (int)TriStateSensor.Green);

                    _nRed_Auditing = CountComputersMatchingCondition(ds.Tables[0], "AuditingSensor", (int)TriStateSensor.Red);
                    _nGreen_Auditing = CountComputersMatchingCondition(ds.Tables[0], "AuditingSensor", (int)TriStateSensor.Green);

                    _nRed_Credentials = CountComputersMatchingCondition(ds.Tables[0], "CredentialsSensor", (int)TriStateSensor.Red);
                    _nGreen_Credentials = CountComputersMatchingCondition(ds.Tables[0], "CredentialsSensor", (int)TriStateSensor.Green);

                    bRetVal = true;
                }
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                bRetVal = false;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return bRetVal;
        }

        /// <summary>
        /// Red takes priority over green. Counts of (3, 10) give Red, (0, 10) give Green, and (0,
        /// 0) give Disabled. Counts come from Count() and so are never negative, but a negative
        /// value would also fall through to Disabled.
        /// </summary>
        private TriStateSensor GetSensorState(int nRedCount, int nGreenCount)
        {
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                if (nRedCount > 0)
                {
                    tsensor = TriStateSensor.Red;
                }
                else if (nGreenCount > 0)
                {
                    tsensor = TriStateSensor.Green;
                }
                else
                {
                    tsensor = TriStateSensor.Disabled;
                }
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                return TriStateSensor.Disabled;
            }

            return tsensor;
        }

        #region Public Functions

        /// <summary>
        /// Every getter below follows this pattern. The out parameter receives only the red count,
        /// not red plus green, and the state comes from GetSensorState. For example, 4 red rows and
        /// 20 green rows return Red with compsWithMPCount set to 4. If an exception occurs, the out
        /// value is 0, Disabled is returned, and the closing "&lt;&lt;" log line is skipped.
        /// </summary>
        public TriStateSensor GetMissingPatches(out int compsWithMPCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsWithMPCount = _nRed_MissingPatches;
                tsensor = GetSensorState(_nRed_MissingPatches, _nGreen_MissingPatches);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsWithMPCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        /// <summary>
        /// Reports the MissingServicePacksSensor column; compsWithMSPCount is its red count.
        /// </summary>
        public TriStateSensor GetMissingServicePacks(out int compsWithMSPCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsWithMSPCount = _nRed_MissingSPs;
                tsensor = GetSensorState(_nRed_MissingSPs, _nGreen_MissingSPs);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsWithMSPCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        /// <summary>
        /// Reports the VulnerabilitiesSensor column; 0 red rows and 5 green rows return Green with
        /// compsWithVulnsCount 0.
        /// </summary>
        public TriStateSensor GetVulnerabilities(out int compsWithVulnsCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsWithVulnsCount = _nRed_Vulnerabilities;
                tsensor = GetSensorState(_nRed_Vulnerabilities, _nGreen_Vulnerabilities);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsWithVulnsCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        /// <summary>
        /// Reports the MalwareProtectionSensor column; compsWithMalwareCount holds the rows marked
        /// red there.
        /// </summary>
        public TriStateSensor GetMalwareProtection(out int compsWithMalwareCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsWithMalwareCount = _nRed_MalwareProtection;
                tsensor = GetSensorState(_nRed_MalwareProtection, _nGreen_MalwareProtection);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsWithMalwareCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        /// <summary>
        /// Reports the FirewallSensor column; compsWithNoFirewallCount holds the rows marked red in
        /// that column.
        /// </summary>
        public TriStateSensor GetFirewall(out int compsWithNoFirewallCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsWithNoFirewallCount = _nRed_Firewall;
                tsensor = GetSensorState(_nRed_Firewall, _nGreen_Firewall);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsWithNoFirewallCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        /// <summary>
        /// Reports the UnauthorizedApplicationsSensor column; compsWithUnauthAppsCount is its red
        /// count.
        /// </summary>
        public TriStateSensor GetUnauthorizedApplications(out int compsWithUnauthAppsCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsWithUnauthAppsCount = _nRed_UnauthApps;
                tsensor = GetSensorState(_nRed_UnauthApps, _nGreen_UnauthApps);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsWithUnauthAppsCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        /// <summary>
        /// Reports the AuditingSensor column; compsCount holds only the red rows, so a Green result
        /// always comes with a count of 0.
        /// </summary>
        public TriStateSensor GetAuditing(out int compsCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsCount = _nRed_Auditing;
                tsensor = GetSensorState(_nRed_Auditing, _nGreen_Auditing);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        /// <summary>
        /// Reports the CredentialsSensor column in the same way; with no red or green rows it
        /// returns Disabled and a count of 0.
        /// </summary>
        public TriStateSensor GetCredentials(out int compsCount)
        {
            NorveRio.LANDETROLog.LogInfo(">>");
            TriStateSensor tsensor = TriStateSensor.Disabled;

            try
            {
                compsCount = _nRed_Credentials;
                tsensor = GetSensorState(_nRed_Credentials, _nGreen_Credentials);
            }
            catch (Exception e)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
                compsCount = 0;
                return TriStateSensor.Disabled;
            }

            NorveRio.LANDETROLog.LogInfo("<<");
            return tsensor;
        }

        #endregion Public Functions
    }
}
