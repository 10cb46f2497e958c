/*
 * Turns loosely typed values into the typed values and enums the application uses. When a value
 * has the wrong type or range, a converter returns a fixed default instead of throwing. Most
 * converters are extension methods on object that check the boxed runtime type first, so a boxed
 * long or a numeric string never counts as an int. Some log a warning or error when they fall
 * back. The OS mapper works differently: it matches keywords in an OS description against an
 * ordered chain where the first hit decides the image index.
 */
using System;
using System.Linq;
using LsapiDotnet;
using NorveRio;
using System.Windows.Threading;
using System.Windows;


using FrameworkLib.Utils.Enums;

namespace FrameworkLib.Utils
{
    static class MainConverter
    {
        #region conversions from one type to another with various checks

        /// <summary>
        /// Convert an AgentStatus value from the raw format to proper enum value......
        /// </summary>
        /// <param name="rawAgentStatus"></param>
        /// <returns></returns>
        public static FrameworkLib.Utils.Enums.AgentStatus ToAgentStatus(this object rawAgentStatus)
        {
            // Only a boxed int passes this check; a boxed long, a short or a numeric string goes
            // to the warning and NotInstalled.
            if (rawAgentStatus != null && rawAgentStatus is int)
            {
                int _agentStatus = (int)rawAgentStatus;
                // Values 0 to 3 are cast straight to the enum, so they rely on its numbering. For
                // example, 2 becomes (AgentStatus)2, while 4 or -1 logs and falls back.
                if (_agentStatus >= 0 && _agentStatus <= 3)
                    return (FrameworkLib.Utils.Enums.AgentStatus)_agentStatus;
                else
                    LANDETROLog.LogWarning("ToAgentStatus - Failed interpret input agent status because is out of bounds (Value: {0}). Returning NotInstalled.",
                        rawAgentStatus);
            }
            else
                LANDETROLog.LogWarning("ToAgentStatus - Failed interpret input agent status: {0}. Returning NotInstalled.",
                        rawAgentStatus);

            return FrameworkLib.Utils.Enums.AgentStatus.NotInstalled;
        }

        /// <summary>
        /// Get the value of agent error number
        /// </summary>
        /// <param name="rawAgentError"></param>
        /// <returns></returns>
        public static int ToAgentErrors(object rawAgentError)
        {
            // Only strings are parsed: "12" gives 12, but a boxed int 12 or text such as "abc"
            // gives 0, the same value as no error.
            if (rawAgentError != null && rawAgentError is string)
            {
                int _parsedError = 0;
                if (Int32.TryParse(rawAgentError as string, out _parsedError))
                    return _parsedError;
            }

            return 0; //no errors
        }

        /// <summary>
        /// Convert the raw vuln level received from CoreAPI to int/byte value ready to be used...
        /// </summary>
        /// <param name="rawVulnLevel"></param>
        /// <returns></returns>
        public static int ToVulnLevel(this object rawVulnLevel)
        {
            if (rawVulnLevel != null && rawVulnLevel is int)
            {
                int _level = (int)rawVulnLevel;
                // The accepted range is 0 to 10 inclusive; 11, -1, null or a non-int all log a
                // warning and yield 0.
                if (_level >= 0 && _level <= 10)
                    return _level;
            }

            //otherwise...
            LANDETROLog.LogWarning("ToVulnLevel - Failed parse input vuln level: {0}. Returning 0.", rawVulnLevel);
            return 0;
        }

        /// <summary>
        /// Convert the raw IsVirtualMachine received from CoreAPI to bool value ready to be used...
        /// </summary>
        /// <param name="rawIsVirtualMachine"></param>
        /// <returns></returns>
        public static bool ToIsVirtualMachine(this object rawIsVirtualMachine)
        {
            // Only the int 1 means true; 0, 2, a boxed bool true or null all yield false.
            if (rawIsVirtualMachine != null && rawIsVirtualMachine is int)
                return ((int)rawIsVirtualMachine == 1);
            return false;
        }

        /// <summary>
        /// Convert the timestamp of last scan time to DateTime value...
        /// </summary>
        /// <param name="rawLST"></param>
        /// <returns></returns>
        public static DateTime ToLastScanTime(this object rawLST)
        {
            if (rawLST != null && rawLST is DateTime)
                return (DateTime)rawLST;
            // DateTime.MinValue is returned whenever the input is not a DateTime, for example null
            // or DBNull.Value.
            return DateTime.MinValue;
        }

        /// <summary>
        /// Given the raw network role return the NetworkRole enum...
        /// </summary>
        /// <param name="rawNetworkRole"></param>
        /// <returns></returns>
        public static FrameworkLib.Utils.Enums.NetworkRole ToNetworkRole(this object rawNetworkRole)
        {
            if (rawNetworkRole != null && rawNetworkRole is string)
            {
                // The input is trimmed and upper-cased, so " workstation " matches. Any other
                // non-empty text, such as "DOMAIN CONTROLLER", counts as Server.
                string role = (rawNetworkRole as string).Trim().ToUpper();
                if (role == "" || role == "WORKSTATION")
                    return FrameworkLib.Utils.Enums.NetworkRole.Workstation;
                else
                    return FrameworkLib.Utils.Enums.NetworkRole.Server;
            }

            // Null or a non-string defaults to Workstation, the same as empty text.
            return Enums.NetworkRole.Workstation;
        }

