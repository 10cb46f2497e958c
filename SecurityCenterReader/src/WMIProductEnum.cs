/*
 * Security product kinds; each name doubles as the WMI class name queried in GetProductsInfo.
 */
namespace SecurityCenterReader
{
    public enum WMIProductEnum                  : int
    {
        None                                    = 0,
        FirewallProduct                         = 1,
        AntiVirusProduct                        = 2,
        AntiSpywareProduct                      = 4
    }
}
