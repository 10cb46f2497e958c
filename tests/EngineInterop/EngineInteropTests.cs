/*
 * Drives the engine's COM configuration objects, the native string API through LsapiDotnet, and
 * the two checks exported by the licence DLL. The constructor points the static
 * ConfigStore.DataFolder at a new temporary folder, and Dispose deletes it. The "EngineData"
 * collection keeps these tests from running in parallel with other tests in that collection. The
 * password test replays how credentials are stored and how the close path blanks the password. It
 * checks that a fresh object still sees the old password before SaveUpdates and the blank one
 * after reconnecting.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using CRMIMODULELib;
using LsapiDotnet;
using Xunit;

namespace Tests.EngineInterop
{
    /// <summary>
    /// The engine's configuration objects as the console uses them, the product's string API
    /// through LsapiDotnet, and the licence check. The engine's storage goes to a folder of its own.
    /// </summary>
    [Collection("EngineData")]
    public class EngineInteropTests : IDisposable
    {
        /// <summary>
        /// Passed to every Connect and SaveUpdates call, so each object opens the same store.
        /// </summary>
        const string Key = "00000000-0000-0000-0000-000000000000";
        readonly string folder = Path.Combine(Path.GetTempPath(), "engine-" + Guid.NewGuid().ToString("N"));

        public EngineInteropTests()
        {
            // Static setting, so it affects every engine object created afterwards.
            ConfigStore.DataFolder = folder;
        }

        public void Dispose()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        /// <summary>
        /// Maps the exports CheckData and CheckData2 to descriptive names, with the stdcall
        /// convention.
        /// </summary>
        [DllImport("lnsslicense.dll", EntryPoint = "CheckData", CallingConvention = CallingConvention.StdCall)]
        static extern int GetLicenseStatus();

        [DllImport("lnsslicense.dll", EntryPoint = "CheckData2", CallingConvention = CallingConvention.StdCall)]
        static extern int GetIPsAllowedByLicense();

        [Fact]
        public void ConsoleClearsTheStoredPasswordOnCloseUnlessCredentialsAreKept()
        {
            // Stored the way the credentials page (077) stores them.
            PasswordStorageConfig store = new PasswordStorageConfigClass();
            store.Connect(Key);
            // Add hands back an id, and the Password option stores that id, not the secret.
            store.Add("secret", out string id);
            store.SaveUpdates(Key);
            OptionConfig options = new OptionConfigClass();
            options.ConnectToSnapshot("");
            options.SetString("Password", id);
            options.SetString("SaveCredentials", "0");
            options.DisconnectSnapshot();

            // What LANguardInitializer does when the main form closes.
            OptionConfig optCfg = new OptionConfigClass();
            optCfg.ConnectToSnapshot("");
            optCfg.GetString("SaveCredentials", out string saveCredentials);
            optCfg.GetString("Password", out string passwordId);
            PasswordStorageConfig passwordDll = new PasswordStorageConfigClass();
            passwordDll.Connect(Key);
            passwordDll.LogonType = 0;
            // The password behind the stored id is blanked, but only in this connected object
            // until SaveUpdates.
            passwordDll.Modify(passwordId, "");
            string beforeSave;
            // A fresh object, read before the save, is expected to still return "secret".
            new PasswordStorageConfigClass().Get(id, out beforeSave);
            passwordDll.SaveUpdates(Key);
            optCfg.DisconnectSnapshot();

            PasswordStorageConfig reconnected = new PasswordStorageConfigClass();
            reconnected.Connect(Key);
            // After SaveUpdates, a reconnected object reads the blank password.
            reconnected.Get(id, out string afterSave);
            Assert.Equal("0", saveCredentials);
            Assert.Equal("secret", beforeSave);
            Assert.Equal("", afterSave);
        }

        [Fact]
        public void QuickStartReadsTheDatabaseAndStartupOptionAsStored()
        {
            DbConfig db = new DbConfigClass();
            db.DataBaseType = (int)enumSQLDatabaseTypes.enumSQLServerType;
            db.SqlServer = "dbhost";
            // An unsaved change is not visible to a new DbConfig object.
            Assert.Equal("", new DbConfigClass().SqlServer);
            db.SaveUpdates(Key);
            // The option is read back through a separate ScannerConfig instance.
            new ScannerConfigClass().SetOption("NewScanAtStartup", "1");

            // As DQuickStart.UpdateDialog and ShowQSW read them.
            DbConfigClass dbConfig = new DbConfigClass();
            string buf = "";
            new ScannerConfigClass().GetOption("NewScanAtStartup", ref buf);
            Assert.Equal((int)enumSQLDatabaseTypes.enumSQLServerType, dbConfig.DataBaseType);
            // The stored server name is compared after Trim.
            Assert.Equal("dbhost", dbConfig.SqlServer.Trim());
            Assert.Equal("1", buf);
        }

        [Fact]
        public void BrandingAndModuleStringsComeFromTheNativeStringApi()
        {
            var mainApp = new LoadStringsLsapi();
            mainApp.Initialize("MainApp");
            var reporter = new LoadStringsLsapi();
            reporter.Initialize("Reporter");

            Assert.Equal(@"SOFTWARE\Security", BrandingLsapi.LoadBrandingString(BrandingConstants.BC_STR_MACHINE));
            // The PRODUCTNAME_SHORT constant and the PRODUCT_NAME_SHORT index must give the same
            // string.
            Assert.Equal(BrandingLsapi.LoadBrandingString(BrandingLsapi.PRODUCTNAME_SHORT),
                BrandingLsapi.LoadBrandingString((uint)BrandingStrIndex.PRODUCT_NAME_SHORT));
            Assert.Equal("", BrandingLsapi.LoadBrandingString(BrandingLsapi.INSTALLATION_ID));
            Assert.Equal("Initializing...", mainApp.LoadStringFromLSAPI("IDS_LoadInitializing"));
            // Strings are looked up per module, so the same id gives text for MainApp and "" for
            // Reporter.
            Assert.Equal("", reporter.LoadStringFromLSAPI("IDS_LoadInitializing"));
            Assert.Equal("Domain {0}", reporter.LoadStringFromLSAPI("IDS_DomainFormatted"));
        }

        [Fact]
        public void LicenceCheckRefuses()
        {
            // Expects a non-zero status and no allowed IPs.
            Assert.NotEqual(0, GetLicenseStatus());
            Assert.Equal(0, GetIPsAllowedByLicense());
        }
    }
}