        /// <summary>
        /// Given the OS string value, analyse it and convert it to the proper ImgIndx value...
        /// </summary>
        /// <param name="os"></param>
        /// <returns></returns>
        public static FrameworkLib.Utils.Enums.ImgIndx ToOSImageIndex(string os)
        {
            // Computer is the result when no keyword matches or the checks throw.
            FrameworkLib.Utils.Enums.ImgIndx retVal = Enums.ImgIndx.Computer;

            // A null os throws on the first Contains inside the try; the catch logs it and
            // Computer is returned.
            try 
            {
                // String.Contains is ordinal and case-sensitive, so only upper-case text matches,
                // and "Windows XP" yields Computer. The first match wins, so order matters:
                // "WINDOWS 98" stops at this first test, and "DEBIAN" is tested before "UBUNTU".
                // Specific Linux names come before the generic LINUX/UNIX test, so "CENTOS LINUX"
                // maps to OS_centos. The "7" test catches any remaining Windows text that contains
                // that digit.
                if (os.Contains("WINDOWS 9")) { retVal = Enums.ImgIndx.OS_win9x; } //windows 95 or 98
                else if (os.Contains("WINDOWS ME")) { retVal = Enums.ImgIndx.OS_winme; }
                else if (os.Contains("WINDOWS") && os.Contains(" NT")) { retVal = Enums.ImgIndx.OS_winnt; }
                else if (os.Contains("WINDOWS") && os.Contains("2000")) { retVal = Enums.ImgIndx.OS_win2k; }
                else if (os.Contains("WINDOWS XP")) { retVal = Enums.ImgIndx.OS_winxp; }
                else if (os.Contains("WINDOWS") && os.Contains("2003")) { retVal = Enums.ImgIndx.OS_win2k3; }
                else if (os.Contains("WINDOWS") && os.Contains("VISTA")) { retVal = Enums.ImgIndx.OS_winvista; }
                else if (os.Contains("WINDOWS") && (os.Contains("2008") || os.Contains("LONGHORN"))) { retVal = Enums.ImgIndx.OS_windows2008; }
                else if (os.Contains("WINDOWS") && os.Contains("7")) { retVal = Enums.ImgIndx.OS_windows7; }
                else if (os.Contains("RED") && os.Contains("HAT")) { retVal = Enums.ImgIndx.OS_redhat; }
                else if (os.Contains("SUNOS")) { retVal = Enums.ImgIndx.OS_sun; } //SunOS UNIX...
                else if (os.Contains("MACOS") || os.Contains("DARWIN")) { retVal = Enums.ImgIndx.OS_mac; }
                else if (os.Contains("NOVELL")) { retVal = Enums.ImgIndx.OS_novell; }
                else if (os.Contains("FEDORA")) { retVal = Enums.ImgIndx.OS_fedora; }
                else if (os.Contains("SUSE")) { retVal = Enums.ImgIndx.OS_suse; }
                else if (os.Contains("MANDRAKE") || os.Contains("MANDRIVA")) { retVal = Enums.ImgIndx.OS_mandriva; }
                else if (os.Contains("PCLINUXOS")) { retVal = Enums.ImgIndx.OS_pclinuxos; }
                else if (os.Contains("DEBIAN")) { retVal = Enums.ImgIndx.OS_debian; }
                else if (os.Contains("UBUNTU")) { retVal = Enums.ImgIndx.OS_ubuntu; }
                else if (os.Contains("GENTOO")) { retVal = Enums.ImgIndx.OS_gentoo; }
                else if (os.Contains("SLACK")) { retVal = Enums.ImgIndx.OS_slack; }
                else if (os.Contains("FREEBSD")) { retVal = Enums.ImgIndx.OS_freebsd; }
                else if (os.Contains("OPENBSD")) { retVal = Enums.ImgIndx.OS_openbsd; }
                else if (os.Contains("NETBSD")) { retVal = Enums.ImgIndx.OS_netbsd; }
                else if (os.Contains("CENTOS")) { retVal = Enums.ImgIndx.OS_centos; }
                else if (os.Contains("FRUGALWARE")) { retVal = Enums.ImgIndx.OS_frugalware; }
                else if (os.Contains("KNOPPIX")) { retVal = Enums.ImgIndx.OS_frugalware; }
                else if (os.Contains("LINUX") || os.Contains("UNIX") || os.Contains("IRIX") || os.Contains("HP-UX"))
                { retVal = Enums.ImgIndx.OS_unix; }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller still gets the default.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return retVal;
        }

        #endregion
    }

}
