/*
 * Shows hardware categories as a list with icons and per-category counts, keeps one category
 * selected, and raises OnSelectionChanged when that category changes. AddType builds each item
 * with its type name as the item key and the type as Tag, and puts it at a fixed position so the
 * categories keep one order. Code sets the selection through the SelectedType setter, which
 * prefers a loaded preferred type, selects the matching item and notifies. A user click restarts a
 * timer whose tick reads the selected item and notifies only when the type differs. _selectedType
 * and _preferredHardware_Type are shared by the setter, the tick, EnsureSelection and ClearTypes,
 * so the preferred type survives ClearTypes and is applied again once items are reloaded.
 */
using AnalyzeCatHardware.Utils;
using AnalyzeCatHardware.Properties;
using GfiLogging;
using System;
using System.Linq;
using System.Windows.Forms;

namespace AnalyzeCatHardware.Panels
{
	#region EVENTS

	/// <summary>
	/// Signature of OnSelectionChanged; the args carry the category that was current when the event
	/// was raised.
	/// </summary>
	internal delegate void HardwareTypeChangedEventHandler(object sender, HardwareTypeChangedEventArgs e);

	/// <summary>
	/// Wraps one HardwareDeviceInfo as the payload of a device-selection event.
	/// </summary>
	internal class SelectHardwareChangedEventArgs: EventArgs
	{
		public HardwareDeviceInfo SelectedItem
		{
			get; set;
		}

		public SelectHardwareChangedEventArgs(HardwareDeviceInfo selectedItem)
		{
			SelectedItem = selectedItem;
		}
	}

	internal class HardwareTypeChangedEventArgs : EventArgs
	{
		public HardwareCategoryType SelectedType
		{
			get; set;
		}

		public HardwareTypeChangedEventArgs(HardwareCategoryType selectedType)
		{
			SelectedType = selectedType;
		}
	}
	#endregion

	internal partial class HardwareTypes : UserControl
	{
		/// <summary>
		/// Persists across ClearTypes and, while its item is loaded, overrides any value assigned
		/// to SelectedType.
		/// </summary>
		private HardwareCategoryType _preferredHardware_Type = HardwareCategoryType.NA;
		/// <summary>
		/// NA means nothing selected; ClearTypes and the timer tick write this field directly,
		/// skipping the setter's UI update.
		/// </summary>
		private HardwareCategoryType _selectedType = HardwareCategoryType.NA;

		#region EVENTS

		// declare events in the form 
		public event HardwareTypeChangedEventHandler OnSelectionChanged;
		#endregion

		public int TypesCount
		{
			get
			{
				return listViewTypes.Items.Count;
			}
		}

		public HardwareTypes()
		{
			InitializeComponent();
		}

		public HardwareCategoryType PreferredHardware_Type
		{
			get
			{
				return _preferredHardware_Type;
			}
			set
			{
				_preferredHardware_Type = value;
			}
		}

		public HardwareCategoryType SelectedType
		{
			get
			{
				return _selectedType;
			}
			set
			{
				// Returning early when nothing changes keeps a repeated assignment from raising
				// OnSelectionChanged again.
				if (_selectedType == value)
				{
					return;
				}

				// Very important to pay attention to preferred type...
				if (PreferredHardware_Type != HardwareCategoryType.NA &&
					IsTypeLoaded(PreferredHardware_Type))
				{
					GFILog.LogInfo("There is a preferred type. Using preferred type: {0}", PreferredHardware_Type);
					// The assigned value is ignored here, so once a preferred type is loaded, a
					// different request still selects the preferred type.
					_selectedType = PreferredHardware_Type;
				}
				else
				{
					GFILog.LogInfo("New selected category type: {0}. Old category type: {1}", value, _selectedType);
					_selectedType = value;
					// An accepted value also becomes the preferred type, so it is chosen again
					// after a reload.
					_preferredHardware_Type = value;
				}

				// Select the item loaded in the list.
				UpdateSelectedTypeInUI();

				// Notify categories selection changed.
				NotifySelectionChanged();
			}
		}

