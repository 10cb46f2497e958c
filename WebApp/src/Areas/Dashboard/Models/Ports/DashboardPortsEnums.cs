/*
 * Declares the port protocol kinds, TCP as 0 and UDP as 1.
 */
namespace WebApp.Areas.Dashboard.Models.Ports
{
    public class DashboardPortsEnums
    {
        public enum PortsType
        {
            Tcp = 0,
            Udp = 1,
        }
    }
}
