using System;
using System.ComponentModel;
using System.Linq;
using CrmiModuleLib;
using PatchAutodownloadOptionsUI;
using Xunit;

namespace Tests.PatchAutodownloadOptionsUI
{
    // The selection is kept by the engine's configuration object; each test starts with none.
    [Collection("patchautodownload")]
    public class PatchAutodownloadOptionsUITests : IDisposable
    {
        public PatchAutodownloadOptionsUITests() => Dispose();

        public void Dispose()
        {
            var config = new PatchAutodownloadOptionsConfigClass();
            config.DeleteAllItems();
            config.OptionsModified = false;
            config.SaveUpdates();
        }

        // Load reads the patch database through OleDb, which Mono does not implement (its
        // connection object even aborts the runtime when finalized), so the tree is built here as
        // Load builds it and only the saved selection is read back.
        [Fact]
        public void Save_StoresCheckedProductsAndMarksOptionsModified()
        {
            var manager = new Manager
            {
                AutoDownloadProducts = new BindingList<AutoDownloadItem>(),
                TreeListDataSource = new BindingList<DataSourceTreeItem>
                {
                    new DataSourceTreeItem(1, 0, "Adobe", "", "", "", false),
                    new DataSourceTreeItem(2, 1, "Reader", "Adobe", "", "en;de", true),
                    new DataSourceTreeItem(3, 1, "Flash", "Adobe", "", "", false),
                }
            };
            Assert.Equal(1, manager.CheckedItemsCount);

            manager.Save();

            Assert.True(new PatchAutodownloadOptionsConfigClass().OptionsModified);
            var saved = Assert.Single(new Manager().RetrieveXmlInfo());
            Assert.Equal(new[] { "Reader", "Adobe", "", "en;de" }, new[] { saved.Product, saved.Vendor, saved.Version, saved.DownloadLanguages });
        }

        // A Microsoft entry with a blank product would end the walk; it is read and the walk goes on.
        [Fact]
        public void RetrieveXmlInfo_ReadsPastBlankMicrosoftProduct()
        {
            var config = new PatchAutodownloadOptionsConfigClass();
            config.AddApplication("Office", "microsoft", "2016", "en");
            config.AddApplication("", "Microsoft", "", "en");
            config.AddApplication("Reader", "Adobe", "", "de");
            config.SaveUpdates();

            Assert.Equal(new[] { "Office", "", "Reader" }, new Manager().RetrieveXmlInfo().Select(i => i.Product).ToArray());
        }
    }
}
