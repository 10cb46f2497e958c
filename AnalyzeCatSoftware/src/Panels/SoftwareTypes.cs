/*
 * Shows software categories as a single-select list with icons and counts, tracks the current and
 * preferred category, and raises OnSelectionChanged when the selection changes. Callers clear the
 * list with ClearTypes, add categories with AddType, which can be called from any thread because
 * it marshals to the UI thread, and then call EnsureSelection to pick the preferred or first
 * category. Selection set from code goes through the SelectedType setter, which selects the list
 * item and then notifies. User clicks go through a 350 ms timer that waits for the selection to
 * settle before updating both fields and notifying. The preferred type survives ClearTypes, so a
 * reload returns to it once it is loaded again.
 */
using AnalyzeCatSoftware.Utils;
using GfiLogging;
using System;
using System.Windows.Forms;
using AnalyzeCatSoftware.Properties;

namespace AnalyzeCatSoftware.Panels
{
    /// <summary>
    /// Event data carrying one selected SoftwareInfo item.
    /// </summary>
    internal class SelectHardwareChangedEventArgs : EventArgs
    {
        public SoftwareInfo SelectedItem { get; set; }
        public SelectHardwareChangedEventArgs(SoftwareInfo selectedItem)
        {
            this.SelectedItem = selectedItem;
        }
    }

    internal class SoftwareTypes : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageListTypes;
        private System.Windows.Forms.ListView listViewTypes;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;
        /// <summary>
        /// Debounce timer, restarted on every list selection change and read in
        /// tmrChangeSelection_Tick.
        /// </summary>
        private System.Windows.Forms.Timer tmrChangeSelection;

        public event HardwareTypeChangedEventHandler OnSelectionChanged;
        /// <summary>
        /// Number of category items currently in the list, including any added with an empty label.
        /// </summary>
        public int TypesCount
        {
            get { return listViewTypes.Items.Count; }
        }
        /// <summary>
        /// Remembered choice: ClearTypes keeps it, and the SelectedType setter prefers it over the
        /// assigned value whenever its item is in the list.
        /// </summary>
        private SoftwareType _preferredSoftware_Type = SoftwareType.NA;
        /// <summary>
        /// Current type; NA means nothing is selected. The setter, ClearTypes and the timer tick
        /// write this field directly.
        /// </summary>
        private SoftwareType _selectedType = SoftwareType.NA;
        public SoftwareTypes()
        {
            InitializeComponent();
        }

        public SoftwareType PreferredSoftware_Type
        {
            get { return this._preferredSoftware_Type; }
            set { this._preferredSoftware_Type = value; }
        }

        public SoftwareType SelectedType
        {
            get { return this._selectedType; }
            set
            {
                // Assigning the current value does nothing: there is no UI update and no event.
                if (this._selectedType == value) return;
                // A loaded preferred type overrides the assigned value, so assigning AntivirusApp
                // while the preferred FirewallApp is in the list still selects FirewallApp.
                // Otherwise the assigned value also becomes the new preferred type.
                if (this.PreferredSoftware_Type != SoftwareType.NA &&
                    this.IsTypeLoaded(this.PreferredSoftware_Type))
                {
                    this._selectedType = this.PreferredSoftware_Type;
                }
                else
                {
                    this._selectedType = value;
                    this._preferredSoftware_Type = value;
                }
                // The list item is selected before listeners are told. UpdateSelectedTypeInUI may
                // reassign SelectedType, first to NA and then to a fallback, so one assignment can
                // produce several notifications.
                this.UpdateSelectedTypeInUI();
                this.NotifySelectionChanged();
            }
        }

