/*
 * Holds auto-remediation flags and a custom share path, and the constructor fills DeployOpt with
 * defaults: delete files, 5 threads, a 600 timeout, WarnUser 1 and an empty share.
 */
namespace computergroupproperties
{
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public class AutoRemediationSettings
    {
        public bool AutoDeployPatches;
        public bool AutoDeployServicePacks;
        public bool AutoUnistallApps;
        public string CustomShare;
        public DeploymentOptions DeployOpt;

        public AutoRemediationSettings()
        {
            this.DeployOpt.DeleteFiles = true;
            this.DeployOpt.ThreadCount = 5;
            this.DeployOpt.Timeout = 600;
            this.DeployOpt.WarnUser = 1;
            // Only the nested DeployOpt.CustomShare is set here; the outer CustomShare field is
            // left null.
            this.DeployOpt.CustomShare = "";
        }
    }
}
