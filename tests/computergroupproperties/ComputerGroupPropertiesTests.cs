/*
 * Each test stores settings through GlobalMethods' static setters, passing a fresh
 * ComputerSettingsConfigClass each time, and reads them back through other new instances. Because
 * of that, every value has to go through the storage under ConfigStore.DataFolder rather than stay
 * in one object. Settings are addressed by a computer id and a group id, and the tests put 0 in
 * the slot they do not use. Each test object points DataFolder at its own temp folder, and Dispose
 * puts the earlier folder back. The tests share the EngineData collection because DataFolder is
 * static. The dialogs are checked through their public fields after being created or shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonUtils;
using CommonUtils.Recurrency;
using computergroupproperties;
using CrmiModuleLib;
using HubBetweenProducts.Interfaces;
using Xunit;
using RecurrenceData = CommonUtils.Recurrency.RecurrenceData;

namespace Tests.ComputerGroupProperties
{
    /// <summary>
    /// 012's computer and group settings (credentials, agent, schedules, auto remediation) kept in
    /// the engine stand-in, the input checks of its pickers, the tri-state check tree and its
    /// dialogs built from their resources (run under Xvfb). The engine's storage goes to a folder
    /// of its own.
    /// </summary>
    [Collection("EngineData")]
    public class ComputerGroupPropertiesTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder keeps this test object's storage apart from any other run.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "cgp-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the folder that was
        /// in use before the test changed it.
        /// </summary>
        readonly string savedFolder = ConfigStore.DataFolder;

        public ComputerGroupPropertiesTests()
        {
            ConfigStore.DataFolder = folder;
        }

        public void Dispose()
        {
            ConfigStore.DataFolder = savedFolder;
            // Some tests never write anything, so the folder may not exist.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        /// <summary>
        /// Opens the stored settings for one computer and group pair, to read back what the setters
        /// wrote.
        /// </summary>
        static ComputerSettingsConfig Settings(long computerId, uint groupId)
        {
            ComputerSettingsConfig config = new ComputerSettingsConfigClass();
            config.Open(computerId, groupId, false, false);
            return config;
        }

        [Fact]
        public void GroupCredentialsAreStoredWithThePasswordInThePasswordStorage()
        {
            // The credentials are stored for group 7 (computer id 0) with the password log-on
            // type.
            GlobalMethods.SetLogOnCredentials(0u, 7u, (int)LogOnType.Password, @"corp\admin", "s3cret", new ComputerSettingsConfigClass(), true);

            ComputerSettingsConfig config = Settings(0, 7);
            Assert.Equal((int)LogOnType.Password, config.LogonType);
            // The stored value differs from the plain password, and GetAuthenticatePassword turns
            // it back into the password.
            Assert.NotEqual("s3cret", config.LogonData1);
            Assert.Equal("s3cret", GlobalMethods.GetAuthenticatePassword(config.LogonData1));
            string user = "", password = "";
            GlobalMethods.GetGroupCredentials(7, ref user, ref password, new ComputerSettingsConfigClass());
            Assert.Equal(@"corp\admin", user);
            Assert.Equal("s3cret", password);

            GlobalMethods.DeleteCredentials(7, 0, new ComputerSettingsConfigClass());
            // The sentinel values show that GetGroupCredentials leaves its ref arguments untouched
            // once the credentials are deleted.
            user = password = "unchanged";
            GlobalMethods.GetGroupCredentials(7, ref user, ref password, new ComputerSettingsConfigClass());
            // After the deletion the log-on type reads 0.
            Assert.Equal(0, Settings(0, 7).LogonType);
            Assert.Equal("unchanged", user);
        }

        [Fact]
        public void AKeyFileMakesTheCredentialsPrivateKeyOnes()
        {
            var credential = new CredentialClass { Username = "root", Password = "passphrase" };
            // Interactive is passed in, but the test expects the key file to turn the stored type
            // into PrivateKey, with the password kept as its passphrase.
            GlobalMethods.SetLogOnCredentials(12, 0, LogOnType.Interactive, credential, "/keys/id_rsa", new ComputerSettingsConfigClass(), null);

            ComputerSettingsConfig config = Settings(12, 0);
            Assert.Equal((int)LogOnType.PrivateKey, config.LogonType);
            Assert.Equal("/keys/id_rsa", config.LogonKeyFile);
            Assert.Equal("passphrase", GlobalMethods.GetAuthenticatePassword(config.LogonData1));
        }

        [Fact]
        public void AgentDeploymentProfileAndSchedulesAreKeptPerComputerOrGroup()
        {
            // A computer with no agent setting reads -1.
            Assert.Equal(-1, GlobalMethods.GetCRMIAgentStatus(3, 0, new ComputerSettingsConfigClass()));
            GlobalMethods.SetAgentStatusDetails(3, 0, (int)AgentStates.DLAG_DEPLOY_AGENT, new ComputerSettingsConfigClass(), false);
            GlobalMethods.SetComputerSettingsProfile(3, 0, "Full Scan", new ComputerSettingsConfigClass(), false);
            // After the deploy-agent state is set, the status is expected to read 1, and the
            // profile name comes back unchanged.
            Assert.Equal(1, GlobalMethods.GetCRMIAgentStatus(3, 0, new ComputerSettingsConfigClass()));
            Assert.Equal("Full Scan", GlobalMethods.GetComputerSettingsProfile(3, 0, new ComputerSettingsConfigClass()));
            // Computer 4 still reads -1, which shows the setting belongs to computer 3 only.
            Assert.Equal(-1, GlobalMethods.GetCRMIAgentStatus(4, 0, new ComputerSettingsConfigClass()));

            string text, parent;
            RecurrenceData schedule;
            // GetAgentReccurenceText returns false until a schedule has been stored for that
            // computer.
            Assert.False(GlobalMethods.GetAgentReccurenceText(3, 0, out text, out schedule, out parent, new ComputerSettingsConfigClass()));
            var agentScan = new RecurrenceData { Enabled = true, RecType = RecurrenceType.WEEKLY, Time = "13:30:00" };
            agentScan.Weekly.period = 1;
            agentScan.Weekly.days = "0100000";
            GlobalMethods.SetAgentScanRecurrenceDetails(3, 0, agentScan, new ComputerSettingsConfigClass(), false);
            Assert.True(GlobalMethods.GetAgentReccurenceText(3, 0, out text, out schedule, out parent, new ComputerSettingsConfigClass()));
            Assert.True(schedule.Enabled);
            Assert.Equal(RecurrenceType.WEEKLY, schedule.RecType);
            Assert.Equal("13:30:00", schedule.Time);
            Assert.Equal("", parent);

            var discovery = new RecurrenceData { Enabled = true, RecType = RecurrenceType.MONTHLY_EXACT_DAY, Time = "02:00:00" };
            discovery.MonthlyExactDay.day = 15;
            discovery.MonthlyExactDay.period = 2;
            // The discovery schedule is stored for group 9 and read back through the group getter,
            // with its exact day and period intact.
            GlobalMethods.SetNetworkDiscoveryRecurrenceDetails(9, discovery, new ComputerSettingsConfigClass(), true);
            Assert.True(GlobalMethods.GetNetworkDiscoveryDetailsGroup(9, out text, out schedule, out parent, new ComputerSettingsConfigClass()));
            Assert.Equal(RecurrenceType.MONTHLY_EXACT_DAY, schedule.RecType);
            Assert.Equal(15, schedule.MonthlyExactDay.day);
            Assert.Equal(2, schedule.MonthlyExactDay.period);
            // Group 10 has no schedule, so the getter returns false.
            Assert.False(GlobalMethods.GetNetworkDiscoveryDetailsGroup(10, out text, out schedule, out parent, new ComputerSettingsConfigClass()));
        }

        [Fact]
        public void AutoRemediationSettingsSavedForAComputerAreWhatItsDialogLoads()
        {
            var settings = new AutoRemediationSettings { AutoDeployPatches = true };
            settings.DeployOpt.WarnUser = dlgAutoRemediationSettings.IDN_WarnUser_AndWait;
            settings.DeployOpt.RebootAndShutdown = dlgAutoRemediationSettings.IDN_RSD_ShutDown;
            settings.DeployOpt.ThreadCount = 8;
            settings.DeployOpt.Data3 = @"corp\deployer";
            settings.DeployOpt.Data4 = "pw";
            GlobalMethods.SetAutoRemediationSettings(21, 0, settings, new ComputerSettingsConfigClass(), false);

            // The dialog loads the settings of computer 21 in its constructor.
            using (var dialog = new dlgAutoRemediationSettings(21, 0, null))
            {
                AutoRemediationSettings loaded = dialog.m_AutoremediationSettings;
                Assert.True(loaded.AutoDeployPatches);
                // Fields that were never set come back at their defaults.
                Assert.False(loaded.AutoDeployServicePacks);
                Assert.Equal(dlgAutoRemediationSettings.IDN_WarnUser_AndWait, loaded.DeployOpt.WarnUser);
                Assert.Equal(dlgAutoRemediationSettings.IDN_RSD_ShutDown, loaded.DeployOpt.RebootAndShutdown);
                Assert.Equal(8, loaded.DeployOpt.ThreadCount);
                // Timeout was never set, yet it comes back as 600, which is the value the loaded
                // options carry by default.
                Assert.Equal(600, loaded.DeployOpt.Timeout);
                Assert.Equal(@"corp\deployer", loaded.DeployOpt.Data3);
                Assert.Equal("pw", loaded.DeployOpt.Data4);
                // Loading alone does not mark the dialog as modified.
                Assert.False(dialog.Modified);
            }
            // Settings that deploy patches give an active status, while settings left at their
            // defaults give an inactive one.
            Assert.True(GlobalMethods.GetAutoRemediationStatus(21, 0, new ComputerSettingsConfigClass()));
            GlobalMethods.SetAutoRemediationSettings(22, 0, new AutoRemediationSettings(), new ComputerSettingsConfigClass(), false);
            Assert.False(GlobalMethods.GetAutoRemediationStatus(22, 0, new ComputerSettingsConfigClass()));
        }

        [Fact]
        public void DeploymentOptionsComeBackFromTheOptionsDialogUnchangedUntilEdited()
        {
            var options = new DeploymentOptions
            {
                WarnUser = dlgAutoRemediationSettings.IDN_WarnUser_AndWait,
                CustomShare = @"\\srv\deploy",
                RebootAndShutdown = dlgAutoRemediationSettings.IDN_RSD_UserReboot,
                DeleteFiles = false,
                ThreadCount = 7,
                Timeout = 900,
                Data3 = "deployer",
                Data4 = "pw",
                DeployWithOriginalNames = true
            };
            using (var dialog = new dlgConfigureAutoRemediationOptions(options))
            {
                Assert.False(dialog.Modified);
                // Copies the dialog's values back into m_DeployOptions; equality with the input
                // shows that an unedited round trip keeps every option.
                dialog.SetComputerRemediationOptions();
                Assert.Equal(options, dialog.m_DeployOptions);
            }
        }

        [Fact]
        public void NamesAddressesAndSubnetsAreCheckedBeforeTheyBecomeRules()
        {
            // Names made of letters and digits with inner hyphens, dots or underscores are
            // expected to pass.
            foreach (string name in new[] { "PC01", "web-01.corp.local", "SRV_2" })
                Assert.True(GlobalMethods.IsValidComputerName(name), name);
            // Expected to fail: an empty name, a leading or trailing hyphen, a space, a wildcard,
            // an address made only of numbers, and a trailing dot.
            foreach (string name in new[] { "", "-pc", "pc-", "a b", "pc*", "10.0.0.1", "x." })
                Assert.False(GlobalMethods.IsValidComputerName(name), name);

            // An address needs four parts, each no greater than 255.
            Assert.True(GlobalMethods.IsValidIP("192.168.1.20"));
            Assert.False(GlobalMethods.IsValidIP("192.168.1"));
            Assert.False(GlobalMethods.IsValidIP("300.1.1.1"));
            // IsValidInput is expected to accept either an address or a computer name.
            Assert.True(GlobalMethods.IsValidInput("10.1.2.3") && GlobalMethods.IsValidInput("pc7"));

            // A subnet needs a numeric address, a slash, and a prefix of at most 32.
            Assert.True(GlobalMethods.ValidCIDRSubnet("10.0.0.0/8"));
            Assert.False(GlobalMethods.ValidCIDRSubnet("10.0.0.0/33"));
            Assert.False(GlobalMethods.ValidCIDRSubnet("10.0.0.0"));
            Assert.False(GlobalMethods.ValidCIDRSubnet("pc/24"));
        }

        [Fact]
        public void CheckingChildrenOfTheCheckTreeMakesTheParentPartialThenChecked()
        {
            // In this tree, state image 0 is unchecked, 1 is checked and 2 is partial, as the
            // asserts below show.
            using (var tree = new CheckTreeView())
            {
                // Nodes start unchecked (state image 0), as the pickers add them.
                TreeNode parent = tree.Nodes.Add("corp");
                TreeNode first = parent.Nodes.Add("pc1");
                TreeNode second = parent.Nodes.Add("pc2");
                parent.StateImageIndex = first.StateImageIndex = second.StateImageIndex = 0;

                // With one of two children checked, the parent shows partial and is still not
                // Checked.
                first.Checked = true;
                Assert.Equal(2, parent.StateImageIndex);
                Assert.False(parent.Checked);

                // Once every child is checked, the parent becomes checked.
                second.Checked = true;
                Assert.Equal(1, parent.StateImageIndex);
                Assert.True(parent.Checked);

                // Unchecking the parent clears every child as well.
                parent.Checked = false;
                Assert.Equal(0, first.StateImageIndex);
                Assert.False(second.Checked);
            }
        }

        [Fact]
        public void ACustomTargetFileIsReadBackIntoRulesAndExceptions()
        {
            // The lines the welcome page writes for a custom scan target.
            string file = Path.Combine(folder, "servers.txt");
            Directory.CreateDirectory(folder);
            // The blank line is expected to be skipped; the bare address becomes an IP rule, and
            // lines starting with "-" become exceptions.
            File.WriteAllLines(file, new[] { "pc01", "10.0.0.5", "domain:corp", "ou:OU=Sales,DC=corp", "", "-file:skip.txt", "-pc02" });
            using (var dialog = new dlgCustomTargetProperties { FileName = file, Modify = true })
            {
                // With Modify set, showing the dialog reads the file into the rule and exception
                // lists.
                dialog.Show();
                Assert.Equal(new[] { RuleTypeIndexes.IDC_ComputerRule, RuleTypeIndexes.IDC_IPAddressRule, RuleTypeIndexes.IDC_DomainRule, RuleTypeIndexes.IDC_OURule },
                             dialog.listUsedRules.ConvertAll(r => r.RuleTypeIndex));
                Assert.Equal("OU=Sales,DC=corp", dialog.listUsedRules[3].RuleValue);
                Assert.Equal(new[] { "skip.txt", "pc02" }, dialog.listExceptRules.ConvertAll(r => r.RuleValue));
                // A prefixed exception line keeps its type, so "-file:" becomes a file-based
                // exception rule.
                Assert.Equal(RuleTypeIndexes.IDC_FileBased, dialog.listExceptRules[0].RuleTypeIndex);
                Assert.True(dialog.listExceptRules.TrueForAll(r => r.IsException));
                dialog.Close();
            }
        }

        [Fact]
        public void DialogsAreBuiltFromTheirResources()
        {
            // Each entry builds one dialog, so a failing constructor stops the test at that
            // dialog.
            Func<Form>[] dialogs =
            {
                () => new dlgComputerGroupProperties(1, 0, 0), () => new DlgComputerGroupProperties(1, 0, 0),
                () => new dlgSelectTargetNetwork(), () => new dlgDomainComputers(), () => new dlgTargetRuleProperties("", "", LogicalRuleType.Exception),
                () => new dlgAddGroupingAttribute(), () => new dlgAddDomain(), () => new dlgAliasName("servers"), () => new dlgStringValue(),
                () => new AddMoreComputersWizard(), () => new SyncADWizard(), () => new dlgThreadProgress(), () => new dlgCredentials()
            };
            // A client width above 0 shows that the layout from the resources was applied; the
            // type name in the message identifies a dialog that fails.
            foreach (Func<Form> make in dialogs)
                using (Form dialog = make())
                    Assert.True(dialog.ClientSize.Width > 0, dialog.GetType().Name);
        }
    }
}
