/*
 * Reads and writes agent settings in the "Agent" section of SimpleConfig, mirroring the port and
 * IP address into the relay management configuration opened for computer ID 0. Each call builds
 * fresh config objects, so no state is kept between calls. Every method logs and swallows
 * exceptions. After a failure the getters return their defaults, and a failing setter may leave
 * only its first writes applied.
 */
using System;
using Logging;

namespace ManagedCoreOP
{
    public static class AgentConfigurationMethods
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        // not UI
        public static void SetAutoUninstallAgentDays(int nDays)
        {
            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();
                // Stored as the decimal string of nDays, e.g. 30 becomes "30"; no range check is
                // applied.
                simpleConfig.SetItem("Agent", "AutoUninstallAgentPeriod", nDays.ToString());
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        // not UI
        public static void SetCommunicationPort(int CommunicationPort)
        {
            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();
                // The agent value is written before the relay value, so if the relay config fails
                // the two stored ports differ.
                simpleConfig.SetItem("Agent", "CommunicationPort", CommunicationPort.ToString());

                //relay management:
                CrmiModuleLib.RelayManagementConfig relayManagementConfig = new CrmiModuleLib.RelayManagementConfig();

                relayManagementConfig.OpenByComputerID(0);
                relayManagementConfig.SetItem("PortWhereToServe", CommunicationPort.ToString());
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        // not UI
        public static void SetIPAddress(string ipAddress)
        {
            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();

                simpleConfig.SetItem("Agent", "FixedIPAddress", ipAddress);

                // A null ipAddress is first stored, then Trim throws and only the log records it.
                // A whitespace-only address is kept as written in FixedIPAddress but marks the
                // relay address as not custom, leaving AddressWhereToServe as it was.
                if (string.IsNullOrEmpty(ipAddress.Trim()))
                {
                    CrmiModuleLib.RelayManagementConfig relayManagementConfig = new CrmiModuleLib.RelayManagementConfig();

                    relayManagementConfig.OpenByComputerID(0);

                    relayManagementConfig.SetItem("IsAddressWhereToServeCustom", "0");
                }
                else
                {
                    CrmiModuleLib.RelayManagementConfig relayManagementConfig = new CrmiModuleLib.RelayManagementConfig();

                    relayManagementConfig.OpenByComputerID(0);

                    relayManagementConfig.SetItem("AddressWhereToServe", ipAddress);
                    relayManagementConfig.SetItem("IsAddressWhereToServeCustom", "1");
                }

            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        // not UI
        public static void SetAutomaticCustomShareForAgentsOption(bool value)
        {
            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();

                // The flag is stored as "1" or "0", the form
                // GetAutomaticCustomShareForAgentsOption compares against.
                simpleConfig.SetItem("Agent", "CreateTemporarySharesIfNeeded", value ? "1" : "0");
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        public static int GetAutoUninstallAgentDays()
        {
            int nDays = 0; // default value

            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();

                // Convert.ToInt32 turns a null item into 0 and throws on non-numeric text; that
                // exception is logged and the result is also 0.
                nDays = Convert.ToInt32(simpleConfig.GetItem("Agent", "AutoUninstallAgentPeriod"));
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return nDays;
        }

        public static int GetCommunicationPort()
        {
            int CommunicationPort = 0; // default value

            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();

                // if we can't get the communication port set it to the default
                if (!int.TryParse(simpleConfig.GetItem("Agent", "CommunicationPort"), out CommunicationPort))
                {
                    // 1072 applies only when the stored text is missing or not an integer; if
                    // reading the config throws, the result is 0 instead.
                    CommunicationPort = 1072;
                }
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return CommunicationPort;
        }

        public static string GetIPAddress()
        {
            string IpAddress = string.Empty;

            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();

                // Returns whatever is stored, possibly whitespace, since SetIPAddress stores the
                // text untrimmed.
                IpAddress = simpleConfig.GetItem("Agent", "FixedIPAddress");
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return IpAddress;
        }

        public static bool GetAutomaticCustomShareForAgentsOption()
        {
            bool bRet = true; // default value

            try
            {
                CrmiModuleLib.SimpleConfig simpleConfig = new CrmiModuleLib.SimpleConfig();

                var sRet = simpleConfig.GetItem("Agent", "CreateTemporarySharesIfNeeded");

                if (string.IsNullOrEmpty(sRet))
                {
                    sRet = "1"; // that's the default, setting error
                }

                // Only "1" counts as true, and a missing or empty item is first turned into "1";
                // "0" or any other text such as "yes" gives false. An exception keeps the initial
                // true.
                bRet = sRet == "1";
            }
            catch (Exception e)
            {
                Log.Error(e);
            }

            return bRet;
        }
    }
}
