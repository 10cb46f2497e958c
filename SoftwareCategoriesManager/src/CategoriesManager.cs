/*
 * Keeps an in-memory list of software categories, each holding application match entries, and
 * mirrors edits into a category configuration store. Load must run first: it clears the list, adds
 * the built-in localized categories, creates the store and the simple config objects, then walks
 * the stored categories and their applications with cursor-style GetFirst/GetNext calls. Editing
 * methods write to the store, call SaveUpdates, set a "ShouldUpdate" flag through
 * NotifyCategoryHasChanged, then adjust the in-memory objects and their State. Most public methods
 * catch and log every exception instead of rethrowing, so a failure can leave store and list
 * partly updated with no signal to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CrmiModuleLib;
using Logging;

namespace SoftwareCategoriesManager
{
    public class CategoriesManager
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Store object, null until Load creates it; every method that writes to the store
        /// dereferences it, so calling one before Load ends in a NullReferenceException, which is
        /// logged where the method has a catch.
        /// </summary>
        private SoftwareCategoriesConfig softwareCategories;

        /// <summary>
        /// Created in Load; while it is null NotifyCategoryHasChanged does nothing.
        /// </summary>
        private SimpleConfigClass simpleCfg;

        /// <summary>
        /// Working list that Load fills and that every lookup and save method walks; the Categories
        /// setter can swap in a different list object.
        /// </summary>
        private SoftwareCategories _categories = new SoftwareCategories();
        private SoftwareCategories _deletedCategories = new SoftwareCategories();

        private Softwares _deletedSoftwares = new Softwares();

        ////////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////////////// Properties ////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////// 
        public SoftwareCategories Categories
        {
            get { return _categories; }
            set { _categories = value; }
        }
        public SoftwareCategories DeletedCategories
        {
            get { return _deletedCategories; }
            set { _deletedCategories = value; }
        }
        public Softwares DeletedSoftwares
        {
            get { return _deletedSoftwares; }
            set { _deletedSoftwares = value; }
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////
        ///////////////////////////////////////// Privates /////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////// 
        private void LoadDefaultCategories()
        {
            // Adds 17 built-in categories. Each uses the internal string as Name, which Load
            // matches against stored names, and the localized resource as DisplayName, with
            // IsDefault 1 and State NA.
            try {
                // Called before any resource string is read, because generated resource lookups
                // use the current thread's UI culture.
                HubBetweenProducts.LocalizationMethods.SetThreadCulture();

                //load i18n antivirus category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeAntivirus,
                               Properties.Resources.IDS_SoftwareTypeAntivirus,
                               Utils.SoftwareType.Antivirus, 1, Utils.StateType.NA));

                //load i18n antiphishing category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeAntiphishing,
                               Properties.Resources.IDS_SoftwareTypeAntiphishing,
                               Utils.SoftwareType.Antiphishing, 1, Utils.StateType.NA));

                //load i18n antispyware category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeAntispyware,
                               Properties.Resources.IDS_SoftwareTypeAntispyware,
                               Utils.SoftwareType.Antispyware, 1, Utils.StateType.NA));

                //load i18n backup category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeBackup,
                               Properties.Resources.IDS_SoftwareTypeBackup,
                               Utils.SoftwareType.Backup, 1, Utils.StateType.NA));

                //load i18n dlp category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeDataLossPrevention,
                               Properties.Resources.IDS_SoftwareTypeDataLossPrevention,
                               Utils.SoftwareType.DataLossPrevention, 1, Utils.StateType.NA));

                //load i18n device control category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeDeviceAccessControl,
                               Properties.Resources.IDS_SoftwareTypeDeviceAccessControl,
                               Utils.SoftwareType.DeviceAccessControl, 1, Utils.StateType.NA));

                //load i18n disk encryption category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeDiskEncryption,
                               Properties.Resources.IDS_SoftwareTypeDiskEncryption,
                               Utils.SoftwareType.DiskEncryption, 1, Utils.StateType.NA));

                //load i18n firewall category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeFirewallApp,
                               Properties.Resources.IDS_SoftwareTypeFirewallApp,
                               Utils.SoftwareType.FirewallApp, 1, Utils.StateType.NA));

                //load i18n health agent category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeHealthAgent,
                               Properties.Resources.IDS_SoftwareTypeHealthAgent,
                               Utils.SoftwareType.HealthAgent, 1, Utils.StateType.NA));

                //load i18n im category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeInstantMessenger,
                               Properties.Resources.IDS_SoftwareTypeInstantMessenger,
                               Utils.SoftwareType.InstantMessenger, 1, Utils.StateType.NA));

                //load i18n os category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeOperatingSystem,
                               Properties.Resources.IDS_SoftwareTypeOperatingSystem,
                               Utils.SoftwareType.OperatingSystem, 1, Utils.StateType.NA));

                //load i18n patch management category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypePatchManagement,
                               Properties.Resources.IDS_SoftwareTypePatchManagement,
                               Utils.SoftwareType.PatchManagement, 1, Utils.StateType.NA));

                //load i18n p2p category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypePeerToPeer,
                               Properties.Resources.IDS_SoftwareTypePeerToPeer,
                               Utils.SoftwareType.PeerToPeer, 1, Utils.StateType.NA));

                //load i18n url filtering category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeURLFiltering,
                               Properties.Resources.IDS_SoftwareTypeURLFiltering,
                               Utils.SoftwareType.URLFiltering, 1, Utils.StateType.NA));

                //load i18n vm category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeVirtualMachine,
                               Properties.Resources.IDS_SoftwareTypeVirtualMachine,
                               Utils.SoftwareType.VirtualMachine, 1, Utils.StateType.NA));

                //load i18n vpn client category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeVPNClient,
                               Properties.Resources.IDS_SoftwareTypeVPNClient,
                               Utils.SoftwareType.VPNClient, 1, Utils.StateType.NA));

                //load i18n web browser category name
                _categories.Add(new SoftwareCategory(Properties.InternalStrings.IDS_SoftwareTypeWebBrowser,
                               Properties.Resources.IDS_SoftwareTypeWebBrowser,
                               Utils.SoftwareType.WebBrowser, 1, Utils.StateType.NA));
            }
            catch (System.Exception ex)
            {
                // An exception in any Add stops the remaining defaults; the ones already added
                // stay in the list.
                Log.Error(ex);
            }
        }
        ////////////////////////////////////////////////////////////////////////////////////////////////
        //////////////////////////////////////////Publics///////////////////////////////////////////////
        //////////////////////////////////////////////////////////////////////////////////////////////// 
        
        public void Load(string alternateStorage = "")
        {
            // Rebuilds the list from scratch: defaults first, then every stored category, with
            // each stored application appended to its category's SoftwaresList as State NA because
            // it already exists in the store.
            try
            {
                // Without clearing, a second Load would add the built-in categories again.
                _categories.Clear();
							
                // Defaults go in before the store is read, so a stored category named like a
                // built-in one gets its applications attached to that built-in entry instead of
                // becoming a second category.
                LoadDefaultCategories();

                // A fresh store object on each Load; any alternate storage must be set before the
                // first read below.
                softwareCategories = new SoftwareCategoriesConfigClass();
                if (!String.IsNullOrEmpty(alternateStorage))
                {
                    softwareCategories.UseAlternateStorage(alternateStorage);
                }
                simpleCfg = new SimpleConfigClass();

                string catName = string.Empty;
                int catIsDefaultType = 0;
                // Cursor protocol: the name comes back through the ref argument, and the walk ends
                // at the first empty or null name.
                softwareCategories.GetFirstCategory(ref catName, ref catIsDefaultType);
                while (!string.IsNullOrEmpty(catName))
                {
                    // Exact, case-sensitive match on Name, so a stored name differing only in case
                    // from a built-in one creates a separate category.
                    SoftwareCategory category = _categories.ToList().Find(delegate(SoftwareCategory p)
                                                                       { return p.Name == catName; });
                    if (category == null)
                    {
                        // A stored category with no built-in match uses its raw name as both Name
                        // and DisplayName, and its type is derived from that name.
                        category = new SoftwareCategory(catName, catName, Utils.ConvertCategoryNameToType(catName), catIsDefaultType);
                        Categories.Add(category);
                    }

                    string softwareName = string.Empty;
                    string softwareNameMatchOperator = string.Empty;
                    string softwarePublisher = string.Empty;
                    string softwarePublisherMatchOperator = string.Empty;
                    // The application cursor returns fields by ref the same way; the inner loop
                    // stops at the first empty application name.
                    softwareCategories.GetFirstApplication(ref softwareName, ref softwareNameMatchOperator,
                                                            ref softwarePublisher, ref softwarePublisherMatchOperator);
                    while (!string.IsNullOrEmpty(softwareName))
                    {
                        // Match operators are stored as strings and converted to
                        // LookupOperatorType for both name and publisher.
                        LookupOperatorType softwareMatchNameOperator = Utils.ConvertStringToOperator(softwareNameMatchOperator);
                        LookupOperatorType softwareMatchVendorOperator = Utils.ConvertStringToOperator(softwarePublisherMatchOperator);
                        category.SoftwaresList.Add(new Software(softwareName, softwareMatchNameOperator, softwarePublisher, softwareMatchVendorOperator, Utils.StateType.NA));
                        softwareCategories.GetNextApplication(ref softwareName, ref softwareNameMatchOperator,
                                                                ref softwarePublisher, ref softwarePublisherMatchOperator);
                    }
                    // Advances the category cursor only after the inner application walk has
                    // finished.
                    softwareCategories.GetNextCategory(ref catName, ref catIsDefaultType);
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }
        
        /// <summary>
        /// Renames a category in the store, then copies Name and DisplayName from modified onto
        /// source; modified itself is only read. MoveToCategory must use source.Name before it is
        /// overwritten, or the cursor would look for the new name. If SaveUpdates throws, source
        /// already carries the new name but keeps its old State.
        /// </summary>
        public void SaveCategoryChanges(SoftwareCategory source, SoftwareCategory modified)
        {
            try
            {
                softwareCategories.MoveToCategory(source.Name);                
                softwareCategories.SetCategoryName(modified.Name);
                source.Name = modified.Name;
                source.DisplayName = modified.DisplayName;
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
                source.State = Utils.StateType.NA;
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Writes "1" to ConfigFiles/ShouldUpdate after each store save.
        /// </summary>
        private void NotifyCategoryHasChanged()
        {
            if (simpleCfg != null)
            {
                simpleCfg.SetItem("ConfigFiles", "ShouldUpdate", "1");
            }
        }

        /// <summary>
        /// Positions the store cursor on the entry with the old name and publisher in the given
        /// category, then overwrites its name, vendor and both operators with the modified values.
        /// The in-memory source object is left unchanged here.
        /// </summary>
        private void SaveSoftwareChanges(Software sourceSoftware, Software modifiedSoftware, SoftwareCategory sourceCategory)
        {
            try
            {
                softwareCategories.MoveToApplicationFromCategory(sourceCategory.Name, sourceSoftware.Name,
                                                                    sourceSoftware.Publisher);
                softwareCategories.SetApplicationName(modifiedSoftware.Name);

                // With no publisher, vendor and vendor operator are both cleared, so the stored
                // entry keeps no vendor operator without a vendor.
                if (String.IsNullOrEmpty(modifiedSoftware.Publisher))
                {
                    softwareCategories.SetApplicationVendor(String.Empty);
                    softwareCategories.SetApplicationVendorMatchOperator(String.Empty);
                }
                else
                {
                    softwareCategories.SetApplicationVendor(modifiedSoftware.Publisher);
                    softwareCategories.SetApplicationVendorMatchOperator(Utils.ConvertOperatorTypeToString(modifiedSoftware.VendorMatchOperator));                    
                }
                softwareCategories.SetApplicationNameMatchOperator(Utils.ConvertOperatorTypeToString(modifiedSoftware.NameMatchOperator));
                // State is reset before SaveUpdates, so it already reads NA if the save then
                // throws.
                modifiedSoftware.State = Utils.StateType.NA;
                
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Copies the four match fields onto the first entry in each category that Equals software;
        /// it writes only to memory, never to the store.
        /// </summary>
        private void UpdateSoftwareInCategories(Software software, Software modifiedSoftware)
        {
            /* Update softwares properties in all categories */
            foreach (SoftwareCategory category in Categories)
            {
                Software tempSoftware = category.SoftwaresList.ToList().Find(delegate(Software s)
                                                                    {
                                                                        return s.Equals(software);
                                                                    });
                if (tempSoftware != null)
                {
                    tempSoftware.Name = modifiedSoftware.Name;
                    tempSoftware.NameMatchOperator = modifiedSoftware.NameMatchOperator;
                    tempSoftware.Publisher = modifiedSoftware.Publisher;
                    tempSoftware.VendorMatchOperator = modifiedSoftware.VendorMatchOperator;
                }
            }
        }
        
        /// <summary>
        /// Applies an edit made across a set of categories: removes the software from unchecked
        /// ones, creates any checked category still marked New, adds the modified object where the
        /// source was absent, updates the stored entry where it was present, and finally syncs the
        /// in-memory copies. Each step calls SaveUpdates on its own, so the store is saved several
        /// times. Errors from RemoveSoftwareFromUncheckedCategories and Clone are not caught here
        /// and reach the caller.
        /// </summary>
        public void SaveSoftwareChanges(Software sourceSoftware, Software modifiedSoftware,
                                        List<SoftwareCategory> categories, 
                                        List<SoftwareCategory> uncheckedCategories)
        {
            // With a null source the modified object stands in as the source, so every lookup
            // below searches for it.
            if (sourceSoftware == null) //New software is being created
            {
               sourceSoftware = modifiedSoftware; 
            }

            // Snapshot of the source before any step runs; UpdateSoftwareInCategories matches
            // entries against this copy at the end.
            Software originalSoftware = (Software)sourceSoftware.Clone();

            RemoveSoftwareFromUncheckedCategories(sourceSoftware, uncheckedCategories);
           
            foreach (SoftwareCategory category in categories)
            {
                // The category is written to the store before any application is attached to it.
                if (category.State == Utils.StateType.New)
                {
                    AddCategory(category);
                }

                // Presence is decided by Equals against the source, so a new software falls into
                // the add branch in each category that does not yet hold it.
                if (category.SoftwaresList.ToList().Find(delegate(Software p)
                                                            { return p.Equals(sourceSoftware); }) == null)
                {
                   /* software newly checked */
                   AddSoftware(modifiedSoftware, category);
                }
                else
                {
                   /* software was checked before */ 
                   SaveSoftwareChanges(sourceSoftware, modifiedSoftware, category);
                }
            }

            UpdateSoftwareInCategories(originalSoftware, modifiedSoftware);
        }

        /// <summary>
        /// Writes every category and application still marked New in one pass, with a single
        /// SaveUpdates and one notification at the end.
        /// </summary>
        public void SaveNewCategoriesSoftwares()
        {
            try
            {
                foreach (SoftwareCategory category in _categories)
                {
                    if (category.State == Utils.StateType.New)
                    {
                        softwareCategories.AddCategory(category.Name, category.IsDefault);
                        category.State = Utils.StateType.NA;
                    }

                    foreach (Software software in category.SoftwaresList)
                    {
                        // Built-in categories are created in memory by LoadDefaultCategories, so
                        // each is added to the store before its applications; this call repeats
                        // for every software in the category, whatever that software's State.
                        if (category.IsDefault == 1)
                        {
                            softwareCategories.AddCategory(category.Name, category.IsDefault);
                        }

                        if (software.State == Utils.StateType.New)
                        {
                            // With no publisher both vendor and vendor operator are stored as
                            // empty strings, so no operator is stored without a vendor.
                            if (String.IsNullOrEmpty(software.Publisher))
                            {
                                softwareCategories.AddApplicationToCategory(software.Name,
                                        Utils.ConvertOperatorTypeToString(software.NameMatchOperator), string.Empty, string.Empty, category.Name);
                            }
                            else
                            {
                                softwareCategories.AddApplicationToCategory(software.Name,
                                        Utils.ConvertOperatorTypeToString(software.NameMatchOperator), software.Publisher,
                                        Utils.ConvertOperatorTypeToString(software.VendorMatchOperator), category.Name);
                            }
                            // Marked NA so a later call does not add the same application again.
                            software.State = Utils.StateType.NA;
                        }
                    }
                }
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Same as SaveNewCategoriesSoftwares but only for categories; applications are not
        /// written.
        /// </summary>
        public void SaveNewCategories()
        {
            try
            {
                foreach (SoftwareCategory category in _categories)
                {
                    if (category.State == Utils.StateType.New)
                    {
                        softwareCategories.AddCategory(category.Name, category.IsDefault);
                        category.State = Utils.StateType.NA;
                    }
                }
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }               
        }

        /// <summary>
        /// The store removal comes first, so if it throws the category is still in the list.
        /// IsDefault is passed along with the name.
        /// </summary>
        public void DeleteCategory(SoftwareCategory category)
        {
            try
            {
                softwareCategories.RemoveCategory(category.Name, category.IsDefault);
                _categories.Remove(category);
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// The store entry is found by name, publisher and category name; match operators are not
        /// part of the lookup.
        /// </summary>
        public void DeleteSoftware(SoftwareCategory category, Software software)
        {
            try
            {
                softwareCategories.RemoveApplicationFromCategory(software.Name, software.Publisher, category.Name);
                category.SoftwaresList.Remove(software);
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Writes the category to the store and clears its New state; it does not insert the
        /// category into Categories.
        /// </summary>
        public void AddCategory(SoftwareCategory category)
        {
            try
            {
                softwareCategories.AddCategory(category.Name, category.IsDefault);
                category.State = Utils.StateType.NA;
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Writes the application to the store, then appends the same object to the category's
        /// list. Unlike SaveNewCategoriesSoftwares, the publisher and vendor operator are passed
        /// even when the publisher is empty.
        /// </summary>
        public void AddSoftware(Software software, SoftwareCategory category)
        {
            try
            {
                // A built-in category may exist only in memory, so it is written to the store
                // before the application.
                if (category.IsDefault == 1)
                {
                    softwareCategories.AddCategory(category.Name, category.IsDefault);
                }
                softwareCategories.AddApplicationToCategory(software.Name,
                        Utils.ConvertOperatorTypeToString(software.NameMatchOperator), software.Publisher, Utils.ConvertOperatorTypeToString(software.VendorMatchOperator), category.Name);
                category.SoftwaresList.Add(software);
                software.State = Utils.StateType.NA;
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Moves an entry between categories in the store and in memory. The clone, not the passed
        /// object, goes into the destination list, so the caller's reference ends up in neither
        /// list.
        /// </summary>
        public void MoveSoftware(Software software, SoftwareCategory sourceCategory, SoftwareCategory destinationCategory)
        {
            try
            {
                Software originalSoftware = (Software)software.Clone();
                // A built-in destination category may exist only in memory, so it is written to
                // the store before the application is added.
                if (destinationCategory.IsDefault == 1)
                {
                    softwareCategories.AddCategory(destinationCategory.Name, destinationCategory.IsDefault);                           
                }
                // The store removal matches on name and publisher in the source category, before
                // the entry is added to the destination.
                softwareCategories.RemoveApplicationFromCategory(software.Name, software.Publisher, sourceCategory.Name);
                softwareCategories.AddApplicationToCategory(software.Name,
                        Utils.ConvertOperatorTypeToString(software.NameMatchOperator), software.Publisher,
                        Utils.ConvertOperatorTypeToString(software.VendorMatchOperator), destinationCategory.Name);
                sourceCategory.SoftwaresList.Remove(software);
                destinationCategory.SoftwaresList.Add(originalSoftware);
                softwareCategories.SaveUpdates();
                NotifyCategoryHasChanged();
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns every category whose list holds an entry that Equals software; an empty list
        /// when none do, and null only when an exception was logged.
        /// </summary>
        public List<SoftwareCategory> GetSoftwareCategories(Software software)
        {
            try
            {
                return _categories.ToList().FindAll(delegate(SoftwareCategory p)
                                        {
                                            return p.SoftwaresList.ToList().Find(delegate(Software p2)
                                                                                { return p2.Equals(software); }) != null;
                                        });
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Same search by name and publisher, both compared case-insensitively with invariant
        /// culture; for example "Foo"/"ACME" matches an entry "foo"/"acme". An entry whose Name or
        /// Publisher is null throws inside the search, and the method then returns null.
        /// </summary>
        public List<SoftwareCategory> GetSoftwareCategories(string softwareName, string softwarePublisher)
        {
            try
            {
                return _categories.ToList().FindAll(delegate(SoftwareCategory p)
                                        {
                                            return p.SoftwaresList.ToList().Find(delegate(Software p2)
                                                { return p2.Name.Equals(softwareName, StringComparison.InvariantCultureIgnoreCase) &&
                                                         p2.Publisher.Equals(softwarePublisher, StringComparison.InvariantCultureIgnoreCase); }) != null;
                                        });
            }
            catch (System.Exception ex)
            {
                Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Removes the software from the store and from each listed category, with one SaveUpdates
        /// and notification at the end even when the list is empty. There is no catch here, so
        /// exceptions reach the caller.
        /// </summary>
        public void RemoveSoftwareFromUncheckedCategories(Software software, List<SoftwareCategory> uncheckedCategories)
        {
            foreach (SoftwareCategory category in uncheckedCategories)
            {
                softwareCategories.RemoveApplicationFromCategory(software.Name, software.Publisher, category.Name);
                category.SoftwaresList.Remove(software);
            }

            softwareCategories.SaveUpdates();
            NotifyCategoryHasChanged();
        }//RemoveSoftwareFromUncheckedCategories
    }
}
