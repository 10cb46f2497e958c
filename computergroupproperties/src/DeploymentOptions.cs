namespace computergroupproperties
{
    using System.ComponentModel;

    /// <summary>
    /// How automatic remediation deploys to a computer or group: user warning, share, reboot,
    /// clean-up, threads, timeout and the deployment account (Data3 user, Data4 password). A value
    /// type, so AutoRemediationSettings.DeployOpt is set field by field without being created first.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public struct DeploymentOptions
    {
        public int WarnUser;
        public string CustomShare;
        public int RebootAndShutdown;
        public bool DeleteFiles;
        public int ThreadCount;
        public int Timeout;
        public string Data3;
        public string Data4;
        public bool DeployWithOriginalNames;
    }
}
