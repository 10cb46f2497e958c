using System.Collections.Generic;
using System.Globalization;
using WebApp.Areas.Dashboard.DashboardResources.Common;
using WebApp.Models;

namespace WebApp.Areas.Dashboard.Models
{
    /// <summary>A category shown in a dashboard module's types list (a patch, port, software ... category).</summary>
    public interface IDashboardType
    {
        string DisplayName { get; }

        int ItemCount { get; set; }

        string CssClass { get; }

        string DatabaseID { get; }
    }

    /// <summary>The dashboard page: its module buttons.</summary>
    public class DashboardModel
    {
        public DashboardButtonsModel DashboardButtons { get; } = new DashboardButtonsModel();
    }

    /// <summary>A module button of the dashboard.</summary>
    public class DashboardButtonModel
    {
        public DashboardButtonModel(GlobalEnums.DashboardModule moduleType)
        {
            ModuleType = moduleType;
            Name = moduleType.ToString();
        }

        public string Name { get; set; }

        /// <summary>The module's caption in the current UI language.</summary>
        public string DisplayName
        {
            get
            {
                switch (ModuleType)
                {
                    case GlobalEnums.DashboardModule.Computers: return CommonResources.IDS_Computers;
                    case GlobalEnums.DashboardModule.Vulnerabilities: return CommonResources.IDS_Vulnerabilities;
                    case GlobalEnums.DashboardModule.Patches: return CommonResources.IDS_Patches;
                    case GlobalEnums.DashboardModule.Ports: return CommonResources.IDS_Ports;
                    case GlobalEnums.DashboardModule.Software: return CommonResources.IDS_Software;
                    case GlobalEnums.DashboardModule.Hardware: return CommonResources.IDS_Hardware;
                    case GlobalEnums.DashboardModule.SystemInformation: return CommonResources.IDS_SystemInformation;
                    case GlobalEnums.DashboardModule.History: return CommonResources.IDS_History;
                    default: return CommonResources.IDS_Overview;
                }
            }
        }

        public GlobalEnums.DashboardModule ModuleType { get; set; }
    }

    /// <summary>The dashboard's module buttons, one per module, in the modules' order.</summary>
    public class DashboardButtonsModel
    {
        /// <summary>Items of the dashboard that other pages open directly (stored as the selected type key).</summary>
        public enum Options
        {
            MissingUpdates,
            MissingServicePacks,
            EffectiveMalwaryProtection,
            EffectiveFirewall,
            SystemVulnerabilities,
            UnauthorizedApplications,
            LocalAdministrators,
            ComputersWithOff,
            Audited,
            ComputersWithOperatingSystem
        }

        public DashboardButtonsModel()
        {
            foreach (GlobalEnums.DashboardModule module in System.Enum.GetValues(typeof(GlobalEnums.DashboardModule)))
            {
                Data.Add(new DashboardButtonModel(module));
            }
        }

        public List<object> Data { get; } = new List<object>();
    }

    /// <summary>A tab of the item details dialog.</summary>
    public class DashboardItemDetailsTabModel
    {
        public DashboardItemDetailsTabModel(string name, string text, string cssClass, bool isActive = false)
        {
            Name = name;
            Text = text;
            CssClass = cssClass;
            IsActive = isActive;
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public string CssClass { get; set; }

        public bool IsActive { get; set; }
    }

    public enum SensorType { NA, MissingPatches, MissingServicePack, Vulnerabilities, Malware, Firewall, UnauthorizedApplications, AuditStatus, Credentials, AgentHealth }

    /// <summary>Which text of a security sensor is looked up.</summary>
    public enum PropertyType { CssState, CssStateIcon, CssTooltip }

    /// <summary>Reads locale information by locale id.</summary>
    public interface ILocaleInfo
    {
        string GetInfo(uint localeId, uint localeType);
    }

    /// <summary>Locale names from the framework's cultures: type 2 (LOCALE_SLANGUAGE) is the localized language name.</summary>
    public class LocaleInfo : ILocaleInfo
    {
        public string GetInfo(uint localeId, uint localeType)
        {
            try
            {
                return new CultureInfo((int)localeId).DisplayName;
            }
            catch (CultureNotFoundException)
            {
                return string.Empty;
            }
        }
    }
}
