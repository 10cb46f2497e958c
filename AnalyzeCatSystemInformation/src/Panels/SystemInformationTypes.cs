/*
 * Shows one list entry per loaded system-information category, each labelled with its item count,
 * and tracks which category is selected so it can raise OnSelectionChanged. Callers add categories
 * with AddType from any thread, clear them with ClearTypes, and call EnsureSelection after
 * loading. The SelectedType setter, UpdateSelectedTypeInUI and EnsureSelection call one another to
 * reconcile the requested type, the preferred type and the listed types. User clicks travel the
 * other way: SelectedIndexChanged restarts a 350 ms timer, and its tick copies the clicked item's
 * type into the selected and preferred fields and notifies. Items are found by key, where the key
 * is the enum name stored in each item's Name and the enum value is kept in Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GfiLogging;
using AnalyzeCatSystemInformation.Utils;

namespace AnalyzeCatSystemInformation.Panels
{
    /// <summary>
    /// Event data holding one SystemInformationInfo given at construction; the property can still
    /// be reassigned afterwards.
    /// </summary>
    internal class SelectHardwareChangedEventArgs : EventArgs
    {
        public SystemInformationInfo SelectedItem { get; set; }

        public SelectHardwareChangedEventArgs(SystemInformationInfo selectedItem)
        {
            this.SelectedItem = selectedItem;
        }
    }

    /// <summary>
    /// Both selection fields start at NA. The preferred type survives ClearTypes, so after a reload
    /// the category last chosen is selected again if it is listed.
    /// </summary>
    internal class SystemInformationTypes : UserControl
    {
        #region Image Type Indexes
        /// <summary>
        /// Values 0 to 8 match the image positions keyed in InitializeComponent, and AddType casts
        /// them straight to ListViewItem image indexes; NA (-1) gives an item no image.
        /// </summary>
        private enum ImgIndx
        {
            NA = -1,
            Shares,
            Services,
            Processes,
            Users,
            LogOnUser,
            UserGroups,
            Domains,
            Sessions,
            OtherTypes
        };
        #endregion

        #region Delegates
        /// <summary>
        /// Matches AddType's signature so that call can be marshalled onto the list view's thread
        /// with Invoke.
        /// </summary>
        public delegate void AddTypeDelegate(SystemInformationType type, int count);
        #endregion

        #region Events and Event Handlers
        /// <summary>
        /// Backing multicast delegate for OnSelectionChanged. It is null while no handler is
        /// attached, which NotifySelectionChanged checks before invoking it.
        /// </summary>
        private HardwareTypeChangedEventHandler HardwareTypeChanged = null;

        /// <summary>
        /// These accessors combine and remove handlers while locked on this instance, because
        /// Synchronized on instance methods locks the object, so concurrent subscribes do not lose
        /// a handler.
        /// </summary>
        public event HardwareTypeChangedEventHandler OnSelectionChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { HardwareTypeChanged = HardwareTypeChanged + value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { HardwareTypeChanged = HardwareTypeChanged - value; }
        }
        #endregion

        #region Initialization
        public SystemInformationTypes()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Number of category entries currently listed; it is zero after ClearTypes.
        /// </summary>
        public int TypesCount
        {
            get { return this.listViewTypes.Items.Count; }
        }
        
        /// <summary>
        /// The category to favour whenever it is listed; NA means none. It is changed by the
        /// SelectedType setter, by the timer tick and through its property, and ClearTypes leaves
        /// it as it is.
        /// </summary>
        private SystemInformationType _preferredSystemInformation_Type = SystemInformationType.NA;
        /// <summary>
        /// Backing field for SelectedType. ClearTypes and the timer tick write it directly to skip
        /// the setter's reconciliation, UI update and notification.
        /// </summary>
        private SystemInformationType _selectedType = SystemInformationType.NA;

        /// <summary>
        /// Setting this does not move the selection by itself; it takes effect the next time
        /// SelectedType is set or EnsureSelection runs.
        /// </summary>
        public SystemInformationType PreferredSystemInformation_Type
        {
            get { return this._preferredSystemInformation_Type; }
            set { this._preferredSystemInformation_Type = value; }
        }

        /// <summary>
        /// Set/Get the Selected Type
        /// </summary>
        /// <remarks>
        /// This is really "strange". The scenario is:
        /// 
        ///     In an initial instance, while the software is loading, we have:
        ///     
        ///         SelectedType = FooBar
        ///         PreferredSystemInformation_Type = NA
        ///         
        ///     When a scan finishes, we have:
        ///     
        ///         SelectedType = FooBar
        ///         PreferredSystemInformation_Type = Shares
        ///         
        ///     So, if "Shares" is not the value of our FooBar type, we force the
        ///     "FooBar" to be "Shares", because we have a preferred type.
        ///     
        /// This strange, weird, complicated logic is required to keep consistent
        /// values between "PreferredType" and "SelectedType" so that the 
        /// "hard" method "UpdateSelectedTypeInUI" can work AND be consistent.
        ///     
        ///     
        /// </remarks>
        public SystemInformationType SelectedType
        {
            get { return this._selectedType; }
            set
            {
                // This compares against the requested value, not the outcome. For example, with
                // Services preferred, listed and already selected, setting Users passes this
                // check, yet the next branch keeps Services, re-selects it and notifies again.
                if (this._selectedType == value)
                {
                    return;
                }

                // A listed preferred type overrides the requested value. Otherwise the request
                // becomes both the selected and the preferred type; a request of NA therefore
                // clears the preference.
                if (this.PreferredSystemInformation_Type != SystemInformationType.NA && 
                    IsTypeLoaded(this.PreferredSystemInformation_Type))
                {
                    GFILog.LogInfo("There is a preferred type. Using preferred type: {0}", this.PreferredSystemInformation_Type);
                    this._selectedType = this.PreferredSystemInformation_Type;
                }
                else
                {
                    GFILog.LogInfo("New selected category type: {0}. Old category type: {1}", value, this._selectedType);
                    this._selectedType = value;
                    this._preferredSystemInformation_Type = value;
                }
                
                // This can re-enter the setter. When the stored type is not listed,
                // UpdateSelectedTypeInUI assigns NA, and that nested call may go on to pick the
                // first item through EnsureSelection.
                UpdateSelectedTypeInUI();

                // Listeners are notified after the UI update, so they see SelectedType as it
                // stands after any nested reassignment.
                NotifySelectionChanged();
            }
        }

        /// <summary>
        /// Looks up the key that AddType stores in item.Name. Any exception is logged and the type
        /// is reported as not loaded.
        /// </summary>
        private bool IsTypeLoaded(SystemInformationType typeToCheck)
        {
            bool rc = false;

            try
            {
                if (this.listViewTypes.Items.ContainsKey(typeToCheck.ToString()))
                {
                    rc = true;
                }
                else
                {
                    GFILog.LogInfo("Type {0} was not found in list, which counts {1}.",  typeToCheck, this.listViewTypes.Items.Count);
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return rc;
        }
        #endregion
        
        #region Private Methods

        /// <summary>
        /// Update the UI to reflect the type selected, which can be different from the prefered type
        /// </summary>
        private void UpdateSelectedTypeInUI()
        {
            GFILog.LogInfo(">>");

            try
            {
                // Example: with Processes not listed and no listed preference, the setter stores
                // Processes, lookup fails here, NA is assigned (clearing the preference), and
                // EnsureSelection then selects the first listed item.
                if (this.SelectedType != SystemInformationType.NA)
                {
                    int index = this.listViewTypes.Items.IndexOfKey(this.SelectedType.ToString());
                    if (index != -1)
                    {
                        // Selecting an item in code raises SelectedIndexChanged and starts the
                        // timer. By the time it ticks, _selectedType already matches, so no second
                        // notification follows.
                        if (!listViewTypes.Items[index].Selected)
                        {
                            listViewTypes.Items[index].Selected = true;
                        }
                        return; // Only return when an item is actually selected
                    }
                    else
                    {
                        GFILog.LogInfo("Failed to update the UI. Because the type requested, {0}, is not in the UI collection which counts {1} items. Forcing to NA.", this.SelectedType, this.listViewTypes.Items.Count);
                        // This goes through the setter, so a listed preferred type still wins.
                        // Otherwise the selection and the preference both become NA, and the
                        // nested call takes the NA branch below.
                        this.SelectedType = SystemInformationType.NA;
                    }
                }
                else
                {
                    // With an empty list, EnsureSelection does nothing and the selection stays NA.
                    GFILog.LogInfo("Failed to update the UI. The selected type is NA. Ensure selection.");
                    
                    /// If we cannot select the 
                    /// same type as requested, inform and notify
                    EnsureSelection();
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Empties the list and resets the selection field without using the setter, so the UI is
        /// not updated and no notification is sent. The preferred type is kept for the next
        /// EnsureSelection.
        /// </summary>
        public void ClearTypes()
        {
            try
            {
                GFILog.LogInfo("Clear all loaded types.");
                this._selectedType = SystemInformationType.NA;
                this.listViewTypes.Items.Clear();
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        public bool ListViewEnabled
        {
            get { return this.listViewTypes.Enabled; }
            set { this.listViewTypes.Enabled = value; }
        }

        public void ListSetFocus()
        {
            this.listViewTypes.Focus();
        }

        /// <summary>
        /// Showing the marquee starts its animation, and hiding it stops the animation rather than
        /// leaving it running out of sight.
        /// </summary>
        public bool ProgressVisible
        {
            get { return this.progressLoading.Visible; }
            set 
            { 
                this.progressLoading.Visible = value; 
                if (value == false)
                {
                    this.progressLoading.Properties.Stopped = true;
                }
                else
                {
                    this.progressLoading.Properties.Stopped = false;
                }
            }
        }

        #region Add Type Methods

        /// <summary>
        /// Off the UI thread, this re-runs itself through Invoke, which blocks until the item is
        /// added. Each category has a fixed slot (Shares 0 through OtherTypes 8), its own image and
        /// a label of the form "name (count)".
        /// </summary>
        public void AddType(SystemInformationType type, int count)
        {
            try
            {
                if (this.listViewTypes.InvokeRequired)
                {
                    // The nested call runs on the UI thread inside its own try block, so its
                    // errors are logged there.
                    this.listViewTypes.Invoke(new AddTypeDelegate(AddType), new object[] { type, count});
                }
                else
                {
                    string text = "";

		            ImgIndx imgIdx = ImgIndx.NA;
		            int     location = 0;

                    switch(type)
                    {
                        case SystemInformationType.Shares:
                            location = 0;
                            imgIdx = ImgIndx.Shares;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_Shares, count);
                            break;

                        case SystemInformationType.Services:
                            location = 1;
                            imgIdx = ImgIndx.Services;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_Services, count);
                            break;

                        case SystemInformationType.Processes:
                            location = 2;
                            imgIdx = ImgIndx.Processes;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_Processes, count);
                            break;

                        case SystemInformationType.Users:
                            location = 3;
                            imgIdx = ImgIndx.Users;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_Users, count);
                            break;

                        case SystemInformationType.LogOnUsers:
                            location = 4;
                            imgIdx = ImgIndx.LogOnUser;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_LoggedOnUsers, count);
                            break;

                        case SystemInformationType.UserGroups:
                            location = 5;
                            imgIdx = ImgIndx.UserGroups;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_UserGroups, count);
                            break;

                        case SystemInformationType.Domains:
                            location = 6;
                            imgIdx = ImgIndx.Domains;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_TrustedDomains, count);
                            break;

                        case SystemInformationType.Sessions:
                            location = 7;
                            imgIdx = ImgIndx.Sessions;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_Sessions, count);
                            break;

                        case SystemInformationType.OtherTypes:
                            location = 8;
                            imgIdx = ImgIndx.OtherTypes;
                            text = string.Format("{0} ({1})", AnalyzeCatSystemInformation.Properties.Resources.IDS_OtherTypes, count);
                            break;

                        default:
                            break;
                    }

                    // Name is the key used by IsTypeLoaded and IndexOfKey; Tag holds the enum
                    // value that the timer tick and EnsureSelection read back.
                    ListViewItem item = new ListViewItem(text, (int) imgIdx);
                    item.Name = type.ToString();
                    item.Tag = type;

                    // Insert accepts indexes only up to Count, so a slot past the end appends
                    // instead. Example: adding Users (slot 3) to a list holding only Shares
                    // appends it at index 1, and Services (slot 1) then inserts at 1, giving
                    // Shares, Services, Users.
                    if (this.listViewTypes.Items.Count < location)
                    {
                        this.listViewTypes.Items.Add(item);
                    }
                    else
                    {
                        this.listViewTypes.Items.Insert(location, item);
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// If the user is selecting more than one computer at the same
        /// time we show the common resources between the HardwareInfo objects.
        /// If there's items to show we should select a default one.
        /// 
        /// This method is called from the main form when initiating a new search.
        /// </summary>
        public void EnsureSelection()
        {
            try
            {
                // When anything is listed, the preferred type is tried first and nothing happens
                // if it is already selected. If it is not listed, the setter stores it, the UI
                // update finds it missing and assigns NA, and the nested EnsureSelection falls
                // back to the first item.
                if (this.PreferredSystemInformation_Type != SystemInformationType.NA &&
                    this.listViewTypes.Items.Count > 0)
                {
                    this.SelectedType = this.PreferredSystemInformation_Type;
                }
                else if (this.SelectedType == SystemInformationType.NA && listViewTypes.Items.Count > 0)
                {
                    // The first item is whatever AddType placed at index 0, which is the
                    // lowest-slot category when categories were added in slot order.
                    SystemInformationType item = (SystemInformationType)this.listViewTypes.Items[0].Tag;
                    GFILog.LogInfo("No items were selected. Try selecting first item {0}.", item);
                    this.SelectedType = item;
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Passes the current SelectedType. Exceptions from handlers are logged rather than
        /// reaching the setter or the timer tick.
        /// </summary>
        private void NotifySelectionChanged()
        {
            try
            {
                if (HardwareTypeChanged != null)
                {
                    HardwareTypeChanged(this, new HardwareTypeChangedEventArgs(this.SelectedType));
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Restarting the timer on every change collapses a burst of changes into one tick 350 ms
        /// after the last one. An example of such a burst is the deselect-then-select pair raised
        /// when moving between items.
        /// </summary>
        private void listViewSoftwareTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tmrChangeSelection.Stop();
            this.tmrChangeSelection.Start();
        }

        private void tmrChangeSelection_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so the tick runs once per burst.
                this.tmrChangeSelection.Stop();

                // If nothing is selected, for example after the list is cleared, the current type
                // and preference are left untouched.
                if (this.listViewTypes.SelectedItems.Count > 0)
                {
                    SystemInformationType tempSelectedType = (SystemInformationType)listViewTypes.SelectedItems[0].Tag;

                    // The values are already equal when the change came from
                    // UpdateSelectedTypeInUI, which has set the field and notifies itself, so
                    // listeners are not told twice.
                    if (this._selectedType != tempSelectedType)
                    {
                        GFILog.LogInfo("Selected index changed in UI. Selected type in UI is {0}.", tempSelectedType);

                        // The fields are written directly so that a listed preferred type cannot
                        // override the user's click, and the item already selected in the list is
                        // left alone.
                        this._selectedType = tempSelectedType;
                        /// Keep the last preferred selected index, because the UI (user) has changed it.
                        this._preferredSystemInformation_Type = tempSelectedType;

                        this.NotifySelectionChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the timer and the image list; the child controls in
            // Controls are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInformationTypes));
            this.imageListTypes = new System.Windows.Forms.ImageList(this.components);
            this.listViewTypes = new System.Windows.Forms.ListView();
            this.tmrChangeSelection = new System.Windows.Forms.Timer(this.components);
            this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTypes
            // 
            this.imageListTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTypes.ImageStream")));
            this.imageListTypes.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListTypes.Images.SetKeyName(0, "Shares_16x16.png");
            this.imageListTypes.Images.SetKeyName(1, "Services16x16.png");
            this.imageListTypes.Images.SetKeyName(2, "Processes16x16.png");
            this.imageListTypes.Images.SetKeyName(3, "Users16x16.png");
            this.imageListTypes.Images.SetKeyName(4, "LoggedOnUser16x16..png");
            this.imageListTypes.Images.SetKeyName(5, "User_Groups.png");
            this.imageListTypes.Images.SetKeyName(6, "TrustedDomain16x16.png");
            this.imageListTypes.Images.SetKeyName(7, "Sessions16x16.png");
            this.imageListTypes.Images.SetKeyName(8, "OS16x16.png");
            this.imageListTypes.Images.SetKeyName(9, "PasswordSecurityAuditPolicy16x16.png");
            this.imageListTypes.Images.SetKeyName(10, "RemoteTOD16x16.png");
            // 
            // listViewTypes
            // 
            this.listViewTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listViewTypes, "listViewTypes");
            this.listViewTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewTypes.HideSelection = false;
            this.listViewTypes.MultiSelect = false;
            this.listViewTypes.Name = "listViewTypes";
            this.listViewTypes.ShowGroups = false;
            this.listViewTypes.SmallImageList = this.imageListTypes;
            this.listViewTypes.UseCompatibleStateImageBehavior = false;
            this.listViewTypes.View = System.Windows.Forms.View.List;
            this.listViewTypes.SelectedIndexChanged += new System.EventHandler(this.listViewSoftwareTypes_SelectedIndexChanged);
            // 
            // tmrChangeSelection
            // 
            this.tmrChangeSelection.Interval = 350;
            this.tmrChangeSelection.Tick += new System.EventHandler(this.tmrChangeSelection_Tick);
            // 
            // progressLoading
            // 
            resources.ApplyResources(this.progressLoading, "progressLoading");
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Properties.LookAndFeel.SkinName = "Blue";
            this.progressLoading.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressLoading.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
            this.progressLoading.Properties.ShowTitle = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewTypes);
            this.Controls.Add(this.progressLoading);
            this.Name = "SystemInformationTypes";
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Class Members / Variables
        /// <summary>
        /// Owns the image list and the timer so Dispose can release them.
        /// </summary>
        private IContainer components;
        private ImageList imageListTypes;
        /// <summary>
        /// Single-select list in List view that shows the categories with images from
        /// imageListTypes.
        /// </summary>
        private ListView listViewTypes;
        /// <summary>
        /// Selection debounce timer with a 350 ms interval, restarted from SelectedIndexChanged.
        /// </summary>
        private Timer tmrChangeSelection;
        /// <summary>
        /// Marquee shown while loading, toggled through ProgressVisible.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;
        #endregion
    }

    #region Event Args
    /// <summary>
    /// Payload of OnSelectionChanged carrying the type that was selected when the notification was
    /// raised.
    /// </summary>
    internal class HardwareTypeChangedEventArgs : EventArgs
    {
        public SystemInformationType SelectedType { get; set; }

        public HardwareTypeChangedEventArgs(SystemInformationType selectedType)
        {
            this.SelectedType = selectedType;
        }
    }
    #endregion
}
