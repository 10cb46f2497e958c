/*
 * Checks that AddRuleDialog writes an ignore rule for one computer into that computer's settings,
 * and that opening the dialog again for the same finding reads the rule back. Each test installs a
 * TestThreadContext and points ConfigStore.DataFolder at a new random temp folder, so stored
 * settings start empty and do not carry over between tests. Private controls are reached by
 * reflection on their field names, so renaming a designer field makes these tests fail.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CalvaTro.ComputerTreeTypes;
using CrmiModuleLib;
using FrameworkLib.Dialogs;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using SearchFilterGroupOP;
using Xunit;

namespace Tests.FrameworkLibRules
{
    /// <summary>
    /// The override rules job: a rule created in AddRuleDialog for a computer goes into the
    /// engine's computer settings, and the dialog opened again for that finding edits it.
    /// </summary>
    public class OverrideRuleTests
    {
        /// <summary>
        /// Reads a private instance field by name; a name that matches no field makes GetField
        /// return null, and the GetValue call then throws NullReferenceException, which fails the
        /// test.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// Both dialogs in the first test come from here with the same finding and target, which is
        /// what lets the second one find the stored rule.
        /// </summary>
        static AddRuleDialog Dialog(ITargetEntity target) =>
            new AddRuleDialog(AddRuleDialog.RuleType.Ignore, VulnLevel.Medium, "CVE-2011-0001", "Remote code execution", AddRuleDialog.VulnType.Vulnerability,
                new List<ITargetEntity> { target }, " pc5 ", "Remote code execution");

        [Fact]
        public void AddedRuleIsStoredForTheComputer_AndReopensForEditing()
        {
            using TestThreadContext context = TestThreadContext.Install();
            // A new data folder for this test keeps rules from earlier runs from being found when
            // the dialog reopens.
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "rules-tests-" + Path.GetRandomFileName());
            var pc = new TargetEntity { Type = EntityType.Computer, ComputerID = 5, Name = "pc5" };

            using (AddRuleDialog dialog = Dialog(pc))
            {
                // Show runs the form's load handling before the test changes any control.
                dialog.Show();
                Field<RadioButton>(dialog, "rbTimeForever").Checked = true;
                Field<TextBox>(dialog, "tbReason").Text = "lab machine";
                // Saving runs on a worker behind a modal busy dialog, which closes when it is done.
                Field<Button>(dialog, "btnCreate").PerformClick();
            }

            var settings = new ComputerSettingsConfigClass();
            // Computer 5 is opened to read what the dialog stored; GetItem returns the rule id as
            // a string, which is parsed into the uint that OpenScanProfileOverride takes.
            settings.Open(5, 0, false, false);
            settings.GetItem("ScanProfileOverrideComputerSetting_CategoryName_IgnoreVulnerabilities", "CVE-2011-0001", out string ruleId);
            settings.OpenScanProfileOverride(uint.Parse(ruleId), "ScanProfileOverrideComputerSetting_CategoryName_IgnoreVulnerabilities", "CVE-2011-0001");
            Assert.Equal("Remote code execution", settings.ScanProfileOverride_DisplayName);
            Assert.Equal((int)VulnLevel.Medium, settings.ScanProfileOverride_OriginalAlertLevel);
            // Settings for id 0 are read here as the network level, and an empty rule id there
            // shows the rule was stored only for the computer.
            settings.Open(0, 0, false, false);
            settings.GetItem("ScanProfileOverrideComputerSetting_CategoryName_IgnoreVulnerabilities", "CVE-2011-0001", out string networkRule);
            Assert.Equal("", networkRule);

            // The same finding on the same computer opens the stored rule: forever, with its reason.
            using (AddRuleDialog again = Dialog(pc))
            {
                again.Show();
                Assert.True(Field<RadioButton>(again, "rbTimeForever").Checked);
                Assert.Equal("lab machine", Field<TextBox>(again, "tbReason").Text);
            }
        }

        [Fact]
        public void ANewRuleForTwoComputersOffersAnEndDateInTheFuture()
        {
            using TestThreadContext context = TestThreadContext.Install();
            ConfigStore.DataFolder = Path.Combine(Path.GetTempPath(), "rules-tests-" + Path.GetRandomFileName());
            var targets = new List<ITargetEntity>
            {
                new TargetEntity { Type = EntityType.Computer, ComputerID = 6, Name = "pc6" },
                new TargetEntity { Type = EntityType.Computer, ComputerID = 7, Name = "pc7" }
            };

            // Two targets with a summary caption instead of one name, and no stored rule, so the
            // dialog opens with its defaults.
            using (var dialog = new AddRuleDialog(AddRuleDialog.RuleType.Ignore, VulnLevel.Medium, "CVE-2011-0001", "Remote code execution",
                AddRuleDialog.VulnType.Vulnerability, targets, "2 computers", "Remote code execution"))
            {
                dialog.Show();
                // A date that has passed is refused when the rule is saved.
                Assert.True(Field<RadioButton>(dialog, "rbTimeUntil").Checked);
                // The default end date is more than 59 days ahead, so a rule saved without
                // touching the picker is not refused as past.
                Assert.True(Field<DateTimePicker>(dialog, "dtpUntil").Value > System.DateTime.Now.AddDays(59));
            }
        }
    }
}
