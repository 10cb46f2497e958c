namespace AgentDll.Wrappers.Softwares
{
    /// <summary>
    /// Values the agent's software scanner stores for a detected application's properties. The
    /// dashboard maps several of these enums in one switch, so their numbers must not overlap
    /// where they are combined.
    /// </summary>
    public static class SoftwareEnums
    {
        public enum GeneralSoftwareParameters { NotExisting = -1 }

        public enum BoolValue { No = 0, Yes = 1 }

        public enum ScannerState { Disabled = 0, Enabled = 1 }

        public enum AntivirusUpToDateState { OutOfDate = 0, OK = 1 }

        public enum VpnType { IPSEC = 0, SSL = 1, MobileVPN = 2 }

        public enum FcsFipsCCEvalState { NotCertCompliant = 0, CertCompliant = 1 }

        public enum WebBrowserProxyConfigurationGeneralMode { eNA = 0, eNoProxy = 1, eManual = 2, eAutomatic = 3, eAutoDetect = 4 }

        public enum PatchMgmtAutomaticallyUpdateStatus { Updated = 1, NotUpdated = 2, Enabled = 3 }

        public enum PatchMgmtUpdateServerType { Unknown = 0, Local = 1, Remote = 2, Mixed = 3 }

        public enum HypervisorType { Unknown = 0, Type1 = 1, Type2 = 2 }
    }
}
