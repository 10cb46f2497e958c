namespace computergroupproperties
{
    /// <summary>Agent state of a computer, from its database status and its deployment setting.</summary>
    public enum AgentStatus
    {
        NotInstalled,
        Disallowed,
        PendingInstall,
        Installed,
        PendingRemoval
    }

    /// <summary>The "Agent"/"UseResidentAgent" setting: 1 deploys the agent, 0 withdraws it.</summary>
    public enum AgentStates
    {
        DLAG_DISABLE_DEPLOY_AGENT = 0,
        DLAG_DEPLOY_AGENT = 1
    }

    /// <summary>The Tag of the group's remove-agents button (the designer sets "1").</summary>
    public enum btnTags
    {
        DISALLOW_GROUP_AGENT_DEPLOY = 1
    }

    /// <summary>[Computer].[Type]: 0 workstation, 1 server, 2 mobile device.</summary>
    public enum ATSComputerType
    {
        Mobile = 2
    }

    /// <summary>Logon type of a scheduled scan ("logontype"); 0 scans with the service's own account.</summary>
    public enum CredentialType
    {
        CREDENTIAL_TYPE_DEFAULT = 0
    }

    /// <summary>Index of the credentials combo: 0 password, 1 public and private key.</summary>
    public static class AlternativeAuthenticationType
    {
        public const int PublicAndPrivateKey = 1;
        /// <summary>Scan with the service account: no credentials of its own.</summary>
        public const int ServiceAccount = 2;
    }

    /// <summary>DomainTag.IsDomain: a workgroup, or a domain with a domain controller.</summary>
    public enum ComputerTreeDomain
    {
        WINDOWS_WORKGROUP = 0,
        ADSI_DOMAIN = 1
    }

    /// <summary>Images of the domains tree (imageList1).</summary>
    public enum IMAGE_INDEXES
    {
        IMGIDX_TREE_ACTIVE_DIRECTORY_ENTITY = 0,
        IMGIDX_TREE_COMPUTER = 1
    }

    /// <summary>Branding string ids (LoadBrandingLSAPI).</summary>
    public enum LSS_String
    {
        IDS_MANAGER = 4
    }

    /// <summary>Kind of a rule of dlgTargetRuleProperties: one that includes targets, or an exception.</summary>
    public enum LogicalRuleType
    {
        Include = 0,
        Exception = 1
    }

    /// <summary>DeployAgentRule.RuleTypeIndex, as dlgTargetRuleProperties numbers it.</summary>
    public static class RuleTypeIndexes
    {
        public const int IDC_ComputerRule = 0;
        public const int IDC_IPAddressRule = 1;
        public const int IDC_DomainRule = 3;
        public const int IDC_OURule = 4;
        public const int IDC_ComputerGroup = 5;
        public const int IDC_FileBased = 6;
    }
}
