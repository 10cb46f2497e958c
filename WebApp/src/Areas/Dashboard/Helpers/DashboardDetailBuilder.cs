/*
 * Turns one scan record into an ordered list of labelled fields for a dashboard detail view,
 * adding a field only when its value is present. GetCompInfo visits the scan's properties in a
 * fixed order, and that order is the order of the returned list. Most properties go through two
 * helpers that read the property name from a lambda expression and look up its label in a shared
 * name-to-resource dictionary. The MAC address, language, network role and TTL values are built by
 * hand instead: MAC with its vendor, language through the injected ILocaleInfo, and TTL through
 * FormatTtlString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WebApp.Areas.Dashboard.DashboardResources.SystemInfo;
using WebApp.Areas.Dashboard.Models;

namespace WebApp.Areas.Dashboard.Helpers
{
    public class DashboardDetailBuilder
    {
        private const int SORT_DEFAULT = 0;
        private const uint LOCALE_SLANGUAGE = 2;

        private const string IDS_MobileDevice = "Mobile Device";

        /// <summary>
        /// Maps a Scan property name to its display label; every property passed to the two Add
        /// helpers needs an entry here, or the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, string> _scanPropertyResourceKeyDictionary = new Dictionary<string, string>
        {
            { "HostName", SystemInfoResources.IDS_HostNameField },
            { "IP", SystemInfoResources.IDS_IPField },
            { "MAC", SystemInfoResources.IDS_MACField },
            { "OS", SystemInfoResources.IDS_OperatingSystemField },
            { "ServPack", SystemInfoResources.IDS_ServicePackField },
            { "LanMan", SystemInfoResources.IDS_LANManagerField },
            { "OSSerialNumber", SystemInfoResources.IDS_OSSerialNumberField },
            { "Domain", SystemInfoResources.IDS_DomainField },
            { "PDC", SystemInfoResources.IDS_PDCField },
            { "BDC", SystemInfoResources.IDS_BDCField },
            { "Mask", SystemInfoResources.IDS_AddressmaskField },
            { "Kernel", SystemInfoResources.IDS_KernelField },
            { "ServicesRunLevel", SystemInfoResources.IDS_CurrentsystemRunlevelField },
            { "ServicesNextRunLevel", SystemInfoResources.IDS_DefaultsystemRunlevelField },
            { "VirtualizationTechnology", SystemInfoResources.IDS_VirtualMachineField }
        };

        private readonly ILocaleInfo _localeInfo;

        public DashboardDetailBuilder(ILocaleInfo localeInfo)
        {
            _localeInfo = localeInfo;
        }

        /// <summary>
        /// A property that is null, empty or not positive produces no field, so the list may be
        /// empty; the MAC field joins the vendor when known, e.g. "00:11:22:33:44:55 (Acme)".
        /// </summary>
        public List<DashboardDetailItemField> GetCompInfo(ScanResultsDatabase.EntityFramework.Scan resultItem)
        {
            var result = new List<DashboardDetailItemField>();
 
            AddStringIfNotEmpty(result, () => resultItem.HostName);
            AddStringIfNotEmpty(result, () => resultItem.IP);

            if (!string.IsNullOrEmpty(resultItem.MAC))
            {
                string macAddresField = string.IsNullOrEmpty(resultItem.MACVendor)
                    ? resultItem.MAC
                    : $"{resultItem.MAC} ({resultItem.MACVendor})";
                result.Add(new DashboardDetailItemField(SystemInfoResources.IDS_MACField, macAddresField));
            }

            AddStringIfNotEmpty(result, () => resultItem.OS);
            AddStringIfNotEmpty(result, () => resultItem.ServPack);
            AddStringIfNotEmpty(result, () => resultItem.LanMan);
            AddStringIfNotEmpty(result, () => resultItem.OSSerialNumber);

            if (!string.IsNullOrEmpty(resultItem.Language))
            {
                // Language is parsed as hexadecimal, e.g. "0409" becomes 1033, and Convert.ToInt32
                // throws FormatException on non-hex text; OR with SORT_DEFAULT (0) leaves the
                // value unchanged.
                var langCode = SORT_DEFAULT | Convert.ToInt32(resultItem.Language, 16);

                // LOCALE_SLANGUAGE is passed as the kind of locale information to request for this
                // code.
                string lang = _localeInfo.GetInfo(Convert.ToUInt32(langCode), LOCALE_SLANGUAGE);
                result.Add(new DashboardDetailItemField(SystemInfoResources.IDS_LanguageField, lang));
            }

            if (!string.IsNullOrEmpty(resultItem.Usage))
            {
                // Only the exact stored text "Mobile Device" is swapped for its resource string;
                // any other role is shown as stored.
                string networkRole = resultItem.Usage == IDS_MobileDevice
                    ? SystemInfoResources.IDS_MobileDevice
                    : resultItem.Usage;

                result.Add(new DashboardDetailItemField(SystemInfoResources.IDS_NetworkroleField, networkRole));
            }

            AddStringIfNotEmpty(result, () => resultItem.Domain);

            // The TTL field is added whenever OSSerialNumber is non-empty, even if FormatTtlString
            // returns an empty string.
            if (!string.IsNullOrEmpty(resultItem.OSSerialNumber))
            {
                var ttlString = FormatTtlString(resultItem);

                result.Add(new DashboardDetailItemField(SystemInfoResources.IDS_TTLField, ttlString));
            }

            AddStringIfNotEmpty(result, () => resultItem.PDC);
            AddStringIfNotEmpty(result, () => resultItem.BDC);
            AddStringIfNotEmpty(result, () => resultItem.Mask);
            AddStringIfNotEmpty(result, () => resultItem.Kernel);

            AddIntIfGreaterThanZero(result, () => resultItem.ServicesRunLevel);
            AddIntIfGreaterThanZero(result, () => resultItem.ServicesNextRunLevel);

            AddStringIfNotEmpty(result, () => resultItem.VirtualizationTechnology);

            return result;
        }

        private static string FormatTtlString(ScanResultsDatabase.EntityFramework.Scan scanItem)
        {
            // Null and zero are both treated as unknown and stored as -1.
            var localTtl = scanItem.TTL == null || scanItem.TTL == 0 ? -1 : scanItem.TTL.Value;
            var remoteTtl = scanItem.RealTTL == null || scanItem.RealTTL == 0 ? -1 : scanItem.RealTTL.Value;
            var ttlString = String.Empty;
            
            // A sum of -2 arises when both values are unknown (-1 each), and then the result stays
            // empty.
            if (localTtl + remoteTtl != -2)
            {
                ttlString = $"{localTtl} ({remoteTtl}) - ";
                // With TTL 64 and RealTTL 128 the text is "64 (128) - " followed by IDS_TTLHopsNo
                // formatted with 64; equal values use the same-segment message instead.
                string comment = localTtl != remoteTtl
                    ? String.Format(SystemInfoResources.IDS_TTLHopsNo, remoteTtl - localTtl)
                    : SystemInfoResources.IDS_TTLSameSegm;

                ttlString = String.Concat(ttlString, comment);
            }

            return ttlString;
        }

        /// <summary>
        /// Compiles and runs the expression on every call to get the value, then takes the label
        /// key from the member name. The lambda must be a plain property access such as () =&gt;
        /// scan.OS; any other body is not a MemberExpression, and nothing is added.
        /// </summary>
        private void AddStringIfNotEmpty(ICollection<DashboardDetailItemField> dashboardDetailItemFields, Expression<Func<string>> scanPropertyExpression)
        {
            var scanPropertyValue = scanPropertyExpression.Compile().Invoke();
            var scanPropertyMemberExpression = scanPropertyExpression.Body as MemberExpression;

            if (!string.IsNullOrEmpty(scanPropertyValue) && scanPropertyMemberExpression != null)
            {
                var scanPropertyName = scanPropertyMemberExpression.Member.Name;
                var scanPropertyResourceKey = _scanPropertyResourceKeyDictionary[scanPropertyName];
                dashboardDetailItemFields.Add(new DashboardDetailItemField(scanPropertyResourceKey, scanPropertyValue));
            }
        }

        private void AddIntIfGreaterThanZero(ICollection<DashboardDetailItemField> dashboardDetailItemFields, Expression<Func<int?>> scanPropertyExpression)
        {
            var scanPropertyValue = scanPropertyExpression.Compile().Invoke();
            var scanPropertyMemberExpression = scanPropertyExpression.Body as MemberExpression;

            // A null int? compares false with 0, so null, zero and negative values are all
            // skipped.
            if (scanPropertyValue > 0 && scanPropertyMemberExpression != null)
            {
                var scanPropertyName = scanPropertyMemberExpression.Member.Name;
                var scanPropertyResourceKey = _scanPropertyResourceKeyDictionary[scanPropertyName];
                dashboardDetailItemFields.Add(new DashboardDetailItemField(scanPropertyResourceKey, scanPropertyValue.ToString()));
            }
        }
    }
}
