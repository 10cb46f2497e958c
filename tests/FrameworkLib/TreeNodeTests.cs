/*
 * Unit tests of the computers tree's id mapping, database value conversions and node display,
 * calling static helpers and TargetEntity properties directly with no form shown.
 * DbIDs.ValidParentUIDs is static state: the first test sets it to hold only group 42's tree id,
 * and its fallback cases depend on group 7 not being in that list.
 */
using System.Collections.Generic;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using TreeStrings = FrameworkLib.Properties.Resources;
using Xunit;

namespace Tests.FrameworkLibTree
{
    /// <summary>
    /// The computers tree's node rules: tree ids of database groups, parents of loaded rows, the
    /// conversion of database values, and what a node shows.
    /// </summary>
    public class TreeNodeTests
    {
        [Fact]
        public void GroupIdsAreOffsetAndUnknownParentsFallBack()
        {
            // Group 42 maps to tree id 1000000042, so group ids are moved up by a fixed offset,
            // and GetRawGroupID turns the tree id back into 42.
            DbIDs.ValidParentUIDs = new List<int> { DbIDs.GetUIDForGroup(42) };
            Assert.Equal(1000000042, DbIDs.EnsureParentIDForComputer(42));
            Assert.Equal(42, DbIDs.GetRawGroupID(DbIDs.EnsureParentIDForGroup(42)));
            // A group id that is not in the tree puts a computer under Other Computers and a group
            // under Entire Network; so does a null or non-positive id.
            Assert.Equal(DbIDs.OtherComputersID, DbIDs.EnsureParentIDForComputer(7));
            Assert.Equal(DbIDs.EntireNetworkID, DbIDs.EnsureParentIDForGroup(7));
            Assert.Equal(DbIDs.OtherComputersID, DbIDs.EnsureParentIDForComputer(null));
            // GetUIDForGroup itself returns the Other Computers id for 0, not an offset id.
            Assert.Equal(DbIDs.OtherComputersID, DbIDs.GetUIDForGroup(0));
        }

        [Fact]
        public void DatabaseValuesAreConverted()
        {
            // Matching works on OS names in upper case with a version attached; an empty name
            // gives the generic Computer icon.
            Assert.Equal(ImgIndx.OS_winxp, MainConverter.ToOSImageIndex("MICROSOFT WINDOWS XP PROFESSIONAL"));
            Assert.Equal(ImgIndx.OS_winnt, MainConverter.ToOSImageIndex("WINDOWS NT 4.0"));
            Assert.Equal(ImgIndx.OS_ubuntu, MainConverter.ToOSImageIndex("UBUNTU 10.04"));
            Assert.Equal(ImgIndx.Computer, MainConverter.ToOSImageIndex(""));
            // Role text in lower case with surrounding spaces still maps to Server; empty text
            // gives Workstation.
            Assert.Equal(NetworkRole.Server, " domain controller ".ToNetworkRole());
            Assert.Equal(NetworkRole.Workstation, "".ToNetworkRole());
            Assert.Equal(AgentStatus.Installed, ((int?)3).ToAgentStatus());
            Assert.Equal(AgentStatus.NotInstalled, ((int?)4).ToAgentStatus());
            Assert.Equal(0, ((int?)11).ToVulnLevel());
        }

        [Fact]
        public void NodeShowsItsKindLevelAndState()
        {
            var pc = new TargetEntity { Type = EntityType.Computer, Name = "pc1", VulnLevel = 9, OS = "Windows 7" };
            Assert.Equal("pc1", pc.Caption);
            Assert.Equal((int)ImgIndx.OS_windows7, pc.ImageIndex);
            Assert.Equal(string.Format(TreeStrings.Tip_VulnLevel_High, 9), pc.ToolTip);
            // -4 marks a scan in progress: at level 9 the level icon becomes 10010 and the tooltip
            // shows the scanning text instead of the level.
            pc.RefreshIcon = -4; // scanning
            Assert.Equal(10010, pc.VulnLevelIcon);
            Assert.Equal(TreeStrings.Tip_Scanning, pc.ToolTip);
            Assert.False(pc.IsNonWindowsOS);

            var group = new TargetEntity { Type = EntityType.Group, Name = "Servers", VulnLevel = 3 };
            // A group gets its own level icon number, 103 at level 3, and the low-level tooltip,
            // where level 9 above gave the high one.
            Assert.Equal(103, group.VulnLevelIcon);
            Assert.Equal(string.Format(TreeStrings.Tip_VulnLevel_Low, 3), group.ToolTip);

            // The local domain node is recognised by its UID: its caption comes from resources
            // rather than Name, and it counts as virtual.
            var domain = new TargetEntity { Type = EntityType.LocalDomain, UID = DbIDs.LocaDomainID };
            Assert.Equal(TreeStrings.LocalDomain, domain.Caption);
            Assert.True(domain.IsVirtual);
        }
    }
}
