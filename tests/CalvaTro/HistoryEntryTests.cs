/*
 * Checks HistoryEntry's == operator: two entries are equal only when the page id, the sub page and
 * the selected nodes agree, and the order of the nodes does not matter.
 */
using System.Linq;
using CalvaTro.Utils;
using FrameworkLib.Communication;
using FrameworkLib.Utils.Enums;
using Xunit;

namespace Tests.Shell
{
    // Back/forward history keeps an entry only when it differs from the active one (MenuAndNav).
    public class HistoryEntryTests
    {
        [Fact]
        public void HistoryEntries_MatchOnPageSubPageAndSelectionInAnyOrder()
        {
            NodeToSelect a = new NodeToSelect(EntityType.Computer, 1), b = new NodeToSelect(EntityType.Group, 2);
            HistoryEntry entry = new HistoryEntry("idPage", new[] { a, b }.ToList());

            // A new node with the same type and id counts as a, so nodes are compared by value;
            // b,a equals a,b.
            Assert.True(entry == new HistoryEntry("idPage", new[] { new NodeToSelect(EntityType.Group, 2), a }.ToList()));
            Assert.False(entry == new HistoryEntry("idPage", new[] { a }.ToList()));
            // Same page and nodes, but SubPageID 1 differs from the default, so the entries are
            // not equal.
            Assert.False(entry == new HistoryEntry("idPage", new[] { a, b }.ToList()) { SubPageID = 1 });
        }
    }
}
