/*
 * Reads whether the firewall is on through the HNetCfg.FwMgr COM object, which GetNetFwMgr creates
 * from its ProgID. Both methods catch every exception, log it through LogFunctions into the given
 * Data, and return null. A null result therefore means "unknown", not "disabled".
 */
using System;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.NetCfg
{
    public class NetCfgFirewallChecker : INetCfgFirewallChecker
    {        
        public bool? FireWallEnabledByNetCfg(Data securityCenterResult)
        {
            try
            {
                var firewallManager = GetNetFwMgr(securityCenterResult);
                if (firewallManager == null)
                {
                    return null;
                }

                // Gives the enabled flag of the current profile only, not of every profile.
                return firewallManager.LocalPolicy.CurrentProfile.FirewallEnabled;
            }
            catch (Exception exception)
            {
                LogFunctions.HandleException(exception, securityCenterResult);                
            }
            return null;
        }

        public virtual NetFwTypeLib.INetFwMgr GetNetFwMgr(Data securityCenterResult)
        {
            try
            {
                string ProgID = "HNetCfg.FwMgr";
                string server = "localhost";
                // With throwOnError false, an unregistered ProgID makes GetTypeFromProgID return
                // null. Activator.CreateInstance then throws on the null type, and that exception
                // is logged and null is returned.
                bool throwOnError = false;

                Type type = Type.GetTypeFromProgID(ProgID, server, throwOnError);

                return (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(type);
            }
            catch (Exception exception )
            {
                LogFunctions.HandleException(exception, securityCenterResult);
            }
            return null;
        }
    }
}
