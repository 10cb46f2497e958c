namespace AnalyzeCatHardware
{
    /// <summary>
    /// Nearly every member is text, including flags such as DHCPEnabled. DeviceType is the only
    /// numeric member.
    /// </summary>
    public interface INetworkDevice
    {
        // network device properties
        string CardName { get; set; }
        string Description { get; set; }
        string DHCPEnabled { get; set; }
        string DHCPServer { get; set; }
        string Domain { get; set; }
        string HostName { get; set; }
        int DeviceType { get; set; }
        string MACAddress { get; set; }
        string IPAddresses { get; set; }
        string DNSServers { get; set; }
        string Gateways { get; set; }
        string SSID { get; set; }
        string WEP { get; set; }
        string Status { get; set; }
        string WhiteStatus { get; set; }

        // multiple properties
        string Name { get; set; }
        string IP6 { get; set; }
        string BCast { get; set; }
        string NMask { get; set; }
        string Vendor { get; set; }
        string SerialNumber { get; set; }
    }
}