        public void ClearTypes()
        {
            try
            {
                GFILog.LogInfo("Clear all loaded types.");
                // Sets the field directly, bypassing the setter, so no event fires and the
                // preferred type is kept for the next EnsureSelection.
                this._selectedType = SoftwareType.NA;
                this.listViewTypes.Items.Clear();
            }
            catch(Exception ex)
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

        public bool ProgressVisible
        {
            get { return this.progressLoading.Visible; }
            set
            {
                this.progressLoading.Visible = value;
               

                // Hiding the bar also stops the marquee animation, and showing it restarts the
                // animation.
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

        /// <summary>
        /// Matches AddType's signature so AddType can be passed to Invoke.
        /// </summary>
        public delegate void AddTypeDelegate(SoftwareType type, int count);

        public void AddType(SoftwareType type, int count)
        {
            try
			{
				// Invoke blocks until the UI thread has run AddType with the same arguments, and
				// that call takes the else branch.
				if (this.listViewTypes.InvokeRequired)
				{
					this.listViewTypes.Invoke(new AddTypeDelegate(this.AddType), new object[] { type, count });
				}
				else
				{
					string txt = "";
					ImgIndx imgIndx = ImgIndx.NA;
					int sortIndx = 0;
					// Each case sets the item's list position, its icon index and a label of the
					// form "Name (count)". For example, FirewallApp with count 3 gets position 4
					// and the IDS_FirewallApp text followed by " (3)". A type with no case keeps
					// an empty label, image index -1 and position 0.
					switch (type)
					{
						case SoftwareType.AllApplications:
							sortIndx = 0;
							imgIndx = ImgIndx.AllApplications;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_AllApplications, count);
							break;
						case SoftwareType.UnauthorizedApp:
							sortIndx = 1;
							imgIndx = ImgIndx.UnauthorizedApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_UnauthorizedApp, count);
							break;
						case SoftwareType.AntivirusApp:
							sortIndx = 2;
							imgIndx = ImgIndx.AntivirusApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_Antivirus, count);
							break;
						case SoftwareType.AntispywareApp:
							sortIndx = 3;
							imgIndx = ImgIndx.AntispywareApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_Antispyware, count);
							break;
						case SoftwareType.FirewallApp:
							sortIndx = 4;
							imgIndx = ImgIndx.FirewallApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_FirewallApp, count);
							break;
						case SoftwareType.AntiphishingApp:
							sortIndx = 5;
							imgIndx = ImgIndx.AntiphishingApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_Antiphishing, count);
							break;
						case SoftwareType.VPNClient:
							sortIndx = 6;
							imgIndx = ImgIndx.VPNClient;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_VPNClient, count);
							break;
						case SoftwareType.BackupApp:
							sortIndx = 7;
							imgIndx = ImgIndx.BackupApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_Backup, count);
							break;
						case SoftwareType.WebBrowserApp:
							sortIndx = 8;
							imgIndx = ImgIndx.WebBrowserApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_WebBrowser, count);
							break;
						case SoftwareType.PeerToPeerApp:
							sortIndx = 9;
							imgIndx = ImgIndx.PeerToPeerApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_PeerToPeer, count);
							break;
						case SoftwareType.PatchManagementApp:
							sortIndx = 10;
							imgIndx = ImgIndx.PatchManagementApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_PatchManagement, count);
							break;
						case SoftwareType.InstantMessengerApp:
							sortIndx = 11;
							imgIndx = ImgIndx.InstantMessengerApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_InstantMessenger, count);
							break;
						case SoftwareType.DeviceAccessControlApp:
							sortIndx = 12;
							imgIndx = ImgIndx.DeviceAccessControlApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_DeviceAccessControl, count);
							break;
						case SoftwareType.DataLossPreventionApp:
							sortIndx = 13;
							imgIndx = ImgIndx.DataLossPreventionApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_DataLossPrevention, count);
							break;
						case SoftwareType.DiskEncryptionApp:
							sortIndx = 14;
							imgIndx = ImgIndx.DiskEncryptionApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_DiskEncryption, count);
							break;
                                                     
						case SoftwareType.HealthAgentApp:
							sortIndx = 15;
							imgIndx = ImgIndx.HealthAgentApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_HealthAgent, count);
							break;
						case SoftwareType.UrlFilteringApp:
							sortIndx = 16;
							imgIndx = ImgIndx.UrlFilteringApp;
							txt = string.Format("{0} ({1})",
									Properties.Resources.IDS_URLFiltering, count);
							break;
                        case SoftwareType.VirtualMachineApp:
                            sortIndx = 17;
                            imgIndx = ImgIndx.VirtualMachineApp;
                            txt = string.Format("{0} ({1})",
                                    Properties.Resources.IDS_VirtualMachine, count);
                            break;
					}
					// sortIndx is used as an absolute index. With two items loaded, a type at
					// position 4 is appended because 2 < 4, a type at position 1 is inserted
					// between the two, and a position equal to the count also ends up last.
					var typeItem = new System.Windows.Forms.ListViewItem(txt, (int)imgIndx);
					// The enum name is the key that IsTypeLoaded and UpdateSelectedTypeInUI search
					// for. The Tag returns the type to EnsureSelection and to the timer tick.
					typeItem.Name = type.ToString();
					typeItem.Tag = type;

					// Insert the item at the proper position.
					if (this.listViewTypes.Items.Count < sortIndx)
						this.listViewTypes.Items.Add(typeItem);
					else
						this.listViewTypes.Items.Insert(sortIndx, typeItem);
				}
			}
			catch (Exception ex)
			{
				// An exception is logged and swallowed, and the item is not added.
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
        }

        /// <summary>
        /// Does nothing on an empty list. A non-NA preferred type is always assigned through the
        /// setter, which returns early if that type is already selected. The first item is used
        /// only when there is no preferred type and nothing is selected.
        /// </summary>
        public void EnsureSelection()
        {
            try
			{
				// First try to use the preferred software type.
				if (this.PreferredSoftware_Type != SoftwareType.NA &&
					this.listViewTypes.Items.Count > 0)
				{
					this.SelectedType = this.PreferredSoftware_Type;
				}
				// If the preferred selection is not present, then select the first item in the list.
				else if (this.SelectedType == SoftwareType.NA &&
					this.listViewTypes.Items.Count > 0)
				{
					// Tag holds the SoftwareType stored by AddType.
					var firstType = (SoftwareType)this.listViewTypes.Items[0].Tag;
					this.SelectedType = firstType;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
        }

        /// <summary>
        /// Values are passed as image indexes into imageListTypes, and NA = -1 shows no image. The
        /// remaining values count up from 0 in declaration order, so the last three are
        /// HealthAgentApp 15, VirtualMachineApp 16 and UrlFilteringApp 17.
        /// </summary>
        private enum ImgIndx
        {
            NA = -1,
            AllApplications,
            UnauthorizedApp,
            AntivirusApp,
            AntispywareApp,
            FirewallApp,
            AntiphishingApp,
            VPNClient,
            BackupApp,
            WebBrowserApp,
            PeerToPeerApp,
            PatchManagementApp,
            InstantMessengerApp,
            DeviceAccessControlApp,
            DataLossPreventionApp,
            DiskEncryptionApp,
            HealthAgentApp,
            VirtualMachineApp,
            UrlFilteringApp

        }

        /// <summary>
        /// Makes the list match SelectedType. When the type is missing from the list, it resets
        /// SelectedType to NA, which re-enters this method through the setter and reaches
        /// EnsureSelection. When the type is NA, it calls EnsureSelection directly.
        /// </summary>
        private void UpdateSelectedTypeInUI()
        {
            GFILog.LogInfo(">>");
            try
			{
				// Try to find the selected type in the list.
				if (this.SelectedType != SoftwareType.NA)
				{
					// IndexOfKey matches the Name set in AddType and returns -1 when no item has
					// that key.
					var wantedIndx = this.listViewTypes.Items.IndexOfKey(
						this.SelectedType.ToString());

					if (wantedIndx != -1)
					{
						// The index is found.
						// Only set the Selected property when the item is not selected yet; setting it
						// again would raise the SelectedIndexChanged event of the listview and disturb
						// the filtering process.
						if (this.listViewTypes.Items[wantedIndx].Selected == false)
							this.listViewTypes.Items[wantedIndx].Selected = true;

						return;
					}
					else
					{
						GFILog.LogInfo(
							"Failed to update the UI. Because the type requested, {0}, is not in the UI collection which counts {1} items. Forcing to NA.",
							SelectedType,
							this.listViewTypes.Items.Count);

						this.SelectedType = SoftwareType.NA;
					}
				}
				// It the selected type is NA, then there is nothing to try to find.
				// Go ahead and simply ensure selection.
				else
				{
					GFILog.LogInfo("Failed to update the UI. The selected type is NA. Ensure selection.");
					this.EnsureSelection();
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
            GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Looks items up by name, which is the enum name. A miss is logged and returns false, and
        /// so does any exception.
        /// </summary>
        private bool IsTypeLoaded(SoftwareType typeToCheck)
        {
            var ret = false;
            try
			{
				if (this.listViewTypes.Items.ContainsKey(typeToCheck.ToString()))
					ret = true;
				else
				{
					GFILog.LogInfo("Type {0} was not found in list, which counts {1}.",
						typeToCheck, this.listViewTypes.Items.Count);
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
            return ret;
        }

        /// <summary>
        /// Exceptions from handlers are caught and logged here, so a failing listener does not
        /// break the setter or timer tick that raised the event.
        /// </summary>
        private void NotifySelectionChanged()
        {
            try
			{
				if (this.OnSelectionChanged != null)
				{
					this.OnSelectionChanged(
						this,
						new HardwareTypeChangedEventArgs(this.SelectedType));
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
        }

        /// <summary>
        /// Each change restarts the 350 ms wait, so only the state after the last change is read. A
        /// burst of changes, such as arrow-key scrolling or the deselect/select pair a ListView
        /// raises, produces one notification.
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

                // When no item is selected, the stored type stays as it was.
                if (this.listViewTypes.SelectedItems.Count > 0)
                {
                    var typeInUI = (SoftwareType)this.listViewTypes.SelectedItems[0].Tag;

                    // Selection made by UpdateSelectedTypeInUI also arrives here, but the field
                    // already matches, so no second event fires. The fields are written directly,
                    // which skips the setter's preferred-type override and UI update.
                    if (this._selectedType != typeInUI)
                    {
                        GFILog.LogInfo("Selected index changed in UI. Selected type in UI is {0}.",
                                       typeInUI);

                        this._selectedType = typeInUI;
                        this._preferredSoftware_Type = typeInUI;
                        this.NotifySelectionChanged();

                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// components owns the image list and the timer, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls: the image list loaded from resources with icons at indexes 0
        /// to 18, a List-mode list view with single selection whose selection stays visible without
        /// focus, the marquee bar, and the 350 ms timer wired to its Tick handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftwareTypes));
            this.imageListTypes = new System.Windows.Forms.ImageList(this.components);
            this.listViewTypes = new System.Windows.Forms.ListView();
            this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.tmrChangeSelection = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTypes
            // 
            this.imageListTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTypes.ImageStream")));
            this.imageListTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTypes.Images.SetKeyName(0, "General_Application_16x16_modif.png");
            this.imageListTypes.Images.SetKeyName(1, "Unauthorized_16x16.png");
            this.imageListTypes.Images.SetKeyName(2, "SecurityApplications16x16.png");
            this.imageListTypes.Images.SetKeyName(3, "Antispyware_16x16.png");
            this.imageListTypes.Images.SetKeyName(4, "Firewall_16x16.png");
            this.imageListTypes.Images.SetKeyName(5, "Antiphishing_new_16x16.png");
            this.imageListTypes.Images.SetKeyName(6, "VPNClient_16x16.png");
            this.imageListTypes.Images.SetKeyName(7, "Backup_16x16.png");
            this.imageListTypes.Images.SetKeyName(8, "WebBrowsers_16x16.png");
            this.imageListTypes.Images.SetKeyName(9, "PeerToPeer_16x16.png");
            this.imageListTypes.Images.SetKeyName(10, "Patch_Management_16x16.png");
            this.imageListTypes.Images.SetKeyName(11, "InstantMessenger_16x16.png");
            this.imageListTypes.Images.SetKeyName(12, "DeviceAccessControlSoftware_16x16.png");
            this.imageListTypes.Images.SetKeyName(13, "DataLossPrevention_16x16.png");
            this.imageListTypes.Images.SetKeyName(14, "DiskEncryption_16x16.png");
            this.imageListTypes.Images.SetKeyName(15, "UrlFiltering_new2_16x16_modif.png");
            this.imageListTypes.Images.SetKeyName(16, "VirtualMachine_16x16.png");
            this.imageListTypes.Images.SetKeyName(17, "HealthCare2_16x16.png");
            this.imageListTypes.Images.SetKeyName(18, "Applications16x16.png");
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
            // progressLoading
            // 
            resources.ApplyResources(this.progressLoading, "progressLoading");
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Properties.LookAndFeel.SkinName = "Blue";
            this.progressLoading.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressLoading.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
            this.progressLoading.Properties.ShowTitle = true;
            // 
            // tmrChangeSelection
            // 
            this.tmrChangeSelection.Interval = 350;
            this.tmrChangeSelection.Tick += new System.EventHandler(this.tmrChangeSelection_Tick);
            // 
            // SoftwareTypes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewTypes);
            this.Controls.Add(this.progressLoading);
            this.Name = "SoftwareTypes";
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }

    /// <summary>
    /// Carries the type sent with OnSelectionChanged; NotifySelectionChanged fills it with the
    /// current SelectedType.
    /// </summary>
    internal class HardwareTypeChangedEventArgs : EventArgs
    {
        public SoftwareType SelectedType { get; set; }
        public HardwareTypeChangedEventArgs(SoftwareType selectedType)
        {
            this.SelectedType = selectedType;
        }
    }
}
