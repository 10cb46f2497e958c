/*
 * A Windows Forms user control that lists patch categories (missing or installed patches and
 * service packs), each shown with an item count. It tracks a selected category and a preferred
 * category that survives clearing and reloading the list. Code sets the selection through
 * SelectedType, which may replace the requested type with the preferred one and then syncs the
 * list view. Clicks in the list are debounced by a 350 ms timer before the fields are updated.
 * Both paths report changes through OnSelectionChanged.
 */
using System;
using System.Windows.Forms;

namespace AnalyzeCatPatches.Panels
{
  internal class PatchTypes : UserControl
  {
      // Private Variables.

      /// <summary>
      /// The selection changed event.
      /// </summary>
      public event PatchTypeChangedEventHandler OnSelectionChanged;

      /// <summary>
      /// The preferred patch type.
      /// </summary>
      private Utils.PatchCategoryType _preferredPatch_Type = Utils.PatchCategoryType.NA;

      /// <summary>
      /// The selected type.
      /// </summary>
      AnalyzeCatPatches.Utils.PatchCategoryType _selectedType = Utils.PatchCategoryType.NA;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.ListView listViewPatchTypes;
      private System.Windows.Forms.ImageList imageListPatchTypes;
      private DevExpress.XtraEditors.MarqueeProgressBarControl progressLoading;
      private System.Windows.Forms.ColumnHeader columnHeader1;
      /// <summary>
      /// Debounce timer: every selection event restarts it, and its single tick reads the final
      /// list selection.
      /// </summary>
      private System.Windows.Forms.Timer tmrChangeSelection;

      /// <summary>
      /// Image indexes of the patch types.
      /// </summary>
      private enum ImgIndx : int
      {
          /// <summary>
          /// NA (-1) gives an item no image. Both missing types share image 0 and both installed
          /// types share image 1, so these duplicate values are intended.
          /// </summary>
          NA = -1,
          MissingPatches = 0,
          MissingServicePacks = 0,
          InstalledPatches = 1,
          InstalledServicePacks = 1,
      }

      // Constructor.
      public PatchTypes()
      {
          InitializeComponent();
      }

      /// <summary>
      /// Get or set the preferred patch type.
      /// </summary>
      public Utils.PatchCategoryType PreferredPatch_Type
      {
          get
          {
              return _preferredPatch_Type;
          }
          set
          {
              _preferredPatch_Type = value;
          }
      }

      /// <summary>
      /// Get or set the selected type.
      /// </summary>
      public Utils.PatchCategoryType SelectedType
      {
          get
          {
              return _selectedType;
          }
          set
          {
              // The early return compares against the requested value, not the final result. If
              // the preferred type wins and equals the current one, the UI update and notification
              // still run.
              if (_selectedType == value)
                  return;

              // A preferred type wins over the requested value only while the list contains it.
              // For example, if InstalledPatches is preferred and loaded, setting MissingPatches
              // selects InstalledPatches.
              if (PreferredPatch_Type != Utils.PatchCategoryType.NA &&
                  this.IsTypeLoaded(PreferredPatch_Type))
              {
                  NorveRio.LANDETROLog.LogInfo(
                      "There is a preferred type. Using preferred type: {0}",
                      PreferredPatch_Type);

                  _selectedType = PreferredPatch_Type;
              }
              else
              {
                  NorveRio.LANDETROLog.LogInfo(
                      "New selected category type: {0}. Old category type: {1}",
                      value, _selectedType);

                  // The explicit choice also becomes the preferred type, so EnsureSelection
                  // returns to it after the list is cleared and refilled.
                  _selectedType = value;
                  _preferredPatch_Type = value;
              }

              // The UI is synced before observers are notified. That sync can call back into this
              // setter, either forcing NA or choosing the first item.
              this.UpdateSelectedTypeInUI();
              NotifySelectionChanged();
          }
      }

