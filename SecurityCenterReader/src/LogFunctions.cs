/*
 * Static helpers that record diagnostics on a Data result. Log lines go to its LogEntries list,
 * and plain messages are also written to the console. Error texts go to its Errors list, and both
 * lists are created on first use. LogProductStatusSummary scans the result's Products and appends
 * one ON, OFF or "No ... product" line per protection kind.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader
{
    public class LogFunctions
    {
        public static void LogProductStatusSummary(Data securityCenterResult)
        {
            // Environment.NewLine is logged as its own entry to separate the summary from earlier
            // entries.
            AddLogEntry(securityCenterResult, Environment.NewLine);
            AddLogEntry(securityCenterResult, "Summary:");

            // Each flag has three states. Null means no product carried that section, false means
            // at least one did but none was on, and true means at least one was on. A true is
            // never reset, so firewalls listed off-then-on or on-then-off both end with true.
            bool? isFirewallProductOn = null;
            bool? isAntivirusProductOn = null;
            bool? isAntispywareProductOn = null;

            // Products must already be assigned, since the loop dereferences it.
            foreach (Product product in securityCenterResult.Products)
            {
                if (product.Firewall != null)
                {
                    if (!isFirewallProductOn.HasValue)
                        isFirewallProductOn = false;

                    // Firewall state is read from the serialized 1/0 integer, whereas antivirus
                    // and antispyware below use their Enabled flag.
                    if (product.Firewall.IsFirewallEnabled == 1)
                        isFirewallProductOn = true;
                }

                if (product.Antivirus != null)
                {
                    if (!isAntivirusProductOn.HasValue)
                        isAntivirusProductOn = false;

                    if (product.Antivirus.Enabled == true)
                        isAntivirusProductOn = true;
                }

                if (product.Antispyware != null)
                {
                    if (!isAntispywareProductOn.HasValue)
                        isAntispywareProductOn = false;

                    if (product.Antispyware.Enabled == true)
                        isAntispywareProductOn = true;
                }

            }
            LogProductStatus(securityCenterResult, isFirewallProductOn, "Firewall");
            LogProductStatus(securityCenterResult, isAntivirusProductOn, "AntiVirus");
            LogProductStatus(securityCenterResult, isAntispywareProductOn, "AntiSpyWare");
        }

        /// <summary>
        /// Errors is created lazily, so a result that never failed keeps a null list and serializes
        /// without an Errors element.
        /// </summary>
        public static void AddErrorsMessage(Data result, string message)
        {
            if (result.Errors == null)
            {
                result.Errors = new List<string>();
            }

            result.Errors.Add(message);
        }

        public static void AddLogEntry(Data result, string message)
        {
            Console.WriteLine(message);
            EnsureLogEntriesListExists(result);

            result.LogEntries.Add(message);
        }

        /// <summary>
        /// Unlike the two-argument overload, this writes nothing to the console and only appends.
        /// COM exceptions add their Source and ErrorCode (the HRESULT) to the text. ex must not be
        /// null, because its Message is read.
        /// </summary>
        public static void AddLogEntry(Data result, string message, Exception ex)
        {
            EnsureLogEntriesListExists(result);

            COMException comException = ex as COMException;
            string exceptionMessage = comException != null ?
                string.Format("{0}, exception details: Source = {1}, ErrorCode = {2}, Message = \"{3}\" ", message, comException.Source, comException.ErrorCode, comException.Message)
                : string.Format("{0}, exception details: Message = \"{1}\" ", message, ex.Message);
            result.LogEntries.Add(exceptionMessage);
        }

        /// <summary>
        /// Prints the message and the full exception text to the console, then records the
        /// exception twice on the result: as a detailed log entry and as the bare message in
        /// Errors.
        /// </summary>
        public static void HandleException(Exception exception, Data result)
        {
            Console.WriteLine(exception.Message);
            Console.Write(exception);

            AddLogEntry(result, "Exception thrown", exception);
            AddErrorsMessage(result, exception.Message);
        }

        private static void AddLogProductIsOnorOffMessage(Data securityCenterResult, string product, bool isOn)
        {
            AddLogEntry(securityCenterResult, string.Format("{0} is {1}", product, (isOn ? "ON" : "OFF")));
        }

        private static void EnsureLogEntriesListExists(Data result)
        {
            if (result.LogEntries == null)
            {
                result.LogEntries = new List<string>();
            }
        }

        /// <summary>
        /// Turns the three-state flag from LogProductStatusSummary into text. For example, null
        /// with "Firewall" gives "No Firewall product", and true gives "Firewall is ON".
        /// </summary>
        private static void LogProductStatus(Data securityCenterResult, bool? isOn, string product)
        {
            if (isOn == null)
            {
                AddLogEntry(securityCenterResult, string.Format("No {0} product", product));
            }
            else
            {
                AddLogProductIsOnorOffMessage(securityCenterResult, product, isOn.Value);
            }
        }
    }
}