		/// <summary>
		/// Looks the type up by item key, which works because AddType sets each item's Name to
		/// type.ToString().
		/// </summary>
		private bool IsTypeLoaded(HardwareCategoryType typeToCheck)
		{
			bool found = false;

			try
			{
				if (listViewTypes.Items.ContainsKey(typeToCheck.ToString()))
				{
					found = true;
				}
				else
				{
					GFILog.LogInfo("Type {0} was not found in list, which counts {1}.", typeToCheck, listViewTypes.Items.Count);
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}

			return found;
		}

		private void UpdateSelectedTypeInUI()
		{
			GFILog.LogInfo(">>");

			try
			{
				// Example trace when the type is not loaded: setting NA through the setter clears
				// both fields, the NA branch calls EnsureSelection, and that picks the first list
				// item, so one assignment can raise OnSelectionChanged more than once.
				if (SelectedType != HardwareCategoryType.NA)
				{
					int index = listViewTypes.Items.IndexOfKey(SelectedType.ToString());
					if (index != -1)
					{
						// Selecting the item fires SelectedIndexChanged and the timer; the tick
						// then finds the same type in _selectedType and does not notify again.
						if (!listViewTypes.Items[index].Selected)
						{
							listViewTypes.Items[index].Selected = true;
						}
						return;
					}
					else
					{
						GFILog.LogInfo("Failed to update the UI. Because the type requested, {0}, is not in the UI collection which counts {1} items. Forcing to NA.", SelectedType, listViewTypes.Items.Count);
						SelectedType = HardwareCategoryType.NA;
					}
				}
				else
				{
					GFILog.LogInfo("Failed to update the UI. The selected type is NA. Ensure selection.");
					// Make sure to select something.
					EnsureSelection();
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}

			GFILog.LogInfo("<<");
		}

		public void ClearTypes()
		{
			try
			{
				GFILog.LogInfo("Clear all loaded types.");

				// Reset selection
				_selectedType = HardwareCategoryType.NA;

				listViewTypes.Items.Clear();
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		public bool ListViewEnabled
		{
			get
			{
				return listViewTypes.Enabled;
			}
			set
			{
				listViewTypes.Enabled = value;
			}
		}

		public void ListSetFocus()
		{
			listViewTypes.Focus();
		}

		public bool ProgressVisible
		{
			get
			{
				return progressLoading.Visible;
			}
			set
			{
				progressLoading.Visible = value;

				if (!value)
				{
					// Stops the marquee animation while hidden and starts it again when shown.
					progressLoading.Properties.Stopped = true;
				}
				else
				{
					progressLoading.Properties.Stopped = false;
				}
			}
		}

		public void AddType(HardwareCategoryType type, int count)
		{
            try
            {
                // Calls from a worker thread are re-run on the control's thread through Invoke,
                // since the ListView may only be changed there.
                if (listViewTypes.InvokeRequired)
                {
                    listViewTypes.Invoke(new AddTypeDelegate(AddType), new object[] { type, count });
                }
                else
                {
                    String strText = "";
                    ImgIndx imgIndx = ImgIndx.NA;
                    int index = 0;
                    switch (type)
                    {
                        case HardwareCategoryType.NetworkDevices:
                            // index is the item's list position and imgIndx its icon; they differ
                            // for Memory (position 8, image 9) because ImgIndx keeps OtherTypes at
                            // 8.
                            index = 0;
                            imgIndx = ImgIndx.NetworkDevices;
                            strText = String.Format("{0} ({1})", Resources.IDS_NetworkDevices, count);
                            break;

                        case HardwareCategoryType.USBDevices:
                            index = 1;
                            imgIndx = ImgIndx.USBDevices;
                            strText = String.Format("{0} ({1})", Resources.IDS_USBDevices, count);
                            break;

                        case HardwareCategoryType.Processors:
                            index = 2;
                            imgIndx = ImgIndx.Processors;
                            strText = String.Format("{0} ({1})", Resources.IDS_Processors, count);
                            break;

                        case HardwareCategoryType.StorageDevices:
                            index = 3;
                            imgIndx = ImgIndx.StorageDevices;
                            strText = String.Format("{0} ({1})", Resources.IDS_StorageDevices, count);
                            break;

                        case HardwareCategoryType.DisplayAdapters:
                            index = 4;
                            imgIndx = ImgIndx.DisplayAdapters;
                            strText = String.Format("{0} ({1})", Resources.IDS_DisplayAdapters, count);
                            break;

                        case HardwareCategoryType.Motherboards:
                            index = 5;
                            imgIndx = ImgIndx.Motherboards;
                            strText = String.Format("{0} ({1})", Resources.IDS_Motherboards, count);
                            break;

                        case HardwareCategoryType.OtherDevices:
                            index = 6;
                            imgIndx = ImgIndx.OtherDevices;
                            strText = String.Format("{0} ({1})", Resources.IDS_OtherDevices, count);
                            break;

                        case HardwareCategoryType.LocalDrives:
                            index = 7;
                            imgIndx = ImgIndx.LocalDrives;
                            strText = String.Format("{0} ({1})", Resources.IDS_Drives, count);
                            break;

                        case HardwareCategoryType.Memory:
                            index = 8;
                            imgIndx = ImgIndx.Memory;
                            strText = String.Format("{0} ({1})", Resources.IDS_Memory, count);
                            break;
                    }

                    // A type with no case here produces an item with empty text and image index
                    // -1, inserted at position 0.
                    ListViewItem item = new ListViewItem(strText, (int)imgIndx);
                    item.Name = type.ToString();
                    item.Tag = type;

                    // Positions past the end are appended. Example: with 3 items, Memory (8) is
                    // appended, while Processors (2) is inserted before the current third item.
                    if (listViewTypes.Items.Count < index)
                    {
                        listViewTypes.Items.Add(item);
                    }
                    else
                    {
                        listViewTypes.Items.Insert(index, item);
                    }
                }
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }
		}

		public void EnsureSelection()
		{
			try
			{
				if (PreferredHardware_Type != HardwareCategoryType.NA &&
					listViewTypes.Items.Count > 0)
				{
					// Goes through the setter; if the preferred type is not in the list, the
					// setter's fallback ends on the first item.
					SelectedType = PreferredHardware_Type;
				}
				else if (SelectedType == HardwareCategoryType.NA &&
					listViewTypes.Items.Count > 0)
				{
					// Tag holds the HardwareCategoryType set in AddType.
					HardwareCategoryType SoftwareCategoryType = (HardwareCategoryType)listViewTypes.Items[0].Tag;
					GFILog.LogInfo("No items were selected. Try selecting first item {0}.", SoftwareCategoryType);

					// Make sure to select something.
					SelectedType = SoftwareCategoryType;
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		private void NotifySelectionChanged()
		{
			try
			{
				if (OnSelectionChanged != null)
				{
					// Invokes the delegates. 
					OnSelectionChanged(this, new HardwareTypeChangedEventArgs(SelectedType));
				}
			}
			catch (Exception ex)
			{
				// Exceptions thrown by subscribers are logged here and do not reach the setter or
				// the timer tick.
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Values match the order of images in imageListHardwareTypes, with NA = -1 meaning no
		/// image.
		/// </summary>
		private enum ImgIndx { NA = -1, NetworkDevices, USBDevices, Processors, StorageDevices, DisplayAdapters, Motherboards, OtherDevices, LocalDrives, OtherTypes, Memory };

		private void listViewSoftwareTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Restarting the timer on every index change means that during fast changes only the
			// last selection, held for the timer interval, triggers the tick.
			tmrChangeSelection.Stop();
			tmrChangeSelection.Start();
		}

		private void tmrChangeSelection_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopping first makes each burst of selection changes produce one tick.
				tmrChangeSelection.Stop();

				if (listViewTypes.SelectedItems.Count > 0)
				{
					HardwareCategoryType type = (HardwareCategoryType)listViewTypes.SelectedItems[0].Tag;
					if (_selectedType != type)
					{
						GFILog.LogInfo("Selected index changed in UI. Selected type in UI is {0}.", type);
						// The fields are set directly instead of through the setter, so the item
						// already selected in the UI is not selected again and the preferred-type
						// override does not apply.
						_selectedType = type;
						_preferredHardware_Type = type;
						NotifySelectionChanged();
					}
				}
			}
			catch (Exception ex)
			{
				GFILog.LogError("Exception caught: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Used by AddType to marshal the call through Control.Invoke.
		/// </summary>
		public delegate void AddTypeDelegate(HardwareCategoryType type, int count);
	}
}
