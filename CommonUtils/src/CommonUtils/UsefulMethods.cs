/*
 * Static helpers for host and address checks (DNS lookups, IPv4 addresses, ranges, CIDR subnets,
 * domain and computer names), readable size and duration text, language names, file deletion with
 * fallbacks, and computer lookup and creation through LanssApiLib's ComputerServiceClass. The
 * methods are independent except that IsValidRangeIP and ValidCIDRSubnet call IsValidIP, and
 * IsLocalLoopback calls GetLocalIP. The methods that touch DNS, files, cultures or the computer
 * service catch exceptions, log them through the shared Log, and return a neutral value (false, 0,
 * an empty string or the not-available resource) instead of throwing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

using HubBetweenProducts;
using HubBetweenProducts.Interfaces;

using Logging;

namespace CommonUtils
{
    public static class UsefulMethods
    {
        /// <summary>
        /// One logger shared by every method in this class; it is named after the declaring type,
        /// UsefulMethods.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private const string IPv4Pattern = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";


        /// <summary>
        /// Resolves this machine's own host name through DNS, so the result can include both IPv4
        /// and IPv6 addresses.
        /// </summary>
        public static IPAddress[] GetLocalIP()
        {
            return Dns.GetHostAddresses(Dns.GetHostName());
        }

        /// <summary>
        /// Validates domain name. According to the AD documentation here: https://technet.microsoft.com/en-us/library/3c5c9df1-cac8-47da-b176-6bf40902ba48
        /// </summary>
        /// <param name="domainName">Domain name to be validated</param>
        /// <returns>True if valid, false otherwise</returns>
        public static bool IsValidDomainName(string domainName)
        {
            // Accepts 3 to 24 characters that begin with a letter. The IndexOf checks reject
            // backslash, underscore, backtick and caret. For example, "corp.local" passes, "ab"
            // fails on length and "9corp" fails the regex. A null name throws.
            return domainName.Length>2 && domainName.Length<25
                && domainName.IndexOf(@"\") == -1
                && domainName.IndexOf("_") == -1
                && domainName.IndexOf("`") == -1
                && domainName.IndexOf("^") == -1
                && new Regex("^[A-Za-z]+[a-zA-z0-9.-]*$").IsMatch(domainName);
        }

        /// <summary>
        /// Returns true when any address strURL resolves to is a loopback address or equals one of
        /// this machine's addresses. Passing localIPs lets a caller reuse one GetLocalIP result
        /// across many checks.
        /// </summary>
        public static bool IsLocalLoopback(string strURL, IPAddress[] localIPs = null)
        {
            bool isLocalLoopback = false;
            try
            {
                IPAddress[] urlIp = Dns.GetHostAddresses(strURL);
                if (localIPs == null)
                {
                    localIPs = GetLocalIP();
                }

                // Every resolved address is tested; isLocalLoopback stays true once any of them
                // matches.
                foreach (var ip in urlIp)
                {
                    if (IPAddress.IsLoopback(ip))
                    {
                        isLocalLoopback = true;
                        break;
                    }

                    foreach (var localIp in localIPs)
                    {
                        if (ip.Equals(localIp))
                        {
                            isLocalLoopback = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unknown hosts and other DNS failures end up here, and the method returns false.
                Log.Error(ex);
            }

            return isLocalLoopback;
        }

        /// <summary>
        /// Zero and negative sizes give "-". Other sizes use 1024-based thresholds. For example,
        /// 1536 formats IDS_KB with 1.5, and 3221225472 formats IDS_GB with 3.
        /// </summary>
        public static string GetReadableSize(long sizeAsInt)
        {
            string sizeString = "-";

            // The value is converted to float before dividing, so the scaled values keep their
            // fractional parts.
            float sizeAsFloat = Convert.ToSingle(sizeAsInt);

            if (sizeAsFloat > 0)
            {
                if (sizeAsFloat < 1024)
                    sizeString = string.Format(Properties.Resources.IDS_Bytes, sizeAsFloat);
                else if (sizeAsFloat < 1024 * 1024)
                    sizeString = string.Format(Properties.Resources.IDS_KB, sizeAsFloat / 1024);
                else if (sizeAsFloat < 1024 * 1024 * 1024)
                    sizeString = string.Format(Properties.Resources.IDS_MB, sizeAsFloat / (1024 * 1024));
                else
                    sizeString = string.Format(Properties.Resources.IDS_GB, sizeAsFloat / (1024 * 1024 * 1024));
            }

            return sizeString;
        }

        /// <summary>
        /// Scans strURL character by character and stops at the first character found in the
        /// special set. An empty string is valid, and dots, hyphens and slashes pass.
        /// </summary>
        public static bool IsValidComputerName(string strURL)
        {
            int i = 0;
            bool isValidName = true;
            string special = "`~!@#$^&*()=[]{}\\|;:''\",<>?";

            for (; i < strURL.Length && isValidName; i++)
            {
                string charToString = string.Empty;

                charToString += strURL[i];

                if (special.Contains(charToString))
                {
                    isValidName = false;
                }
            }

            return isValidName;
        }


        public static bool IsValidIP(string addr)
        {
            Regex ip = new Regex(IPv4Pattern);

            // The whole string must match IPv4Pattern, so surrounding spaces fail; IsValidRangeIP
            // trims each part before calling this.
            return addr != string.Empty && ip.IsMatch(addr, 0);
        }

        /// <summary>
        /// Verify if <paramref name="strRange"/> is a range of IPs
        /// </summary>
        /// <param name="strRange"></param>
        /// <returns></returns>
        public static bool IsValidRangeIP(string strRange)
        {
            bool isValidRange = false;

            if (strRange.Contains("-"))
            {
                string ip1 = strRange.Substring(0, strRange.IndexOf('-')).Trim();
                // Takes everything after the first hyphen. In "a-b-c" the second part is "b-c",
                // which then fails IsValidIP.
                string ip2 = strRange.Substring(strRange.IndexOf('-') + 1, strRange.Length - strRange.IndexOf('-') - 1).Trim();

                isValidRange = IsValidIP(ip1) && IsValidIP(ip2);
            }

            return isValidRange;
        }

        public static bool ValidCIDRSubnet(string strURL)
        {
            bool isValidSubnet = false;
            int indexOff = strURL.IndexOf('/');

            if (indexOff > -1)
            {
                string netSufix = strURL.Substring(indexOff + 1);
                string netPrefix = strURL.Substring(0, indexOff);

                if (!string.IsNullOrEmpty(netSufix) && !string.IsNullOrEmpty(netPrefix))
                {
                    isValidSubnet = IsValidIP(netPrefix);

                    if (isValidSubnet)
                    {
                        try
                        {
                            Convert.ToInt32(netSufix);
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex);
                            isValidSubnet = false;
                        }
                    }
                }
            }

            return isValidSubnet;
        }

        public static string LanguageDisplayName(string langID)
        {
            string displayName;

            try
            {
                int decLangID;

                // langID is read as hexadecimal, so "409" becomes 1033 before CultureInfo is built
                // from it.
                if (int.TryParse(langID, NumberStyles.HexNumber, null, out decLangID))
                {
                    displayName = new CultureInfo(decLangID).DisplayName;
                }
                else
                {
                    Log.WarnFormat("Failed to parse language:'{0}' into a valid hexa languageID", langID);
                    displayName = Properties.Resources.IDS_NA;
                }
            }
            catch (Exception ex)
            {
                // Reached when CultureInfo rejects the parsed number as an unknown culture; the
                // not-available text is returned.
                Log.Error(ex);

                displayName = Properties.Resources.IDS_NA;
            }

            return displayName;
        }

        /// <summary>
        /// Standardize computer name to fit the ushort type.
        /// </summary>
        /// <param name="name">computer name to standardize</param>
        /// <returns>standardized name</returns>
        public static string StadardizeComputerName(string name)
        {
            // Trims before truncating so that leading spaces do not use up the 15 characters. For
            // example, "  ABCDEFGHIJKLMNOPQ" becomes "ABCDEFGHIJKLMNO". A null name throws.
            name = name.Trim();
            name = name.Length > 15 ? name.Substring(0, 15) : name;

            return name;
        }

        /// <summary>
        /// Get the computer name for a specified computer ID
        /// </summary>
        /// <param name="DBConnection">The DB connection associated with the current thread</param>
        /// <param name="computerID">The computer ID to get the name for</param>
        /// <returns>The name of the computer if itsucceded, empty string otherwise</returns>
        public static string GetComputerNameByID(IGenericDbConnection DBConnection, long computerID)
        {
            Log.Debug(">>");
            string computerName = string.Empty;

            try
            {
                LanssApiLib.ComputerServiceClass computerService = new LanssApiLib.ComputerServiceClass();
                // Creates a new service object on each call and casts the result of GetByID to a
                // computer.
                LanssApiLib.computer computer = (LanssApiLib.computer)computerService.GetByID(computerID);
                if (computer != null)
                {
                    // Uses the IP address when the stored name is null or empty. The method
                    // returns an empty string when no computer is found or the call fails.
                    computerName = string.IsNullOrEmpty(computer.Name) ? computer.IPAddress : computer.Name;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
            return computerName;
        }

         /// <summary>
        /// Adds a new computer to the DB
        /// </summary>
        /// <param name="nssAdoConnection">ADO connection to be used</param>
        /// <param name="computerName">Name of computer to be added</param>
        /// <returns>the ID of the newly addded computer</returns>
        public static long AddComputerByName(int nssAdoConnection, string computerName)
        {
            Log.Debug(">>");

            long computerID = 0;
            try
            {
                LanssApiLib.ComputerServiceClass computerService = new LanssApiLib.ComputerServiceClass();

                LanssApiLib.computer computer = new LanssApiLib.computerClass();
                computer.Name = computerName;

                // Passes "0" as the third argument, where the overload below passes
                // additionalData. The new ID is returned, or 0 when Add returns null or throws.
                LanssApiLib.computer newcomputer = (LanssApiLib.computer)computerService.Add(computer, null, "0");

                if (newcomputer != null)
                {
                    computerID = newcomputer.ID;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
            return computerID;
        }

         /// <summary>
        /// Adds a new computer to the DB
        /// </summary>
        /// <param name="nssAdoConnection">ADO connection to be used</param>
        /// <param name="computerName">Name of computer to be added</param>
        /// <param name="additionalData">Additional information to be added with the new computer</param>
        /// <returns>the ID of the newly addded computer</returns>
        public static long AddComputerByName(int nssAdoConnection, string computerName, string additionalData)
        {
            Log.Debug(">>");
            long computerID = 0;

            try
            {
                LanssApiLib.ComputerServiceClass computerService = new LanssApiLib.ComputerServiceClass();

                LanssApiLib.computer computer = new LanssApiLib.computerClass();
                computer.Name = computerName;

                // Same flow as the overload above, except the caller's additionalData goes to Add.
                LanssApiLib.computer newcomputer = (LanssApiLib.computer)computerService.Add(computer, null, additionalData);
                if (newcomputer != null)
                {
                    computerID = newcomputer.ID;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug("<<");
            return computerID;
        }

        /// <summary>
        /// Try to delete file/directory. If file cannot be deleted after 3 attempts then
        /// logs the path until completing uninstall. At uninstall time file will be deleted.
        /// </summary>
        /// <param name="fileName">Path to the file to be deleted.</param>
        /// <returns>True if file or directory has been deleted successfully, false otherwise.</returns>
        public static bool TryDeleteFile(string fileName)
        {
            bool success = false;

            try
            {
                int nrOfAttempts = 0;
                Exception lastEx = null;
                // Makes up to three delete attempts before falling back.
                while (!success && nrOfAttempts < 3)
                {
                    try
                    {
                        // Each attempt waits 200 ms first and each failure waits another 200 ms,
                        // so three failures take about 1.2 s. File.Delete does not throw for a
                        // missing file, so a missing path counts as deleted.
                        Thread.Sleep(200);
                        File.Delete(fileName);
                        success = true;
                    }
                    catch (Exception ex)
                    {
                        //Exceptions like access denied, can happen if file is under construction.
                        lastEx = ex;
                        ++nrOfAttempts;
                        Thread.Sleep(200);
                    }
                }
                if (!success)
                {
                    Log.Warn(string.Format("Failed to delete file '{0}' after {1} attempts.", fileName, nrOfAttempts), lastEx);
                    Log.Info("Attempting the rename-delete method.");
                    //try to rename the file
                    string newFileName = string.Format("{0}_", fileName);
                    Log.InfoFormat("Renaming file from: '{0}' to '{1}'.", fileName, newFileName);
                    try
                    {
                        // Second fallback: move the file to its name with a trailing underscore,
                        // then delete the moved copy.
                        File.Move(fileName, newFileName);
                        Log.Info("File was successfully renamed. Deleting it.");
                        File.Delete(newFileName);
                        success = true;
                    }
                    catch (Exception ex)
                    {
                        Log.Warn("Failed to rename file.", ex);
                    }
                }
                if (!success)
                {
                    Log.WarnFormat("Failed to delete file: '{0}' after using the rename-delete method.", fileName);
                    Log.Info("Adding file to new files log list to be deleted at application uninstall.");
                    // Last fallback: the original path is registered with the ICleanupLog service
                    // resolved from IocContainer, and the method still returns false.
                    var cleanupLogService = HubBetweenProducts.IocContainer.Resolve<ICleanupLog>();
                    //file might be a directory also, doesn't matter. CleanupLogManager is going to delete it anyway.
                    cleanupLogService.AddAbsoluteFile(fileName);
                }
                else
                {
                    Log.InfoFormat("File: '{0}' successfully deleted.", fileName);
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner handlers, such as in logging or service
                // resolution; success keeps whatever value it had reached.
                Log.Error(ex);
            }

            return success;
        }

        public static bool IsDirectoryEmpty(string path)
        {
            bool isEmpty = false;
            try
            {
                // Only files directly inside path are counted, so a folder that holds only
                // subfolders counts as empty. A missing or unreadable path is logged and gives
                // false.
                isEmpty = !Directory.GetFiles(path).Any();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return isEmpty;
        }

        /// <summary>
        /// Converts a supplied second-value into a human-readable interval
        /// </summary>
        /// <param name="totalSeconds">The interval in second</param>
        /// <returns>The human-readable interval</returns>
        public static string SecToStandard(long totalSeconds)
        {
            // Zero and negative intervals produce an empty string.
            if (totalSeconds < 1)
            {
                return string.Empty;
            }

            // Splits into days, hours, minutes and seconds. For example, 90061 gives 1 day, 3661 s
            // left; then 1 hour, 61 s left; then 1 minute and 1 second.
            long days = totalSeconds / (3600 * 24);
            totalSeconds = totalSeconds % (3600 * 24);

            long hours = totalSeconds / 3600;
            totalSeconds = totalSeconds % 3600;

            long minutes = totalSeconds / 60;
            long seconds = totalSeconds % 60;

            StringBuilder sb = new StringBuilder();

            // Parts equal to zero are skipped, and ", " goes only between parts that are present.
            // The singular resource is chosen when a count is 1.
            if (days > 0)
            {
                string format = days == 1 ? Properties.Resources.IDS_Day : Properties.Resources.IDS_Days;
                sb.AppendFormat(format, days);
            }
            if (hours > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                string format = hours == 1 ? Properties.Resources.IDS_Hour : Properties.Resources.IDS_Hours;
                sb.AppendFormat(format, hours);
            }
            if (minutes > 0)
            {
                string format = minutes == 1 ? Properties.Resources.IDS_Minute : Properties.Resources.IDS_Minutes;
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                    format = Properties.Resources.IDS_Minute;
                }
                sb.AppendFormat(format, minutes);
            }
            if (seconds > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                string format = seconds == 1 ? Properties.Resources.IDS_Second : Properties.Resources.IDS_Seconds;
                sb.AppendFormat(format, seconds);
            }

            return sb.ToString();
        }
    }
}
