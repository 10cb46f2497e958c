namespace FrameworkLib.Utils.Enums
{
    /// <summary>
    /// The kind of a computers tree node (NodeToSelect.NodeType), numbered as the tree stores it.
    /// </summary>
    public enum EntityType
    {
        EntireNetwork = 0,
        Group = 1,
        Computer = 2,
        LocalDomain = 3,
        OtherComputersGroup = 4
    }

    /// <summary>
    /// A computer's agent state, numbered as the database stores it (MainConverter.ToAgentStatus
    /// accepts 0 to 3).
    /// </summary>
    public enum AgentStatus
    {
        NotInstalled = 0,
        PendingInstallation = 1,
        PendingRemoval = 2,
        Installed = 3
    }

    /// <summary>
    /// A computer's role, numbered as the network role filter criteria are.
    /// </summary>
    public enum NetworkRole
    {
        Workstation = 1,
        Server = 2
    }

    /// <summary>
    /// Indexes into the computers tree image list: the node kinds, then one image per operating
    /// system family (30, the Knoppix image, is not chosen by any rule).
    /// </summary>
    public enum ImgIndx
    {
        Network = 0,
        Group = 1,
        Computer = 2,
        LocalHost = 3,
        OS_win9x, OS_winme, OS_winnt, OS_win2k, OS_winxp, OS_win2k3, OS_winvista, OS_windows2008,
        OS_windows7, OS_redhat, OS_sun, OS_mac, OS_novell, OS_fedora, OS_suse, OS_mandriva,
        OS_pclinuxos, OS_debian, OS_ubuntu, OS_gentoo, OS_slack, OS_freebsd, OS_openbsd,
        OS_netbsd, OS_centos, OS_frugalware,
        OS_unix = 31
    }

    /// <summary>
    /// How much the tree adds to a raw selection; each level includes the ones before it.
    /// </summary>
    public enum SelectionProcessingLevel
    {
        NoProcessing = 0,
        /// <summary>The Other Computers group is replaced by its members.</summary>
        AddOtherComputers = 1,
        /// <summary>Also drops the computer entry that duplicates the local host entry.</summary>
        ReplaceLocalHostEntry = 2,
        ReplaceOCGroupAndRemoveLhDuplicate = ReplaceLocalHostEntry
    }

    /// <summary>
    /// The tab the computer/group properties dialog opens on.
    /// </summary>
    public enum CGPropertiesTabIndex
    {
        General = 0,
        Agent = 1,
        NetworkDiscovery = 2
    }
}
