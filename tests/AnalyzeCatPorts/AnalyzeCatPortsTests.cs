/*
 * Drives the Ports page of the category analysis through reflection, without a scan database.
 * Category counts go in through FillTypes. Port rows, built as a DataTable, pass through the
 * static PortsFrom into ShowPorts, and computer rows pass through ComputersFrom into
 * ShowComputers. Each test hosts the page in a shown Form, then reads its private controls and
 * lists to check the captions, icons, visibility and selection the page derives. A SelectEntry
 * request sent through OnRequest is followed by a fresh ShowPorts so that the requested port gets
 * picked from the listed rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalyzeCatPorts;
using AnalyzeCatPorts.Utils;
using Xunit;

namespace Tests.AnalyzeCatPorts
{
    // No scan database answers here: the page is handed the rows its queries would return.
    public class AnalyzeCatPortsTests
    {
        /// <summary>
        /// Covers instance and static members of any visibility, so the helpers below reach private
        /// fields, handlers and the static factories alike.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// GetField returns null for a name it cannot find, so a misspelt or renamed member shows
        /// up as a NullReferenceException rather than an assertion failure; Invoke wraps anything
        /// the called method throws in a TargetInvocationException.
        /// </summary>
        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);
        static object CallStatic(string name, params object[] args) => typeof(Ports).GetMethod(name, Any).Invoke(null, args);
        static string Text(object control, string name) => ((Control)Get(control, name)).Text;
        static object P(object target, string name) => target.GetType().GetProperty(name, Any).GetValue(target);
        static bool Shown(object control, string name) => ((Control)Get(control, name)).Visible;

        static Ports Page()
        {
            // Visible reads false for a control whose parent chain is not shown, so the page is
            // put in a Form that is shown; without it every visibility assertion would read false.
            var page = new Ports { Dock = DockStyle.Fill };
            new Form { Controls = { page } }.Show();
            return page;
        }

        static void Categories(Ports page, bool multi, params object[] typeAndCount)
        {
            var counts = new Dictionary<PortCategoryType, int>();
            // typeAndCount alternates category and count, e.g. (UDPPorts, 2, TCPPorts, 5) gives
            // {UDPPorts: 2, TCPPorts: 5}; a repeated category keeps its last count, and an odd
            // length throws IndexOutOfRangeException on the missing count.
            for (int i = 0; i < typeAndCount.Length; i += 2) counts[(PortCategoryType)typeAndCount[i]] = (int)typeAndCount[i + 1];
            Call(page, "FillTypes", counts, multi);
        }

        static DataTable PortRows(params object[][] rows)
        {
            var table = new DataTable();
            // Port, IsTrojan and CompCount are typed int while Service and ProcessName default to
            // string; each row array must follow this column order, and null or DBNull.Value
            // leaves a cell empty.
            table.Columns.Add("Port", typeof(int)); table.Columns.Add("Service"); table.Columns.Add("ProcessName");
            table.Columns.Add("IsTrojan", typeof(int)); table.Columns.Add("CompCount", typeof(int));
            foreach (var row in rows) table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Builds the port list the way the page does, through the static PortsFrom with the
        /// category, then hands it to ShowPorts.
        /// </summary>
        static void ShowPorts(Ports page, PortCategoryType type, DataTable rows) =>
            Call(page, "ShowPorts", CallStatic("PortsFrom", rows, type));

        [Fact]
        public void Categories_ListTcpBeforeUdpWithCounts_AndSkipEmptyOnes()
        {
            var page = Page();
            // UDP is passed before TCP, so the expected order shows the listing sorts by category
            // rather than by insertion.
            Categories(page, true, PortCategoryType.UDPPorts, 2, PortCategoryType.TCPPorts, 5);

            object types = Get(page, "portTypes");
            var items = ((ListView)Get(types, "listViewPortTypes")).Items.Cast<ListViewItem>().Select(i => i.Text);
            Assert.Equal(new[] { "Open TCP ports (5)", "Open UDP ports (2)" }, items);
            // The first listed category, TCP here, becomes the selected one.
            Assert.Equal(PortCategoryType.TCPPorts, types.GetType().GetProperty("SelectedType").GetValue(types));

            // With every count zero, no category is listed and the page swaps its layout for the
            // no-data panel.
            Categories(page, true, PortCategoryType.TCPPorts, 0, PortCategoryType.UDPPorts, 0);
            Assert.Empty(((ListView)Get(types, "listViewPortTypes")).Items);
            Assert.False(Shown(page, "panelsLayout"));
            Assert.True(Shown(page, "panelNoData"));
        }

        // The category gives the protocol; the icon goes by trojan first, then the service name.
        [Fact]
        public void PortList_FromRows_TakesProtocolFromTheCategory_AndIconByTrojanThenService()
        {
            var ports = ((IEnumerable)CallStatic("PortsFrom", PortRows(
                new object[] { 53, "domain", "dns.exe", 0, 3 }, new object[] { 31337, "http-alt", null, 1, 1 },
                new object[] { 8080, "https", "web", DBNull.Value, 2 }, new object[] { 21, "ftp", "ftpd", 0, 1 }), PortCategoryType.UDPPorts)).Cast<object>().ToList();

            // All four come out as UDP ports because the protocol is taken from the category
            // argument, not from the row.
            Assert.Equal(new object[] { "UDP ports 53", "UDP ports 31337", "UDP ports 8080", "UDP ports 21" }, ports.Select(p => P(p, "DisplayName")));
            // Ports 53 and 21 are not trojans and get 3 and 7 from their services. Port 31337 is
            // flagged as a trojan and gets 4 although its service is http-alt. Port 8080 has
            // DBNull for IsTrojan, which counts as not a trojan, and gets 5.
            Assert.Equal(new object[] { 3, 4, 5, 7 }, ports.Select(p => P(p, "GridImageIndex")));
            // NumberOfAffectedComputers is the CompCount column, row by row.
            Assert.Equal(new object[] { 3, 1, 2, 1 }, ports.Select(p => P(p, "NumberOfAffectedComputers")));
        }

        // The first port is shown in the details; a port asked for by another page is selected
        // when its category is listed.
        [Fact]
        public void SelectedPort_IsShownInTheDetails_AndSelectEntryPicksTheRequestedPort()
        {
            var page = Page();
            Categories(page, true, PortCategoryType.TCPPorts, 2);
            var rows = PortRows(new object[] { 80, "http", "httpd", 0, 4 }, new object[] { 12345, "netbus", "patch.exe", 1, 1 });
            ShowPorts(page, PortCategoryType.TCPPorts, rows);

            object view = Get(page, "portView");
            // With no request pending, the first row, port 80, is shown; it is not a trojan, so
            // the trojan label stays hidden.
            Assert.Equal("TCP ports 80", Text(view, "lblPortName"));
            Assert.Equal("Open TCP port:", Text(view, "lblParentCatName"));
            Assert.False(Shown(view, "lblIsTrojanValue"));

            // The entry name is the port number as text; the request is sent before listing again,
            // so the next ShowPorts picks 12345 instead of the first row.
            page.OnRequest("idOther", "idAnalyzeCat_Ports", "SelectEntry", PortCategoryType.TCPPorts, "12345");
            ShowPorts(page, PortCategoryType.TCPPorts, rows);
            Assert.Equal("TCP ports 12345", Text(view, "lblPortName"));
            // A trojan port changes the parent caption and shows the trojan label and the process
            // name.
            Assert.Equal("Open trojan port:", Text(view, "lblParentCatName"));
            Assert.True(Shown(view, "lblIsTrojanValue"));
            Assert.Equal("patch.exe", Text(view, "lblProcessNameValue"));
        }

        // With several computers selected the details offer the affected computers; the link
        // shows them and, clicked again, hides them.
        [Fact]
        public void AffectedComputers_AreShownAndHiddenByTheLink()
        {
            var page = Page();
            Categories(page, true, PortCategoryType.TCPPorts, 1);
            // multi was passed as true, meaning several computers are selected, which is what
            // makes the details offer the affected-computers link.
            ShowPorts(page, PortCategoryType.TCPPorts, PortRows(new object[] { 445, "microsoft-ds", "System", 0, 2 }));
            object view = Get(page, "portView");
            Assert.True(Shown(view, "lblLinkViewAffected"));

            var table = new DataTable();
            // ComputerID is typed int and LastScanned DateTime; the other columns are strings.
            foreach (string c in new[] { "ComputerID", "Name", "IP", "OS" }) table.Columns.Add(c, c == "ComputerID" ? typeof(int) : typeof(string));
            table.Columns.Add("LastScanned", typeof(DateTime));
            table.Rows.Add(7, "PC1", "10.0.0.7", "Windows XP Professional", new DateTime(2010, 5, 1));
            // The second computer has no name and no scan time, covering both empty cells.
            table.Rows.Add(8, null, "10.0.0.8", "Windows Server 2003", DBNull.Value);
            Call(page, "ShowComputers", CallStatic("ComputersFrom", table));

            var computers = ((IEnumerable)Get(page, "computers")).Cast<object>().ToList();
            // A named computer shows as its name with the IP in parentheses; one without a name
            // shows its IP alone.
            Assert.Equal(new object[] { "PC1 (10.0.0.7)", "10.0.0.8" }, computers.Select(c => P(c, "DisplayName")));
            Assert.Equal(new object[] { 4, 5 }, computers.Select(c => P(c, "ImageIndex")));
            // Loading the computers opens their panel and switches the link to its hide caption.
            Assert.True(Shown(page, "panelComputers"));
            Assert.Equal("Hide Computers Affected", Text(view, "lblLinkViewAffected"));

            // The link's handler is invoked as a click would reach it; it hides the panel and
            // restores the link caption.
            Call(page, "portView_OnViewAffected", view, EventArgs.Empty);
            Assert.False(Shown(page, "panelComputers"));
            Assert.Equal("View Computers Affected", Text(view, "lblLinkViewAffected"));
        }
    }
}
