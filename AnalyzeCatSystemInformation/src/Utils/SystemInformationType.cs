/*
 * Categories of system information, numbered 0 to 10, with NA at -1; a default or zeroed value is
 * Shares, not NA.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    public enum SystemInformationType
    {
        NA = -1,
        Shares = 0,
        Services = 1,
        Processes = 2,
        Users = 3,
        LogOnUsers = 4,
        UserGroups = 5,
        Domains = 6,
        Sessions = 7,
        OtherTypes = 8,
        Memory = 9,
        MobileDevicePolicies = 10
    }
}