      /// <summary>
      /// Clear and remove all loaded types.
      /// </summary>
      public void ClearTypes()
      {
          try
          {
              NorveRio.LANDETROLog.LogInfo("Clear all loaded types.");

              // Only the field is reset, with no UI update or event. The preferred type is kept so
              // that it can be restored once types are re-added.
              this._selectedType = Utils.PatchCategoryType.NA;
              this.listViewPatchTypes.Items.Clear();
          }
          catch (Exception ex)
          {
              NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
          }
      }

      /// <summary>
      /// Set or get the enabled state of the list view.
      /// </summary>
      public bool ListViewEnabled
      {
          get
          {
              return this.listViewPatchTypes.Enabled;
          }
          set
          {
              this.listViewPatchTypes.Enabled = value;
          }
      }

      /// <summary>
      /// Set the focus to the list.
      /// </summary>
      public void ListSetFocus()
      {
          this.listViewPatchTypes.Focus();
      }

      /// <summary>
      /// Get or set the visible state of the progress control.
      /// </summary>
      public bool ProgressVisible
      {
          get
          {
              return this.progressLoading.Visible;
          }
          set
          {
              this.progressLoading.Visible = value;
              // The marquee animation is stopped while hidden and restarted when shown.
              if (!value)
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
      /// Add a type to the list.
      /// </summary>
      public void AddType(Utils.PatchCategoryType type, int count)
      {
          try
          {
              string title = "";
              ImgIndx imgIndx = ImgIndx.NA;
              // Missing and installed entries of the same kind get the same target position (4 for
              // patches, 5 for service packs). A type outside these four cases keeps an empty
              // title, no image and position 0.
              int indexOrder = 0;

              switch (type)
              {
                  case Utils.PatchCategoryType.MissingPatches:
                      indexOrder = 4;
                      imgIndx = ImgIndx.MissingPatches;
                      title = string.Format("{0} ({1})", Properties.Resources.MissingPatches, count);
                      break;

                  case Utils.PatchCategoryType.MissingServicePacks:
                      indexOrder = 5;
                      imgIndx = ImgIndx.MissingPatches;
                      title = string.Format("{0} ({1})", Properties.Resources.MissingServicePacks, count);
                      break;

                  case Utils.PatchCategoryType.InstalledPatches:
                      indexOrder = 4;
                      imgIndx = ImgIndx.InstalledPatches;
                      title = string.Format("{0} ({1})", Properties.Resources.InstalledPatches, count);
                      break;

                  case Utils.PatchCategoryType.InstalledServicePacks:
                      indexOrder = 5;
                      imgIndx = ImgIndx.InstalledPatches;
                      title = string.Format("{0} ({1})", Properties.Resources.InstalledServicePacks, count);
                      break;
              }

              NorveRio.LANDETROLog.LogInfo("Adding type {0} to the UI", title);

              ListViewItem item = new ListViewItem(title, (int)imgIndx);
              // The enum name is the item key that IndexOfKey and ContainsKey look up. The Tag
              // keeps the enum value so that selection handlers can read it back.
              item.Name = type.ToString();
              item.Tag = type;

              // When the list is shorter than the target position, the item is appended instead.
              // For example, the first MissingPatches in an empty list goes to index 0.
              // InstalledServicePacks added to a list of five items is inserted at index 5, the
              // end.
              if (this.listViewPatchTypes.Items.Count < indexOrder)
              {
                  this.listViewPatchTypes.Items.Add(item);
              }
              else
              {
                  this.listViewPatchTypes.Items.Insert(indexOrder, item);
              }
          }
          catch (Exception ex)
          {
              NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
          }
      }

      /// <summary>
      /// Ensure selection of a category.
      /// </summary>
      public void EnsureSelection()
      {
          try
          {
              if (this.PreferredPatch_Type != Utils.PatchCategoryType.NA &&
                  listViewPatchTypes.Items.Count > 0)
              {
                  // If the preferred type is not loaded, the setter still stores it.
                  // UpdateSelectedTypeInUI then cannot find it and forces NA, which clears the
                  // preferred type. The resulting EnsureSelection picks the first item. If the
                  // preferred type already equals SelectedType, the setter returns without
                  // touching the UI.
                  this.SelectedType = this.PreferredPatch_Type;
              }
              else
              {
                  // If there is no selection, make sure to select the first type.
                  if (this.SelectedType == Utils.PatchCategoryType.NA &&
                     listViewPatchTypes.Items.Count > 0)
                  {
                      // The first item in list order wins. That is the item with the lowest index,
                      // which AddType's insert positions determine.
                      Utils.PatchCategoryType type = (Utils.PatchCategoryType)this.listViewPatchTypes.Items[0].Tag;
                      NorveRio.LANDETROLog.LogInfo("No items were selected. Try selecting first item {0}.", type);

                      this.SelectedType = type;
                  }
              }
          }
          catch (Exception ex)
          {
              NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
          }
      }

      /// <summary>
      /// Update the UI.
      /// </summary>
      private void UpdateSelectedTypeInUI()
      {
          NorveRio.LANDETROLog.LogInfo(">>");
          try
          {
              // This method is reached from the SelectedType setter. Every branch either confirms
              // the list item or re-enters the setter, and an empty list ends the chain because
              // EnsureSelection then does nothing.
              if (this.SelectedType != Utils.PatchCategoryType.NA)
              {
                  int index = this.listViewPatchTypes.Items.IndexOfKey(SelectedType.ToString());

                  if (index != -1)
                  {
                      // If the UI has not the correct item selected,
                      // select correct item.
                      if (!this.listViewPatchTypes.Items[index].Selected)
                      {
                          // Selecting the item raises SelectedIndexChanged and so restarts the
                          // timer. On the tick, the item's Tag equals _selectedType, so no second
                          // notification is raised.
                          this.listViewPatchTypes.Items[index].Selected = true;
                      }
                      return;
                  }
                  else
                  {
                      // SelectedType was not found in item list

                      NorveRio.LANDETROLog.LogInfo(
                          "Failed to update the UI. Because the type requested, {0}, " + 
                          "is not in the UI collection which counts {1} items. " +
                          "Forcing to NA.", 
                          SelectedType, 
                          listViewPatchTypes.Items.Count);

                      // Routing through the setter instead of the field means the preferred-type
                      // check runs again. Then, through EnsureSelection, a loaded item is chosen
                      // when one exists.
                      this.SelectedType = Utils.PatchCategoryType.NA;
                  }
              }
              else
              {
                  // no item is selected. Ensure selection.
                  NorveRio.LANDETROLog.LogInfo(
                      "Failed to update the UI. The selected type is NA. Ensure selection.");

                  this.EnsureSelection();
              }
          }
          catch (Exception ex)
          {
              NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
          }
          NorveRio.LANDETROLog.LogInfo("<<");
      }

      /// <summary>
      /// Return true if the requested type was found in the list of types.
      /// </summary>
      private bool IsTypeLoaded(Utils.PatchCategoryType typeToCheck)
      {
          bool returnValue = false;
          try
          {
              // The lookup is by the key set in AddType, the enum name.
              if (this.listViewPatchTypes.Items.ContainsKey(typeToCheck.ToString()))
              {
                  returnValue = true;
              }
              else
              {
                  NorveRio.LANDETROLog.LogInfo(
                      "Type {0} was not found in list, which counts {1}.",
                      typeToCheck,
                      listViewPatchTypes.Items.Count);
              }
          }
          catch (Exception ex)
          {
              NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
          }
          return returnValue;
      }

      /// <summary>
      /// Notify observers that selection changed.
      /// </summary>
      private void NotifySelectionChanged()
      {
          try
          {
              // Exceptions thrown by subscribers are logged and swallowed here, so the setter and
              // the timer tick continue.
              if (OnSelectionChanged != null)
              {
                  OnSelectionChanged(this, new PatchTypeChangedEventArgs(this.SelectedType));
              }
          }
          catch (Exception ex)
          {
              NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
          }
      }

      //Events.
      private void listViewPatchTypes_SelectedIndexChanged(object sender, EventArgs e)
      {
          // Restarting the timer means rapid selection changes within 350 ms produce only one
          // tick.
          tmrChangeSelection.Stop();
          tmrChangeSelection.Start();
      }

      private void tmrChangeSelection_Tick(object sender, EventArgs e)
      {
          try
          {
              // The timer is stopped first so that each burst of selection events is handled once.
              tmrChangeSelection.Stop();

              // When the list has no selected item, the stored selection is left unchanged.
              if (listViewPatchTypes.SelectedItems.Count > 0)
              {
                  // MultiSelect is off, so the first selected item is the only one.
                  Utils.PatchCategoryType selectedType = (Utils.PatchCategoryType)this.listViewPatchTypes.SelectedItems[0].Tag;

                  // If changed.
                  if (this._selectedType != selectedType)
                  {
                      NorveRio.LANDETROLog.LogInfo(
                          "Selected index changed in UI. Selected type in UI is {0}.",
                          selectedType);

                      // The fields are written directly, bypassing the setter. The preferred-type
                      // override and UI re-sync are skipped because the list already shows this
                      // item. The user's pick also becomes the preferred type.
                      this._selectedType = selectedType;
                      this._preferredPatch_Type = selectedType;

                      NotifySelectionChanged();
                  }
              }
          }
          catch (Exception ex)
          {
              NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
          }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
          // Disposes the timer and image list, which were created inside components.
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      /// <summary>
      /// Designer setup. The list is single-select and keeps its highlight when unfocused
      /// (HideSelection false). It shows small images from a six-image stream, of which ImgIndx
      /// uses only indexes 0 and 1. The selection timer is wired here with its 350 ms interval.
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatchTypes));
          this.listViewPatchTypes = new System.Windows.Forms.ListView();
          this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
          this.imageListPatchTypes = new System.Windows.Forms.ImageList(this.components);
          this.progressLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
          this.tmrChangeSelection = new System.Windows.Forms.Timer(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).BeginInit();
          this.SuspendLayout();
          // 
          // listViewPatchTypes
          // 
          this.listViewPatchTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.listViewPatchTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
          this.columnHeader1});
          resources.ApplyResources(this.listViewPatchTypes, "listViewPatchTypes");
          this.listViewPatchTypes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
          this.listViewPatchTypes.HideSelection = false;
          this.listViewPatchTypes.MinimumSize = new System.Drawing.Size(240, 0);
          this.listViewPatchTypes.MultiSelect = false;
          this.listViewPatchTypes.Name = "listViewPatchTypes";
          this.listViewPatchTypes.ShowGroups = false;
          this.listViewPatchTypes.SmallImageList = this.imageListPatchTypes;
          this.listViewPatchTypes.UseCompatibleStateImageBehavior = false;
          this.listViewPatchTypes.View = System.Windows.Forms.View.Details;
          this.listViewPatchTypes.SelectedIndexChanged += new System.EventHandler(this.listViewPatchTypes_SelectedIndexChanged);
          // 
          // columnHeader1
          // 
          resources.ApplyResources(this.columnHeader1, "columnHeader1");
          // 
          // imageListPatchTypes
          // 
          this.imageListPatchTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPatchTypes.ImageStream")));
          this.imageListPatchTypes.TransparentColor = System.Drawing.Color.Transparent;
          this.imageListPatchTypes.Images.SetKeyName(0, "Missing_Patches_new_16x16.png");
          this.imageListPatchTypes.Images.SetKeyName(1, "InstalledPatches_new_16x16.png");
          this.imageListPatchTypes.Images.SetKeyName(2, "Missing_Patches_16x16_modif.png");
          this.imageListPatchTypes.Images.SetKeyName(3, "Missing updates16x16.png");
          this.imageListPatchTypes.Images.SetKeyName(4, "Installed_Patches_16x16_modif.png");
          this.imageListPatchTypes.Images.SetKeyName(5, "InstalledUpdates16x16.png");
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
          // PatchTypes
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.listViewPatchTypes);
          this.Controls.Add(this.progressLoading);
          this.Name = "PatchTypes";
          ((System.ComponentModel.ISupportInitialize)(this.progressLoading.Properties)).EndInit();
          this.ResumeLayout(false);
      }
  }
}
