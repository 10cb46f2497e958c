using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;
using CrmiModuleLib;
using ManagedCoreOP;
using ManagedCoreOP.Utils.ModulesCommunication;
using Xunit;

namespace Tests.ManagedCoreOP
{
    /// <summary>
    /// 058's own logic: the licence check through the engine and modlop stand-ins, the messages
    /// console modules send each other, help links from the engine's topic table, and SHA-1.
    /// </summary>
    [Collection("EngineData")]
    public class ManagedCoreOPTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "managedcoreop-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        [Fact]
        public void LicenceCheckReportsExpiredWhenTheLicenceDllRefusesTheKey()
        {
            // The Home page (116) greys its tiles on this answer; the stand-ins refuse every key.
            Assert.Equal(LicenseType.PRODUCT_EXPIRED, Licensing.CheckLicense());
        }

        [Fact]
        public void ModuleMessageBuiltBySenderIsReadBackByReceiver()
        {
            // Built as the Home page sends a changed default profile to the scanner module.
            var sent = new moduleType
            {
                call = new callType
                {
                    caller = "idHome",
                    module = "SecurityScannerUI",
                    method = "ChangedDefaultProfile",
                    run_in_background = "0",
                    @params = new[] { new paramType { name = "ProfileName", ID = "1", value = "Full Scan" } }
                }
            };
            string xml = sent.Save();

            XElement call = XDocument.Parse(xml).Root.Element("call");
            Assert.Equal("module", XDocument.Parse(xml).Root.Name.LocalName);
            Assert.Equal("ChangedDefaultProfile", (string)call.Attribute("method"));
            Assert.Equal("Full Scan", (string)call.Element("params").Element("param").Attribute("value"));

            moduleType received = moduleType.Load(xml);
            Assert.Equal("SecurityScannerUI", received.call.module);
            Assert.Equal("0", received.call.run_in_background);
            Assert.Equal("ProfileName", received.call.@params.Single().name);
            Assert.Null(received.action);
        }

        [Fact]
        public void ModuleMessageThatIsNotXmlIsRejected()
        {
            // The receiving page logs this and does nothing.
            Assert.Throws<InvalidOperationException>(() => moduleType.Load("CustomScanDialog"));
        }

        [Fact]
        public void HelpLinkIsTheTrimmedTopicOfAKnownHelpFileOnly()
        {
            Directory.CreateDirectory(folder);
            new XDocument(new XElement("engineconfig",
                Item("IDH_Scan", "file", " http "), Item("IDH_Scan", "topic", " https://help.example/scan.htm "),
                Item("IDH_NoFile", "file", " "), Item("IDH_NoFile", "topic", "scan.htm"))).Save(Path.Combine(folder, "helptopics.xml"));
            ConfigStore.DataFolder = folder;

            Assert.Equal("https://help.example/scan.htm", HelpLauncher.GetFullLink("IDH_Scan"));
            Assert.Equal(string.Empty, HelpLauncher.GetFullLink("IDH_NoFile"));
        }

        static XElement Item(string topic, string field, string value)
        {
            return new XElement("item", new XElement("k", topic), new XElement("k", field), new XElement("v", value));
        }

        [Fact]
        public void Sha1IsLowercaseHexOfTheWindows1252Bytes()
        {
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", HashCalculator.GetSha1("abc"));

            // "é" is the single byte 0xE9 in code page 1252; a character outside it hashes as '?'.
            using (SHA1 sha1 = SHA1.Create())
            {
                string e9 = string.Concat(sha1.ComputeHash(new byte[] { 0xE9 }).Select(b => b.ToString("x2")));
                Assert.Equal(e9, HashCalculator.GetSha1("\u00e9"));
            }
            Assert.Equal(HashCalculator.GetSha1("?"), HashCalculator.GetSha1("\u4e2d"));
        }
    }
}
