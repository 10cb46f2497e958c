/*
 * Checks the names, versions, registry key, service names and folders that the branding returns,
 * and the product directories that NonConfigurableProductDirectory resolves and creates. Folder
 * values are expected to equal the folder of the assembly that holds IBranding, ending in a
 * directory separator.
 */
using System.IO;
using Branding;
using Xunit;

namespace Tests.Branding
{
    public class BrandingTests
    {
        /// <summary>
        /// The directory of the branding assembly with a trailing separator, in the same form that
        /// DataDir and Base are returned.
        /// </summary>
        private static readonly string productFolder = Path.GetDirectoryName(typeof(IBranding).Assembly.Location) + Path.DirectorySeparatorChar;

        [Fact]
        public void BrandingAnswersNamesVersionsKeysServicesAndFolders()
        {
            IBranding branding = BrandingFactory.Make();

            Assert.Equal("Security", branding.GetString(BrandingID.ProductName));
            Assert.Equal("security", branding.GetString(BrandingID.PRODUCT_UNIXNAME));
            Assert.Equal("12", branding.GetString(BrandingID.ProductVersion));
            Assert.Equal("0", branding.GetString(BrandingID.ProductVersionFix));
            Assert.Equal("1033", branding.GetString(BrandingID.InstallLanguageID));
            Assert.Equal(@"SOFTWARE\Security\", branding.GetString(BrandingID.BaseRegistryKey));
            Assert.Equal("landetro_sellalia12_updatewinservice", branding.GetString(BrandingID.UpdateServiceDisplayName));
            Assert.Equal("landetro_sellalia12_winservice", branding.GetString(BrandingID.CentralManagementService));
            Assert.Equal(productFolder, branding.GetString(BrandingID.DataDir));
            Assert.Equal(productFolder, branding.GetString(BrandingID.ProjectNamePrefix));
            // Not the scanner product, so logging goes through log4net.
            Assert.NotEqual(ProductType.Larc, branding.GetProductType());
        }

        [Fact]
        public void ProductDirectoriesAreCreatedAndSharedBetweenWriterAndReader()
        {
            var directory = new NonConfigurableProductDirectory();
            // Fetched before the Exists check below, because resolving the inbox also creates its
            // directory.
            string inbox = directory.Get(NonConfigurableProductDirectoryID.DataCentralizationInbox);

            Assert.Equal(productFolder, directory.Get(NonConfigurableProductDirectoryID.Base));
            Assert.Equal(productFolder + "DataCentralization" + Path.DirectorySeparatorChar, inbox);
            Assert.True(Directory.Exists(inbox));
            // The inbox and CENTRAL_PRIVATE resolve to the same path, so both sides read and write
            // one folder.
            Assert.Equal(inbox, directory.Get(NonConfigurableProductDirectoryID.CENTRAL_PRIVATE));
            Assert.Equal(directory.Get(NonConfigurableProductDirectoryID.DataDirectory), directory.Get(NonConfigurableProductDirectoryID.MachineData));
            Assert.Equal(directory.Get(NonConfigurableProductDirectoryID.DataFolder), directory.Get(NonConfigurableProductDirectoryID.CMOP));
        }
    }
}
