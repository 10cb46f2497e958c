/*
 * Tests the security-center reader in two ways. Its non-public Main is invoked by reflection with
 * console output captured. Its result building runs through SecurityCenterReaderFunctions, given a
 * Wmi subclass that answers queries from in-memory rows and a Firewall subclass that plays
 * firewall manager, policy and profile at once. RunSecurityCheck writes the Data it builds to an
 * XML file whose Products, Errors and LogEntries are asserted, while ReadSecurityCenter returns
 * that Data directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Win32;
using NetFwTypeLib;
using SecurityCenterReader;
using SecurityCenterReader.NetCfg;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Xml;
using Xunit;

namespace Tests.SecurityCenterReader
{
    /// <summary>
    /// Tests in this collection never run in parallel; they redirect Console.Out, write under the
    /// local-machine registry hive and reuse one temp directory.
    /// </summary>
    [CollectionDefinition("SecurityCenterReader", DisableParallelization = true)]
    public class SecurityCenterReaderCollection { }

    // Main runs on this host (no WMI, no firewall COM). The result building runs through the
    // program's own search and firewall classes, with WMI rows and a firewall made here.
    [Collection("SecurityCenterReader")]
    public class SecurityCenterReaderTests
    {
        /// <summary>
        /// This key is created with a version and an install path for the browser product
        /// assertion, and deleted again once the check has run.
        /// </summary>
        private const string IeKey = @"SOFTWARE\Microsoft\Internet Explorer";
        /// <summary>
        /// CreateDirectory returns the existing directory if there is one, so files from earlier
        /// runs can remain; the Main test deletes its output file before running.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "securitycenterreader-tests")).FullName;

        // Answers WMI queries with the rows given per class, as the real query hands them on.
        private class Wmi : WMISecurityCenterSearch
        {
            /// <summary>
            /// Keyed by WMI class name; each NameValueCollection holds one instance's property
            /// names and values.
            /// </summary>
            public readonly Dictionary<string, List<NameValueCollection>> Rows = new Dictionary<string, List<NameValueCollection>>();
            public override string GetWmiNamespace() => "SecurityCenter2";
            public override string GetWmiSecurityNamespace() => @"CIMV2\Security\MicrosoftVolumeEncryption";
            /// <summary>
            /// The namespace is ignored, and a class with no rows returns null rather than an empty
            /// list.
            /// </summary>
            public override IList<NameValueCollection> QueryWMI(string nameSpaceWMI, string className, Data securityCenterResult)
                => Rows.TryGetValue(className, out var rows) ? rows : null;
            /// <summary>
            /// nameValues alternates name and value, so it needs an even count; rows for a class
            /// keep the order they were added in.
            /// </summary>
            public void Add(string className, params string[] nameValues)
            {
                var row = new NameValueCollection();
                for (int i = 0; i < nameValues.Length; i += 2) row.Add(nameValues[i], nameValues[i + 1]);
                if (!Rows.ContainsKey(className)) Rows[className] = new List<NameValueCollection>();
                Rows[className].Add(row);
            }
        }

        /// <summary>
        /// One object serves as manager, local policy and current profile, so the chain
        /// LocalPolicy.CurrentProfile.FirewallEnabled ends at Enabled.
        /// </summary>
        private class Firewall : NetCfgFirewallChecker, INetFwMgr, INetFwPolicy, INetFwProfile
        {
            public bool? Enabled;
            /// <summary>
            /// With Enabled unset no manager is returned, which drives the NetCfg failure path
            /// later in the Defender test.
            /// </summary>
            public override INetFwMgr GetNetFwMgr(Data securityCenterResult) => Enabled.HasValue ? this : null;
            public INetFwPolicy LocalPolicy => this;
            public INetFwProfile CurrentProfile => this;
            public bool FirewallEnabled => Enabled.Value;
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter around the reflective call and restores it in
        /// finally, so a throwing Main does not leave the console redirected.
        /// </summary>
        private static string Main(params string[] args)
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            Console.SetOut(output);
            try { typeof(global::SecurityCenterReader.SecurityCenterReader).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args }); }
            finally { Console.SetOut(oldOut); }
            return output.ToString();
        }

        [Fact]
        public void MainWritesTheReportWithItsFailuresAndReportsARepeatedArgument()
        {
            string file = Path.Combine(dir, "main.xml");
            File.Delete(file);
            // The config path points at a file that does not exist. The run therefore records a
            // parse error for the additional-application config, and a log entry for the missing
            // firewall product.
            Main("--OutFilePath=" + file, "--CfgFilePath=" + Path.Combine(dir, "none.xml"));
            XElement root = XElement.Load(file);
            Assert.Contains(root.Element("Errors").Elements("Message"), m => m.Value.StartsWith("Cannot parse the file toolcfg_additionalapplication.xml"));
            Assert.Contains("No Firewall product", root.Element("LogEntries").Elements("LogEntry").Select(e => e.Value));

            File.Delete(file);
            // Passing --OutFilePath twice makes argument parsing fail with a duplicate-key message
            // on the console, and no report file is written.
            Assert.Contains("An item with the same key has already been added", Main("--OutFilePath=" + file, "--OutFilePath=" + file));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ProductsAreMergedByNameTypedByConfigAndWrittenWithDisksAndBrowser()
        {
            // The config gives products whose DisplayName matches the regex the IFirewall
            // interface, which is why the merged product gains an IFirewall section.
            string cfg = Path.Combine(dir, "toolcfg_additionalapplication.xml"), file = Path.Combine(dir, "report.xml");
            File.WriteAllText(cfg, "<Products><Product><IsInstalled><DisplayName>^contoso</DisplayName></IsInstalled>"
                + "<Interfaces><Interface>IFirewall</Interface></Interfaces></Product></Products>");
            var wmi = new Wmi();
            // The antivirus and antispyware rows share one displayName, so they merge into a
            // single product with both sections. The timestamp comes back as yyyy/MM/dd HH:mm:ss,
            // and the reporting exe path as InstallDir.
            wmi.Add("AntiVirusProduct", "displayName", "Contoso Suite", "productState", "397568", "timestamp", "2024-01-02 03:04:05",
                "pathToSignedReportingExe", @"C:\Contoso\report.exe");
            wmi.Add("AntiSpywareProduct", "displayName", "Contoso Suite", "productState", "528384");
            // Two encrypted-volume rows become one disk-encryption product with one Location per
            // drive. D: has no EncryptionMethod, so its EncryptionAlgorithm element is empty.
            wmi.Add("Win32_EncryptableVolume", "DriveLetter", "C:", "ProtectionStatus", "1", "EncryptionMethod", "6");
            wmi.Add("Win32_EncryptableVolume", "DriveLetter", "D:", "ProtectionStatus", "0");
            var functions = new SecurityCenterReaderFunctions(new Firewall(), wmi);
            // ConfigurationFile is non-public, so reflection points this instance at the config
            // written above.
            typeof(SecurityCenterReaderFunctions).GetField("ConfigurationFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(functions, cfg);
            // These registry values feed the browser product's Version and InstallDir; the subtree
            // is removed in finally even if the check throws.
            using (RegistryKey ie = Registry.LocalMachine.CreateSubKey(IeKey))
            {
                ie.SetValue("Version", "9.11.1");
                ie.CreateSubKey("Main").SetValue("x86AppPath", @"C:\Program Files\Internet Explorer\iexplore.exe");
            }
            try { SecurityCenterReaderFunctions.RunSecurityCheck(functions, file); }
            finally { Registry.LocalMachine.DeleteSubKeyTree(IeKey); }

            // Each product's ID element is removed before comparing, so the expected strings do
            // not depend on it. Products are compared in document order, without formatting
            // whitespace.
            var products = XElement.Load(file).Element("Products").Elements("Product").Select(p => { p.Element("ID").Remove(); return p.ToString(SaveOptions.DisableFormatting); }).ToList();
            Assert.Equal(new[]
            {
                @"<Product><Names><Name>Contoso Suite</Name></Names><GetInstallDir><InstallDir>C:\Contoso\report.exe</InstallDir></GetInstallDir>"
                + "<IFirewall><IsFirewallEnabled>1</IsFirewallEnabled></IFirewall><IAntivirus><CheckRTP>1</CheckRTP><GetDataFileTime>2024/01/02 03:04:05</GetDataFileTime></IAntivirus>"
                + "<IAntispyware><IsAntispyFileSystemProtectionStatusEnforced>1</IsAntispyFileSystemProtectionStatusEnforced><GetDataFileTime>2024/01/02 03:04:05</GetDataFileTime></IAntispyware></Product>",
                "<Product><VendorNames><VendorName>Microsoft Corporation</VendorName></VendorNames><Names><Name>BitLocker Drive Encryption</Name></Names><IHdEncryption>"
                + "<DiskEncryptionProductType><Type>physical</Type><Type>logical</Type></DiskEncryptionProductType><GetEncryptedLocations>"
                + "<Location><Name>C:</Name><EncryptionAlgorithm><Name>XTS_AES_128</Name><KeyLength>256</KeyLength></EncryptionAlgorithm><EncryptionState>2</EncryptionState></Location>"
                + "<Location><Name>D:</Name><EncryptionAlgorithm /><EncryptionState>0</EncryptionState></Location></GetEncryptedLocations>"
                + "<GetSupportedEncryptionAlgorithms>"
                + string.Concat(new[] { "AES_128_WITH_DIFFUSER", "AES_256_WITH_DIFFUSER", "AES_128", "AES_256", "HARDWARE_ENCRYPTION", "XTS_AES_128", "XTS_AES_256" }.Select(a => "<Algorithm><Name>" + a + "</Name></Algorithm>"))
                + "</GetSupportedEncryptionAlgorithms></IHdEncryption></Product>",
                @"<Product><Version>9.11.1</Version><VendorNames><VendorName>Microsoft Corporation</VendorName></VendorNames><Names><Name>Internet Explorer</Name></Names>"
                + @"<GetInstallDir><InstallDir>C:\Program Files\Internet Explorer\iexplore.exe</InstallDir></GetInstallDir><IWebBrowser><IsCertCompliant>-1</IsCertCompliant></IWebBrowser></Product>"
            }, products);
        }

        [Fact]
        public void DefenderIsReportedOnceAndTheFirewallFallsBackToNetCfg()
        {
            var wmi = new Wmi();
            wmi.Add("MSFT_MpComputerStatus", "AMProductVersion", "4.18.1", "AntivirusEnabled", "True", "RealTimeProtectionEnabled", "False", "AntispywareEnabled", "False");
            wmi.Add("MSFT_MpThreat", "TypeID", "0");
            wmi.Add("MSFT_MpThreat", "TypeID", "2");
            // No config file is set here, so the single error recorded is the parse failure.
            Data data = new SecurityCenterReaderFunctions(new Firewall { Enabled = false }, wmi).ReadSecurityCenter();

            Assert.StartsWith("Cannot parse the file toolcfg_additionalapplication.xml", data.Errors.Single());
            // With Enabled false, the NetCfg fallback reports a firewall product whose
            // IsFirewallEnabled is 0.
            Assert.Equal(0, data.Products.Single(p => p.Names[0] == "Windows Firewall").Firewall.IsFirewallEnabled);
            Product defender = data.Products.Single(p => p.Names[0] == "Windows Defender");
            Assert.Equal(new object[] { "4.18.1", true, 0, false }, new object[] { defender.Version, defender.Antivirus.Enabled, defender.Antivirus.CheckRTP, defender.Antispyware.Enabled });
            // Each MSFT_MpThreat row becomes one threat carrying its TypeID, in row order.
            Assert.Equal(new[] { 0, 2 }, defender.Antivirus.ThreadLog.Threat.Select(t => t.ThreadType));
            // Skip(1) drops the first matching log entry, so only the later ones are compared, in
            // order.
            Assert.Equal(new[] { "Active Firewall not found by NetCfg", "Firewall is OFF", "AntiVirus is ON", "AntiSpyWare is OFF" },
                data.LogEntries.Where(e => e.Contains(" is O") || e.Contains("by NetCfg")).Skip(1));

            // Named by the security center: its entry takes the Defender data and no second one is added;
            // with no firewall manager the NetCfg check only logs its failure.
            wmi.Add("AntiVirusProduct", "displayName", "Windows Defender", "productState", "397312");
            data = new SecurityCenterReaderFunctions(new Firewall(), wmi).ReadSecurityCenter();
            defender = data.Products.Single(p => p.Names.Contains("Windows Defender"));
            Assert.Equal(new object[] { "4.18.1", true }, new object[] { defender.Version, defender.Antivirus.Enabled });
            Assert.Contains("Checking Firewall Status by NetCfg failed.", data.LogEntries);
            // No product carries a Firewall section at all, not even one from NetCfg.
            Assert.DoesNotContain(data.Products, p => p.Firewall != null);
        }
    }
}
