/*
 * Read-write properties for a network device's identity, addressing and wireless settings, with no
 * behaviour; every member is a string except DeviceType.
 */
namespace AnalyzeCatHardware.Utils
{
    internal interface INetworkDevice
    {
        string CardName { get; set; }
        string Description { get; set; }
        /// <summary>
        /// DHCPEnabled is typed as a string, not a bool.
        /// </summary>
        string DHCPEnabled { get; set; }
        string DHCPServer { get; set; }
        string Domain { get; set; }
        string HostName { get; set; }
        /// <summary>
        /// DeviceType is the only int member, and nothing here defines its values.
        /// </summary>
        int DeviceType { get; set; }
        string MACAddress { get; set; }
        string IPAddresses { get; set; }
        string DNSServers { get; set; }
        string Gateways { get; set; }
        string SSID { get; set; }
        string WEP { get; set; }
        string Status { get; set; }
        string WhiteStatus { get; set; }
        string Name { get; set; }
        string IP6 { get; set; }
        string BCast { get; set; }
        string NMask { get; set; }
        string Vendor { get; set; }
        string SerialNumber { get; set; }
    }
}
