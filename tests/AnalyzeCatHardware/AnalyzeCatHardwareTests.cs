using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalyzeCatHardware;
using AnalyzeCatHardware.Utils;
using Xunit;

namespace Tests.AnalyzeCatHardware
{
    // No scan database answers here, so each test hands the page what its database workers would
    // have gathered (category counts, device lists) and runs the page's own completion handlers.
    public class AnalyzeCatHardwareTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static object Get(object target, string name) => target.GetType().GetField(name, Any).GetValue(target);
        static void Set(object target, string name, object value) => target.GetType().GetField(name, Any).SetValue(target, value);
        static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Any).Invoke(target, args);
        static object Prop(object target, string name) => target.GetType().GetProperty(name, Any).GetValue(target);

        static ListView Types(Hardware page) => (ListView)Get(Get(page, "hardwareTypes"), "listViewTypes");

        // The nine category workers have counted (in any order); the last one to finish builds the types panel.
        static Hardware PageWithCounts(params object[] typeAndCount)
        {
            using TestThreadContext context = TestThreadContext.Install();
            var page = new Hardware { Dock = DockStyle.Fill };
            new Form { Controls = { page } }.Show();
            for (int i = 0; i < typeAndCount.Length; i += 2)
                Call(page, "AddTypeClassMember", typeAndCount[i], typeAndCount[i + 1]);
            Call(page, "workerHardwareCategory1_RunWorkerCompleted", null, null);
            Drain(page);
            return page;
        }

        // Selecting a category starts the device-list worker; let it finish and run its completion.
        static void Drain(Hardware page)
        {
            var worker = (System.ComponentModel.BackgroundWorker)Get(page, "workerLoadHardwareList");
            for (int i = 0; i < 200 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Application.DoEvents();
        }

        static HardwareDeviceInfo Device(HardwareCategoryType type, string name, int id) =>
            new HardwareDeviceInfo { HardwareType = type, HardwareDisplayName = name, DatabaseID = id, NumberOfAffectedComputers = 1 };

        // The list worker has loaded the given devices of a category.
        static void LoadList(Hardware page, string field, HardwareCategoryType type, params HardwareDeviceInfo[] devices)
        {
            Set(page, field, devices.ToList());
            Set(page, "currentHardwareType", type);
            Call(page, "workerLoadHardwareList_RunWorkerCompleted", null, null);
        }

        [Fact]
        public void Categories_AreListedInFixedOrderWithCounts_AndTheFirstIsSelected()
        {
            var page = PageWithCounts(HardwareCategoryType.Memory, 2, HardwareCategoryType.NetworkDevices, 3, HardwareCategoryType.Processors, 1);

            Assert.Equal(new[] { "Network devices (3)", "Processors (1)", "Memory (2)" }, Types(page).Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(HardwareCategoryType.NetworkDevices, Prop(Get(page, "hardwareTypes"), "SelectedType"));
            Assert.True(((Control)Get(page, "panelsLayout")).Visible);
            Assert.False(((Control)Get(page, "panelNoData")).Visible);
        }

        [Fact]
        public void NoCategoryFound_ShowsTheNoDataPanel()
        {
            var page = PageWithCounts();

            Assert.Empty(Types(page).Items);
            Assert.False(((Control)Get(page, "panelsLayout")).Visible);
            Assert.True(((Control)Get(page, "panelNoData")).Visible);
        }

        // A category asked for by another page is selected when listed; one that is not listed
        // falls back to the first category.
        [Fact]
        public void SelectEntry_SelectsTheRequestedCategoryWhenListed()
        {
            var page = PageWithCounts(HardwareCategoryType.NetworkDevices, 3, HardwareCategoryType.Memory, 2);
            object types = Get(page, "hardwareTypes");

            page.OnRequest("idOther", "idAnalyzeCat_Hardware", "SelectEntry", HardwareCategoryType.Memory);
            Assert.Equal(HardwareCategoryType.Memory, Prop(types, "SelectedType"));

            Call(types, "ClearTypes");
            Call(types, "AddType", HardwareCategoryType.NetworkDevices, 3);
            page.OnRequest("idOther", "idAnalyzeCat_Hardware", "SelectEntry", HardwareCategoryType.USBDevices);
            Drain(page);
            Assert.Equal(HardwareCategoryType.NetworkDevices, Prop(types, "SelectedType"));
        }

        // The loaded devices fill the list, the preferred device (another page's request) is
        // selected, and the details pane shows it in the view of its category and selection mode.
        [Fact]
        public void DeviceList_SelectsThePreferredDevice_AndDetailsShowItsView()
        {
            var page = PageWithCounts(HardwareCategoryType.Processors, 2);
            page.OnRequest("idOther", "idAnalyzeCat_Hardware", "SelectEntry", HardwareCategoryType.Processors, "CPU B", 7);
            LoadList(page, "listProcessors", HardwareCategoryType.Processors,
                Device(HardwareCategoryType.Processors, "CPU A", 5), Device(HardwareCategoryType.Processors, "CPU B", 7));

            object details = Get(page, "details");
            var shown = (HardwareDeviceInfo)Prop(details, "SelectedHardware");
            Assert.Equal("CPU B", shown.HardwareDisplayName);
            Assert.Contains(((Control)details).Controls.Cast<Control>(), c => c.GetType().Name == "ProcessorSingle");

            // With several computers selected the same device is shown in the multiple view; USB
            // devices have only that view.
            Set(details, "selectedHardware", null);
            Call(details, "set_MultiCompSelection", true);
            Call(details, "set_SelectedHardware", shown);
            Assert.Contains(((Control)details).Controls.Cast<Control>(), c => c.GetType().Name == "ProcessorMultiple");
            Call(details, "set_MultiCompSelection", false);
            Call(details, "set_SelectedHardware", Device(HardwareCategoryType.USBDevices, "Stick", 9));
            Assert.Contains(((Control)details).Controls.Cast<Control>(), c => c.GetType().Name == "USBDeviceMultiple");
        }

        [Fact]
        public void EmptyDeviceList_LeavesTheDetailsWithoutData()
        {
            var page = PageWithCounts(HardwareCategoryType.Memory, 1);
            LoadList(page, "listOtherTypes", HardwareCategoryType.Memory, Device(HardwareCategoryType.Memory, "4096", 1));
            object details = Get(page, "details");
            Assert.False(((Control)Get(details, "pnlNoData")).Visible);

            LoadList(page, "listOtherTypes", HardwareCategoryType.Memory);
            Assert.True(((Control)Get(details, "pnlNoData")).Visible);
        }
    }
}
