/*
 * Tests the software categories manager through its store and its forms. CategoriesManager loads
 * 17 built-in categories merged with the edits kept in a store file, and each add, move, rename or
 * delete writes to that file; the tests confirm this by loading a fresh manager from it. The
 * dialogs are filled in through their controls and closed with OK, after which the changes are
 * found saved, while ValidateData is called directly to check refusals. The page tests build
 * ManagerMainForm, wait for its load and read control state through reflection; they use the
 * default store, so the last test removes what it added.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using SoftwareCategoriesManager;
using Scm = global::SoftwareCategoriesManager.Utils;
using Xunit;

namespace Tests.SoftwareCategoriesManager
{
    /// <summary>
    /// 030's categories store (the engine stand-in's file, here an alternate storage file per test),
    /// its add/edit dialogs and its page (dialogs and page under Xvfb).
    /// </summary>
    public class SoftwareCategoriesManagerTests : IDisposable
    {
        /// <summary>
        /// A fresh file name per test instance keeps tests from seeing each other's edits; Dispose
        /// deletes it.
        /// </summary>
        readonly string store = Path.Combine(Path.GetTempPath(), "softwarecategories-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() => File.Delete(store);

        /// <summary>
        /// Every call builds a new manager from the file, so assertions see only what was
        /// persisted.
        /// </summary>
        CategoriesManager Loaded()
        {
            var manager = new CategoriesManager();
            manager.Load(store);
            return manager;
        }

        static SoftwareCategory Named(CategoriesManager m, string name) => m.Categories.Single(c => c.Name == name);

        /// <summary>
        /// Shows the form, then closes it with DialogResult OK, as if the user had confirmed.
        /// </summary>
        static void CloseWithOk(Form form)
        {
            form.Show();
            form.DialogResult = DialogResult.OK;
            form.Close();
        }

        [Fact]
        public void EditsAreStoredAndMergedIntoTheBuiltInCategoriesOnLoad()
        {
            var manager = Loaded();
            // An empty store yields only the built-in categories, 17 of them with IsDefault 1.
            Assert.Equal(17, manager.Categories.Count(c => c.IsDefault == 1));
            var games = new SoftwareCategory("Games");
            // The in-memory list and the store are separate steps: Categories.Add and AddCategory
            // are both called.
            manager.Categories.Add(games);
            manager.AddCategory(games);
            manager.AddSoftware(new Software("Steam", LookupOperatorType.Contains, "Valve", LookupOperatorType.Equals, Scm.StateType.New), games);
            manager.AddSoftware(new Software("Defender", "Microsoft"), Named(manager, "Antivirus"));

            var reloaded = Loaded();
            // The 17 built-ins plus Games.
            Assert.Equal(18, reloaded.Categories.Count);
            var steam = Assert.Single(Named(reloaded, "Games").SoftwaresList);
            // The New state given when adding comes back as NA after reload.
            Assert.Equal(("Steam", LookupOperatorType.Contains, "Valve", Scm.StateType.NA), (steam.Name, steam.NameMatchOperator, steam.Publisher, steam.State));
            // A category that is not built in loads as Custom.
            Assert.Equal(Scm.SoftwareType.Custom, Named(reloaded, "Games").Type);
            Assert.Equal("Defender", Assert.Single(Named(reloaded, "Antivirus").SoftwaresList).Name);
        }

        [Fact]
        public void RenameMoveAndDeleteReachTheStore()
        {
            var manager = Loaded();
            var games = new SoftwareCategory("Games");
            manager.Categories.Add(games);
            manager.AddCategory(games);
            var steam = new Software("Steam", "Valve");
            manager.AddSoftware(steam, games);
            manager.AddSoftware(new Software("Skype", "Microsoft"), games);

            // The edit goes on a clone, and SaveCategoryChanges gets the original and the edited
            // copy; after reload only the new name exists.
            var renamed = (SoftwareCategory)games.Clone();
            renamed.Name = renamed.DisplayName = "Gaming";
            manager.SaveCategoryChanges(games, renamed);
            manager.MoveSoftware(steam, games, Named(manager, "Web Browser"));
            // After the move Skype is the only application left in games, so Single picks it.
            manager.DeleteSoftware(games, games.SoftwaresList.Single());

            var reloaded = Loaded();
            Assert.Empty(Named(reloaded, "Gaming").SoftwaresList);
            Assert.DoesNotContain(reloaded.Categories, c => c.Name == "Games");
            Assert.Equal("Steam", Assert.Single(Named(reloaded, "Web Browser").SoftwaresList).Name);

            reloaded.DeleteCategory(Named(reloaded, "Gaming"));
            // Deleting the now-empty custom category brings the stored count back to the 17
            // built-ins.
            Assert.Equal(17, Loaded().Categories.Count);
        }

        // An edit renames the application in every category still ticked and removes it from the
        // unticked ones; a newly ticked category gets it.
        [Fact]
        public void SoftwareDialogSavesTheEditAcrossCategories()
        {
            var manager = Loaded();
            var im = Named(manager, "Instant Messenger");
            var vpn = Named(manager, "VPN Client");
            var skype = new Software("Skype", "Microsoft");
            manager.AddSoftware(skype, im);
            manager.AddSoftware((Software)skype.Clone(), vpn);

            // Init ticks every category that already holds the application, here both Instant
            // Messenger and VPN Client.
            using (var dialog = new AddSoftwareForm { Manager = manager, Software = skype, Category = im })
            {
                dialog.Init();
                Assert.Equal(new[] { im, vpn }, dialog.lstCategories.CheckedItems.Cast<SoftwareCategory>().OrderBy(c => c.Name));
                // The surrounding spaces are trimmed on save, as the stored name shows.
                dialog.txtName.Text = " Skype for Business ";
                // Index 1 is stored as LookupOperatorType.Contains.
                dialog.cmbNameOperator.SelectedIndex = 1;
                dialog.lstCategories.SetItemChecked(dialog.lstCategories.Items.IndexOf(vpn), false);
                dialog.lstCategories.SetItemChecked(dialog.lstCategories.Items.IndexOf(Named(manager, "Backup")), true);
                CloseWithOk(dialog);
            }

            var reloaded = Loaded();
            var stored = Assert.Single(Named(reloaded, "Instant Messenger").SoftwaresList);
            Assert.Equal(("Skype for Business", LookupOperatorType.Contains), (stored.Name, stored.NameMatchOperator));
            Assert.Equal("Skype for Business", Assert.Single(Named(reloaded, "Backup").SoftwaresList).Name);
            Assert.Empty(Named(reloaded, "VPN Client").SoftwaresList);
        }

        [Fact]
        public void DialogsRefuseBlankOrTakenNamesAndNoCategory()
        {
            var manager = Loaded();
            using (var dialog = new AddCategoryForm { Manager = manager })
            {
                // With no name typed yet, validation reports an invalid category name.
                Assert.Equal(Scm.ValidationError.InvalidCategoryName, dialog.ValidateData());
                // Names are compared ignoring case, so antivirus clashes with the built-in
                // Antivirus.
                dialog.Controls.OfType<TextBox>().Single().Text = "antivirus";
                Assert.Equal(Scm.ValidationError.AlreadyExist, dialog.ValidateData());
                dialog.Controls.OfType<TextBox>().Single().Text = "Games";
                CloseWithOk(dialog);
                // A new category is the last one of the manager, not yet stored.
                Assert.Same(dialog.Category, manager.Categories.Last());
                Assert.Equal(Scm.StateType.New, dialog.Category.State);
            }
            // A clone of an existing category keeps its own name without clashing with itself.
            using (var rename = new AddCategoryForm { Manager = manager, Category = (SoftwareCategory)Named(manager, "Games").Clone() })
                Assert.Equal(Scm.ValidationError.Success, rename.ValidateData());

            // A blank name is refused first; once a name is given, having no ticked category gives
            // InvalidCategoryName.
            using (var dialog = new AddSoftwareForm { Manager = manager, Software = new Software(" ", "") })
            {
                dialog.Init();
                Assert.Equal(Scm.ValidationError.InvalidApplicationName, dialog.ValidateData());
                dialog.txtName.Text = "Steam";
                Assert.Equal(Scm.ValidationError.InvalidCategoryName, dialog.ValidateData());
            }
        }

        // The page loads the default store on its worker and lists the categories, in bold as roots.
        [Fact]
        public void PageListsTheCategoriesOnLoad()
        {
            using (var page = new ManagerMainForm())
            {
                // Reading Handle creates the window handle before OnLoad starts the load.
                var handle = page.Handle;
                page.OnLoad();
                var tree = page.Controls.Find("treeListCategories", true).OfType<TreeList>().Single();
                var until = DateTime.Now.AddSeconds(20);
                // Pumps the message loop so the loaded categories reach the tree, and fails if the
                // tree is not enabled and filled within 20 seconds.
                while (!tree.Enabled || tree.Nodes.Count == 0)
                {
                    Assert.True(DateTime.Now < until, "the categories were not loaded");
                    Application.DoEvents();
                }
                // At least 17, because the default store may hold custom categories besides the
                // built-ins.
                Assert.True(tree.Nodes.Count >= 17);
                Assert.Contains(tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>(), n => ((SoftwareCategory)n.Tag).Name == "Operating System");
            }
        }

        // An application may be removed, but once a built-in category joins the selection the
        // context menu's Remove and the Remove action are off, as the Delete button is.
        [Fact]
        public void RemoveIsOffOnceABuiltInCategoryJoinsTheSelection()
        {
            // The page reads the default store, so the application is added there and removed
            // again in finally.
            var stored = new CategoriesManager();
            stored.Load();
            stored.AddSoftware(new Software("Steam", "Valve"), Named(stored, "Web Browser"));
            try
            {
                using (var page = new ManagerMainForm())
                {
                    var handle = page.Handle;
                    page.OnLoad();
                    var tree = page.Controls.Find("treeListCategories", true).OfType<TreeList>().Single();
                    var until = DateTime.Now.AddSeconds(20);
                    while (!tree.Enabled || tree.Nodes.Count == 0)
                    {
                        Assert.True(DateTime.Now < until, "the categories were not loaded");
                        Application.DoEvents();
                    }
                    var categories = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>();
                    // Reads the Enabled property of a private menu item, action or button, found
                    // by field name through reflection.
                    Func<string, bool> enabled = name =>
                    {
                        var item = typeof(ManagerMainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                        return (bool)item.GetType().GetProperty("Enabled").GetValue(item);
                    };

                    // Selecting the application node under Web Browser enables both Remove
                    // entries.
                    categories.Single(n => ((SoftwareCategory)n.Tag).Name == "Web Browser").Nodes[0].Selected = true;
                    Assert.True(enabled("mniRemove") && enabled("actionRemove"));

                    // Selecting the built-in Firewall node turns off Delete and both Remove
                    // entries.
                    categories.Single(n => ((SoftwareCategory)n.Tag).Name == "Firewall").Selected = true;
                    Assert.False(enabled("btnDeleteSoftwareCategory"));
                    Assert.False(enabled("mniRemove"));
                    Assert.False(enabled("actionRemove"));
                }
            }
            finally
            {
                // A fresh manager reloads the default store, so the cleanup works from what was
                // saved.
                stored = new CategoriesManager();
                stored.Load();
                var webBrowser = Named(stored, "Web Browser");
                stored.DeleteSoftware(webBrowser, webBrowser.SoftwaresList.Single(a => a.Name == "Steam"));
            }
        }
    }
}
