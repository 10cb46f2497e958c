
/*
 * Data holder for one network adapter, declared as an INetworkDevice. Every field is a string
 * except DeviceType, which is an integer code. Values such as DHCPEnabled, IPAddresses, DNSServers
 * and Gateways are therefore held as ready-made text.
 */
namespace AnalyzeCatHardware.Utils
{
    class NetworkDeviceInfo : INetworkDevice
    {
        public string CardName { get; set; }
        public string Description { get; set; }
        public string DHCPEnabled { get; set; }
        public string DHCPServer { get; set; }
        public string Domain { get; set; }
        public string HostName { get; set; }
        public int DeviceType { get; set; }
        public string MACAddress { get; set; }
        public string IPAddresses { get; set; }
        public string DNSServers { get; set; }
        public string Gateways { get; set; }
        public string SSID { get; set; }
        public string WEP { get; set; }
        public string Status { get; set; }
        public string WhiteStatus { get; set; }
        public string Name { get; set; }
        public string IP6 { get; set; }
        public string BCast { get; set; }
        public string NMask { get; set; }
        public string Vendor { get; set; }
        public string SerialNumber { get; set; }
    }
}
