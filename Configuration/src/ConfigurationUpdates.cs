/*
 * Serializable update settings: the schedule (written as a Recurrence element), download
 * locations, a timeout and the packages to update. Each package has its version, dates,
 * dependencies and the builds it applies to. UpdateSettings is stored in update_settings.xml.
 * Proxy is stored in toolcfg_updates_proxy.xml and is handled by ProxyXmlStore.
 */
using System;
using System.Collections.Generic;
using HubBetweenProducts.Interfaces;

namespace Configuration
{
    [Serializable]
    public class UpdateSettings
    {
        public bool UseAlternativeLocation;

        [System.Xml.Serialization.XmlElement("Recurrence")]
        public RecurrenceData UpdateRecurrence { get; set; }
        public string Index { get; set; }
        public string AlternativeLocation { get; set; }
        public string TargetDownloadPath { get; set; }
        public List<UpdatePackage> Packages { get; set; }
        public TimeSpan ConnectionTimeout { get; set; }
    }

    [Serializable]
    public class UpdateBuild
    {
        public string BuildNumber { get; set; }
        public string Condition { get; set; }
    }

    [Serializable]
    public class UpdatePackage
    {
        public string Name { get; set; }
        public string LongName { get; set; }
        public string Version { get; set; }
        public bool UpdateEnabled { get; set; }
        /// <summary>
        /// Check and update dates are plain strings, so no date format is enforced here.
        /// </summary>
        public string LastCheckDate { get; set; }
        public string LastUpdateDate { get; set; }
        public List<string> Dependencies { get; set; }
        public List<UpdateBuild> AppliesTo { get; set; }
    }

    [Serializable]
    public class Proxy
    {
        public bool Enabled { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public bool UseAuthentication { get; set; }
        public string User { get; set; }
        public string Data1 { get; set; }
    }
}
