/*
 * Contract for reading firewall state through the Windows firewall COM manager, reporting errors
 * into a Data result.
 */
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.NetCfg
{
    public interface INetCfgFirewallChecker
    {
        bool? FireWallEnabledByNetCfg(Data securityCenterResult);

        NetFwTypeLib.INetFwMgr GetNetFwMgr(Data securityCenterResult);
    }
}
