using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommonUtils;

namespace Configieui
{
    /// <summary>
    /// The images of the configuration tree, by their place in the wizard's image list (the key
    /// names InitializeComponent gives them); None leaves a node without an image.
    /// </summary>
    internal enum ImageIndex
    {
        None = -1,
        IconOptionsProfiles = 0,
        IconVulnerabilitiesDefinition = 2,
        HighRisk = 3,
        MediumRisk = 4,
        LowRisk = 5,
        IconPortsProfiles = 6,
        PortConfigTCP = 7,
        PortConfigUDP = 8,
        PortConfigTrojan = 9,
        PortConfigNotTrojan = 10,
        IconReport = 11,
        IconOptionsScanProfiles = 13,
        Options = 15,
        AutoUninstallSettings = 16,
        AutoApplicationUninstall = 17,
        AutoDownloadSettings = 18,
        AutoPatchUninstall = 19,
        General = 20,
        OptionsType = 21,
        AlertingOptions = 22,
        NodeInternalSettings = 24,
        PatchRepository = 25,
        IgnoredBulletins = 34,
        ImportExportComputersTreeFilter = 35
    }

    /// <summary>
    /// Check state images of the configuration tree (CheckTreeView): None is unchecked.
    /// </summary>
    internal enum ImageState
    {
        None
    }

    /// <summary>
    /// Operations of cabber.dll's DoFile: unpacking a cab file.
    /// </summary>
    internal static class POAction
    {
        public const int paDeCompress = 1;
    }

    /// <summary>
    /// Whether the maintenance tool upgrades the database while it switches the backend.
    /// </summary>
    internal enum UpgradeDatabaseLabel
    {
        NoUpgrade,
        Upgrade
    }

    /// <summary>
    /// The flags of one auto-approval row of the patch auto-download settings.
    /// </summary>
    internal class AutoRemediationRowChecks
    {
        public bool SecurityCritical;
        public bool SecurityImportant;
        public bool SecurityModerate;
        public bool SecurityLow;
        public bool Critical;
        public bool Update;
        public bool Rollup;
        public bool ServicePack;
        public bool FeaturePack;
    }

    /// <summary>
    /// toolcfg_bulletinignore.xml: the computers ("*" for all) with the bulletins ignored on them.
    /// </summary>
    [XmlRoot("hosts")]
    public class hosts
    {
        [XmlElement("host")]
        public hostsHost[] Items { get; set; }
    }

    public class hostsHost
    {
        [XmlAttribute]
        public string name { get; set; }

        [XmlElement("bulletin")]
        public hostsHostBulletin[] bulletin { get; set; }
    }

    public class hostsHostBulletin
    {
        [XmlAttribute]
        public string name { get; set; }

        [XmlAttribute]
        public string product { get; set; }

        [XmlAttribute]
        public string patchIndex { get; set; }
    }

    /// <summary>
    /// The check-state members the wizard calls on its CheckTreeView, which 012's CheckTreeView
    /// does not have: a node counts as checked when it or part of its branch is; checking or
    /// unchecking a node goes through the tree's own cascade (UpdateNodeState: the node, its
    /// branch and its parents), also from inside the tree's check events, whose in-progress flag
    /// is kept as it was.
    /// </summary>
    internal static class CheckTreeViewNodes
    {
        private static readonly MethodInfo UpdateNodeState = typeof(CheckTreeView).GetMethod("UpdateNodeState", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo CheckDoneInternal = typeof(CheckTreeView).GetField("checkDoneInternal", BindingFlags.Instance | BindingFlags.NonPublic);

        public static bool IsNodeChecked(this CheckTreeView tree, TreeNode node)
        {
            return node.StateImageIndex != (int)ImageState.None;
        }

        public static void CheckNode(this CheckTreeView tree, ref TreeNode node)
        {
            SetNodeState(tree, node, true);
        }

        public static void UncheckNode(this CheckTreeView tree, ref TreeNode node)
        {
            SetNodeState(tree, node, false);
        }

        /// <summary>
        /// The tree turns a checked node (state 1) unchecked and any other checked, so the node is
        /// first given the state opposite to the one wanted.
        /// </summary>
        private static void SetNodeState(CheckTreeView tree, TreeNode node, bool check)
        {
            object inProgress = CheckDoneInternal.GetValue(tree);
            node.StateImageIndex = check ? 0 : 1;
            UpdateNodeState.Invoke(tree, new object[] { node });
            CheckDoneInternal.SetValue(tree, inProgress);
        }
    }
}
