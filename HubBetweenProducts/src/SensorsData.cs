/*
 * Summarises per-computer sensor columns from a DataSet into red, green or disabled states.
 * GetSensorsStates must run first: it reads only the first table, stores its row count, and for
 * each of nine sensor columns counts rows holding 2 (red) and rows holding 1 (green) into paired
 * fields. Each public getter passes its pair to GetSensorState, which returns Red when any red row
 * exists, otherwise Green when any green row exists, otherwise Disabled. Before a successful load
 * every count is zero, so each getter returns Disabled with a count of zero.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Logging;

namespace HubBetweenProducts
{
    public class SensorsData
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        // *** Properties ***
        public int SelectedComputersCount { get; private set; }

        // *** Member Variables***
        private int red_MissingPatches;
        private int green_MissingPatches;
        private int red_MissingSPs;
        private int green_MissingSPs;
        private int red_Vulnerabilities;
        private int green_Vulnerabilities;
        private int red_MalwareProtection;
        private int green_MalwareProtection;
        private int red_Firewall;
        private int green_Firewall;
        private int red_UnauthApps;
        private int green_UnauthApps;
        private int red_Auditing;
        private int green_Auditing;
        private int red_Credentials;
        private int green_Credentials;
        private int red_AgentHealth;
        private int green_AgentHealth;

        // *** Constructors ***
        public SensorsData()
        {
            SelectedComputersCount = 0;
            red_MissingPatches = 0;
            green_MissingPatches = 0;
            red_MissingSPs = 0;
            green_MissingSPs = 0;
            red_Vulnerabilities = 0;
            green_Vulnerabilities = 0;
            red_MalwareProtection = 0;
            green_MalwareProtection = 0;
            red_Firewall = 0;
            green_Firewall = 0;
            red_UnauthApps = 0;
            green_UnauthApps = 0;
            red_Auditing = 0;
            green_Auditing = 0;
            red_Credentials = 0;
            green_Credentials = 0;
            red_AgentHealth = 0;
            green_AgentHealth = 0;
        }
        public bool GetSensorsStates(DataSet ds)
        {
            Log.Debug(">>");
            bool result = false;
            try
            {
                // A null DataSet or one without tables leaves every count unchanged and returns
                // false.
                if (ds != null && ds.Tables.Count > 0)
                {
                    // Every row of the first table is taken as one selected computer.
                    SelectedComputersCount = ds.Tables[0].Rows.Count;
                    Log.InfoFormat("Selected computers count {0}.", SelectedComputersCount);
                    // A row holding 2 in a sensor column counts only toward that sensor's red
                    // figure, and a row holding 1 only toward its green figure.
                    red_MissingPatches = GetCountOfComputersMatchingCondition(ds.Tables[0], "MissingPatchesSensor", 2);
                    green_MissingPatches = GetCountOfComputersMatchingCondition(ds.Tables[0], "MissingPatchesSensor", 1);
                    red_MissingSPs = GetCountOfComputersMatchingCondition(ds.Tables[0], "MissingServicePacksSensor", 2);
                    green_MissingSPs = GetCountOfComputersMatchingCondition(ds.Tables[0], "MissingServicePacksSensor", 1);
                    red_Vulnerabilities = GetCountOfComputersMatchingCondition(ds.Tables[0], "VulnerabilitiesSensor", 2);
                    green_Vulnerabilities = GetCountOfComputersMatchingCondition(ds.Tables[0], "VulnerabilitiesSensor", 1);
                    red_MalwareProtection = GetCountOfComputersMatchingCondition(ds.Tables[0], "MalwareProtectionSensor", 2);
                    green_MalwareProtection = GetCountOfComputersMatchingCondition(ds.Tables[0], "MalwareProtectionSensor", 1);
                    red_Firewall = GetCountOfComputersMatchingCondition(ds.Tables[0], "FirewallSensor", 2);
                    green_Firewall = GetCountOfComputersMatchingCondition(ds.Tables[0], "FirewallSensor", 1);
                    red_UnauthApps = GetCountOfComputersMatchingCondition(ds.Tables[0], "UnauthorizedApplicationsSensor", 2);
                    green_UnauthApps = GetCountOfComputersMatchingCondition(ds.Tables[0], "UnauthorizedApplicationsSensor", 1);
                    red_Auditing = GetCountOfComputersMatchingCondition(ds.Tables[0], "AuditingSensor", 2);
                    green_Auditing = GetCountOfComputersMatchingCondition(ds.Tables[0], "AuditingSensor", 1);
                    red_Credentials = GetCountOfComputersMatchingCondition(ds.Tables[0], "CredentialsSensor", 2);
                    green_Credentials = GetCountOfComputersMatchingCondition(ds.Tables[0], "CredentialsSensor", 1);
                    red_AgentHealth = GetCountOfComputersMatchingCondition(ds.Tables[0], "AgentHealthSensor", 2);
                    green_AgentHealth = GetCountOfComputersMatchingCondition(ds.Tables[0], "AgentHealthSensor", 1);
                    result = true;
                } 
            }
            catch (Exception e)
            {
                // An exception thrown midway is logged and false is returned, keeping the counts
                // already set and leaving the rest unchanged.
                Log.Error(e);
            }
            Log.Debug("<<");
            return result;
        }

        // *** Public Methods ***
        public TriStateSensor GetMissingPatches(out int compsWithMPCount)
        {
            return GetSensorState(red_MissingPatches, green_MissingPatches, out compsWithMPCount);
        }

        public TriStateSensor GetMissingServicePacks(out int compsWithMSPCount)
        {
            return GetSensorState(red_MissingSPs, green_MissingSPs, out compsWithMSPCount);
        }

        public TriStateSensor GetVulnerabilities(out int compsWithVulnsCount)
        {
            return GetSensorState(red_Vulnerabilities, green_Vulnerabilities, out compsWithVulnsCount);
        }

        public TriStateSensor GetMalwareProtection(out int compsWithMalwareCount)
        {
            return GetSensorState(red_MalwareProtection, green_MalwareProtection, out compsWithMalwareCount);
        }

        public TriStateSensor GetFirewall(out int compsWithNoFirewallCount)
        {
            return GetSensorState(red_Firewall, green_Firewall, out compsWithNoFirewallCount);
        }

        public TriStateSensor GetUnauthorizedApplications(out int compsWithUnauthAppsCount)
        {
            return GetSensorState(red_UnauthApps, green_UnauthApps, out compsWithUnauthAppsCount);
        }

        public TriStateSensor GetAuditing(out int compsCount)
        {
            return GetSensorState(red_Auditing, green_Auditing, out compsCount);
        }

        public TriStateSensor GetCredentials(out int compsCount)
        {
            return GetSensorState(red_Credentials, green_Credentials, out compsCount);
        }

        public TriStateSensor GetAgentHealth(out int compsCount)
        {
            return GetSensorState(red_AgentHealth, green_AgentHealth, out compsCount);
        }
       
        // *** Private Methods ***
        private int GetCountOfComputersMatchingCondition(DataTable table, string fieldName, int fieldValue)
        {
            int compCount = 0;
            try
            {
                // A null cell becomes 0 and so matches neither 1 nor 2; cells 2, 1 and null give a
                // red count of 1 and a green count of 1. A missing or non-integer column throws,
                // which is logged, and the count stays 0.
                compCount = table.AsEnumerable().Count(comp => (comp.Field<int?>(fieldName) ?? 0) == fieldValue);
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
            return compCount;
        }

        private TriStateSensor GetSensorState(int redComputersCount, int greenComputersCount, out int computersCount)
        {
            // The out value is always the red count, whatever state is returned; the green count
            // only decides between Green and Disabled.
            computersCount = redComputersCount;
            return GetSensorState(redComputersCount, greenComputersCount);
        }

        private TriStateSensor GetSensorState(int redItemsCount, int greenItemsCount)
        {
            // Red takes priority: 3 red and 5 green rows give Red, 0 red and 5 green give Green,
            // and 0 and 0 give Disabled.
            TriStateSensor sensorState = TriStateSensor.Disabled;
            if (redItemsCount > 0)
                sensorState = TriStateSensor.Red;
            else if (greenItemsCount > 0)
                sensorState = TriStateSensor.Green;
            return sensorState;
        }
    }

    
}
