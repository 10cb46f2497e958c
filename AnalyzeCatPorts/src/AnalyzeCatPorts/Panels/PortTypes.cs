/*
 * Shows the loaded port categories (open TCP and UDP ports with their counts) as a single-select
 * list, tracks which one is selected and raises OnSelectionChanged when it changes. The host
 * clears the list with ClearTypes, fills it with AddType and then calls EnsureSelection. After
 * that, selection comes either from the SelectedType setter, which moves the list highlight, or
 * from user clicks, which a timer debounces. A preferred type survives ClearTypes, so after a
 * reload the earlier choice is selected again if that category is present. Most steps log and
 * swallow exceptions instead of passing them to the caller.
 */
namespace AnalyzeCatPorts.Panels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AnalyzeCatPorts.Utils;

    using NorveRio;

    class PortTypes : UserControl
    {
        /// <summary>
        /// Positions in imageListPortTypes: 0 is the TCP icon and 1 the UDP icon, while NA (-1)
        /// leaves an item without an image.
        /// </summary>
        enum ImgIndx
        {
            NA = -1,
            TCPPorts = 0,
            UDPPorts = 1
        }

        /// <summary>
        /// Backed by an explicit delegate field so NotifySelectionChanged can test it for null and
        /// invoke it directly.
        /// </summary>
        PortTypeChangedEventHandler _onChanged = null;
        public event PortTypeChangedEventHandler OnSelectionChanged
        {
            add { _onChanged += value; }
            remove { _onChanged -= value; }
        }

        /// <summary>
        /// The category to come back to. It is set by a SelectedType assignment or a user click and
        /// kept across ClearTypes, so EnsureSelection can restore it once the list is refilled.
        /// </summary>
        PortCategoryType _preferredPort_Type = PortCategoryType.NA;
        public PortCategoryType PreferredPort_Type
        {
            set { _preferredPort_Type = value; }
            get { return _preferredPort_Type; }
        }

        PortCategoryType _selectedType = PortCategoryType.NA;
        public PortCategoryType SelectedType
        {
            // UpdateSelectedTypeInUI can assign this property again from inside this setter, so
            // one assignment can raise several events. Each event reads SelectedType when raised,
            // so after a nested reset they can all report the final type.
            set
            {
                if (_selectedType == value)
                {
                    // unchanged
                    return;
                }
                // Should we use preferred type?
                if ((PreferredPort_Type != PortCategoryType.NA) && IsTypeLoaded(PreferredPort_Type))
                {
                    // A preference that is present in the list wins over the assigned value: with
                    // UDPPorts preferred and loaded, assigning TCPPorts still selects UDPPorts.
                    LANDETROLog.LogInfo("There is a preferred type. Using preferred type: {0}", this.PreferredPort_Type);
                    _selectedType = PreferredPort_Type;
                }
                else
                {
                    // Ok. no preferred type. Just use given value and set preferred type.
                    LANDETROLog.LogInfo("New selected category type: {0}. Old category type: {1}", value, _selectedType);
                    _selectedType = value;
                    // Assigning while no loaded preference exists makes the value the new
                    // preference, and assigning NA here clears the preference.
                    _preferredPort_Type = value;
                }
                // Update the UI
                UpdateSelectedTypeInUI();
                // notif.
                NotifySelectionChanged();
            }
            get { return _selectedType; }
        }

        public PortTypes()
        {
            InitializeComponent();
        }
        public void ClearTypes()
        {
            try
            {
                LANDETROLog.LogInfo("Clear all loaded types.");
                // Sets the field directly, so no event is raised and the preference is kept. If
                // clearing fires SelectedIndexChanged, the debounced tick finds no selected item
                // and changes nothing.
                _selectedType = PortCategoryType.NA;
                this.listViewPortTypes.Items.Clear();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        public bool ListViewEnabled
        {
            set
            {
                listViewPortTypes.Enabled = value;
            }
            get
            {
                return listViewPortTypes.Enabled;
            }
        }

        public void ListSetFocus()
        {
            listViewPortTypes.Focus();
        }
        public bool ProgressVisible
        {
            set
            {
                this.progressLoading.Visible = value;
                // The marquee is stopped whenever it is hidden and restarted when shown.
                if (!value)
                    this.progressLoading.Properties.Stopped = true;
                else
                    this.progressLoading.Properties.Stopped = false;
            }
            get
            {
                return progressLoading.Visible;
            }
        }

        public void AddType(PortCategoryType type, int count)
        {
            try
            {
                // A type other than TCP or UDP matches no case and gets an empty caption, no image
                // and position 0.
                string category = "";
                ImgIndx imgIndx = ImgIndx.NA;
                int indexInUI = 0;
                switch (type)
                {
                    case PortCategoryType.TCPPorts:
                        indexInUI = 0;
                        imgIndx = ImgIndx.TCPPorts;
                        category = String.Format("{0} ({1})", AnalyzeCatPorts.Properties.Resources.OpenTCPPorts, count);
                        break;
                    case PortCategoryType.UDPPorts:
                        indexInUI = 1;
                        imgIndx = ImgIndx.UDPPorts;
                        category = String.Format("{0} ({1})", AnalyzeCatPorts.Properties.Resources.OpenUDPPorts, count);
                        break;
                }
                LANDETROLog.LogInfo("Adding type {0} to the UI", category);
                // Create a new list for view item.
                ListViewItem item1 = new ListViewItem(category, (int)imgIndx);
                // Name is the key used by IndexOfKey and ContainsKey, and Tag holds the enum for
                // reading back the selection.
                item1.Name = type.ToString();
                item1.Tag = type;
                // Inserting at a fixed position keeps TCP above UDP in either arrival order. On an
                // empty list, UDP is added at 0, then TCP is inserted at 0 and pushes UDP to 1.
                // Adding a type twice leaves two items with the same Name, and key lookups find
                // the first.
                if (this.listViewPortTypes.Items.Count < indexInUI)
                    // Add.
                    this.listViewPortTypes.Items.Add(item1);
                else
                    // Insert.
                    this.listViewPortTypes.Items.Insert(indexInUI, item1);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        public void EnsureSelection()
        {
            try
            {
                // If the preference isn't in the list, the setter's UI step resets to NA, which
                // also clears the preference. The nested call back into this method then falls to
                // the first item.
                if ((PreferredPort_Type != PortCategoryType.NA) && (this.listViewPortTypes.Items.Count > 0))
                    // Select type as preferred type.
                    SelectedType = PreferredPort_Type;
                else if ((SelectedType == PortCategoryType.NA) && (this.listViewPortTypes.Items.Count > 0))
                {
                    // Given AddType's ordering, the first item is TCP whenever TCP is loaded.
                    PortCategoryType type = (PortCategoryType)this.listViewPortTypes.Items[0].Tag;
                    LANDETROLog.LogInfo("No items were selected. Try selecting first item {0}.", type);
                    SelectedType = type;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // Update the ui based on selected type.
        void UpdateSelectedTypeInUI()
        {
            LANDETROLog.LogInfo(">>");
            try
            {
                if (SelectedType != PortCategoryType.NA)
                {
                    // Select the list item of the selected type.
                    int indx = this.listViewPortTypes.Items.IndexOfKey(SelectedType.ToString());
                    // Selecting raises SelectedIndexChanged, but the later tick finds the field
                    // already equal and raises no second event.
                    if (indx != -1)
                    {
                        if (!this.listViewPortTypes.Items[indx].Selected)
                            // Select.
                            this.listViewPortTypes.Items[indx].Selected = true;
                    }
                    else
                    {
                        // Failed to locate select item. Reset.
                        LANDETROLog.LogInfo("Failed to update the UI. Because the type requested, {0}, is not in the UI collection which counts {1} items. Forcing to NA.", SelectedType, this.listViewPortTypes.Items.Count);
                        // Goes back through the setter, which clears the preference unless a
                        // loaded preference takes over, and then returns here with NA.
                        SelectedType = PortCategoryType.NA;
                    }
                }
                else
                {
                    // Failed to update the UI for some type. Fallback to first item for selection.
                    LANDETROLog.LogInfo("Failed to update the UI. The selected type is NA. Ensure selection.");
                    EnsureSelection();
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            LANDETROLog.LogInfo("<<");
        }

        // Verify loaded type.
        bool IsTypeLoaded(PortCategoryType typeToCheck)
        {
            bool found = false;
            try
            {
                // Matches the item Name that AddType sets to the enum's name.
                if (this.listViewPortTypes.Items.ContainsKey(typeToCheck.ToString()))
                    found = true;
                else
                    LANDETROLog.LogInfo("Type {0} was not found in list, which counts {1}.", typeToCheck, this.listViewPortTypes.Items.Count);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return found;
        }

        void NotifySelectionChanged()
        {
            try
            {
                // An exception from a handler is logged here, and handlers later in the invocation
                // list are not called.
                if (_onChanged != null)
                    this._onChanged(this, new PortTypeChangedEventArgs(SelectedType));
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void listViewPortTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stop then Start restarts the 350 ms countdown, so a burst of selection changes gives
            // one tick, 350 ms after the last change.
            this.tmrChangeSelection.Stop();
            this.tmrChangeSelection.Start();
        }

        private void tmrChangeSelection_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so the tick fires once per burst. The fields are set directly
                // rather than through SelectedType, so the user's click is neither overridden by
                // the preference nor pushed back to the list. An empty selection keeps the
                // previous type.
                this.tmrChangeSelection.Stop();
                if (listViewPortTypes.SelectedItems.Count > 0)
                {
                    PortCategoryType type = (PortCategoryType)listViewPortTypes.SelectedItems[0].Tag;
                    if (this._selectedType != type)
                    {
                        LANDETROLog.LogInfo("Selected index changed in UI. Selected type in UI is {0}.", type);
                        this._selectedType = type;
                        _preferredPort_Type = type;
                        NotifySelectionChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the image list and the timer, so both are released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortTypes));
            this.imageListPortTypes = new System.Windows.Forms.ImageList(this.components);
            this.listViewPortTypes = new System.Windows.Forms.ListView();
            this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.tmrChangeSelection = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListPortTypes
            // 
            this.imageListPortTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPortTypes.ImageStream")));
            this.imageListPortTypes.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPortTypes.Images.SetKeyName(0, "port16x16.png");
            this.imageListPortTypes.Images.SetKeyName(1, "UDPport16x16.png");
            // 
            // listViewPortTypes
            // 
            this.listViewPortTypes.BackColor = System.Drawing.SystemColors.Window;
            this.listViewPortTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listViewPortTypes, "listViewPortTypes");
            this.listViewPortTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewPortTypes.HideSelection = false;
            this.listViewPortTypes.MultiSelect = false;
            this.listViewPortTypes.Name = "listViewPortTypes";
            this.listViewPortTypes.ShowGroups = false;
            this.listViewPortTypes.SmallImageList = this.imageListPortTypes;
            this.listViewPortTypes.UseCompatibleStateImageBehavior = false;
            this.listViewPortTypes.View = System.Windows.Forms.View.List;
            this.listViewPortTypes.SelectedIndexChanged += new System.EventHandler(this.listViewPortTypes_SelectedIndexChanged);
            // 
            // progressLoading
            // 
            resources.ApplyResources(this.progressLoading, "progressLoading");
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Properties.LookAndFeel.SkinName = "Blue";
            this.progressLoading.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressLoading.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.PingPong;
            this.progressLoading.Properties.ShowTitle = true;
            // 
            // tmrChangeSelection
            // 
            this.tmrChangeSelection.Interval = 350;
            this.tmrChangeSelection.Tick += new System.EventHandler(this.tmrChangeSelection_Tick);
            // 
            // PortTypes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewPortTypes);
            this.Controls.Add(this.progressLoading);
            this.Name = "PortTypes";
            ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageListPortTypes;
        private System.Windows.Forms.ListView listViewPortTypes;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;
        private System.Windows.Forms.Timer tmrChangeSelection;




    }
}
