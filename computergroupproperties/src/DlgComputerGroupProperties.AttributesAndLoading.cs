/*
 * Lets the user view, add, edit and remove the grouping attributes of one computer or one computer
 * group, and sets up the dialog when it loads and is shown. Stored attributes arrive as XML from
 * ComputerAttributeConfig and are deserialized into Data. Each non-automatic attribute becomes a
 * ComputerGrouppingAttribute in listAttributes, which is the grid's data source. The add and edit
 * handlers change listAttributes and mark entries Insert or Edit. The remove handler records
 * copies in listAttributesDeleted. currentAttribute is the list entry under the focused row, kept
 * current by the focus handler and read by the edit handler. ApplyAttributesChanges writes
 * deletions, then edits, then inserts inside one transaction. The Load and Shown handlers choose
 * tabs by computer, group or mobile type, open relay management and set the captions.
 */
using CrmiModuleLib;
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CalvaTro;
using CalvaTro.ComputerTreeTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUtils;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using UnmanagedLibraries.Proxies;
using UILibraryWithoutDependencies.Devexpress;
using Dependency;
using computergroupproperties.Properties;

namespace computergroupproperties
{
    public partial class DlgComputerGroupProperties : Form
    {        
        /// <summary>
        /// Fills listAttributes from the stored attribute XML and binds it to the grid. The XML
        /// comes from the computer when computerID is nonzero, otherwise from the group. Exceptions
        /// are logged and not rethrown.
        /// </summary>
        private void GetComputerGrouppingAttributesFromDatabase(uint groupID, long computerID)
        {
            try
            {
                // For a custom-attribute group with a real ID, AddCustomAttributeForAttributeGroup
                // runs before the stored attributes are read and appended.
                if (groupID > 0 && (GroupType == ComputerGroupType.CustomAttribute))
                {
                    AddCustomAttributeForAttributeGroup();
                }

                // The connection handle is handed to the config object and released at the end of
                // the try block.
                int hNSSADOConnection = DBProcessorOPLibraryProxy.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");

                ComputerAttributeConfig crmiComputerAttributesConfig = CreateComputerAttributeConfig();
                crmiComputerAttributesConfig.NssAdoConnection = hNSSADOConnection;

                // The computer takes priority: with computerID 12 and groupID 5, only the
                // computer's attributes are opened.
                if (computerID != 0L)
                    crmiComputerAttributesConfig.OpenByComputerID(computerID);
                else
                    crmiComputerAttributesConfig.OpenByComputerGroupID(groupID);

                string allAttributes = crmiComputerAttributesConfig.GetAllAttributes();
                // Blank XML adds nothing to listAttributes, but the grid is still bound below.
                if (!string.IsNullOrWhiteSpace(allAttributes))
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(computergroupproperties.Data));
                    Data attributeData;

                    using (XmlReader configReader = XmlReader.Create(new StringReader(allAttributes)))
                    {
                        attributeData = deserializer.Deserialize(configReader) as Data;
                    }

                    // Only the Attribute array of the first Items element is used; any further
                    // items are ignored.
                    if (attributeData != null && attributeData.Items.Length > 0 && attributeData.Items[0].Attribute != null)
                    {
                        DataAttributesAttribute[] attributes = attributeData.Items[0].Attribute;
                        AddDataAttributes(attributes);
                    }
                }
                // The list itself is bound, so later Add calls on listAttributes appear in the
                // grid once it refreshes.
                dgvAttributes.DataSource = listAttributes;

                DBProcessorOPLibraryProxy.FreeNssa(hNSSADOConnection);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Turns each deserialized attribute into a grid entry appended to listAttributes and fills
        /// in its inheritance display. Throws on a null sequence.
        /// </summary>
        private void AddDataAttributes(IEnumerable<DataAttributesAttribute> dataAttributesAttributes)
        {
            if (dataAttributesAttributes == null)
            {
                throw new ArgumentNullException("dataAttributesAttributes");
            }

            // IsAutomatic is compared case-insensitively with bool.TrueString, so "true" and
            // "TRUE" are both skipped. Null or any other value keeps the attribute.
            foreach (DataAttributesAttribute attr in dataAttributesAttributes.Where(a => !string.Equals(a.IsAutomatic, bool.TrueString, StringComparison.OrdinalIgnoreCase)))
            {
                // Loaded entries get operation NA, so ProcessGroupingAttributes, which selects
                // only Edit or Insert entries, does not write them back. GroupID comes from the
                // computerGroupID field, not from a method argument.
                ComputerGrouppingAttribute cg = new ComputerGrouppingAttribute()
                {
                    ComputerID = ComputerID,
                    GroupID = (int)computerGroupID,
                    EditOperation = GroupingAttributeOperation.NA,
                    Name = attr.Name,
                    Value = attr.Value
                };

                // Only the first inheritance source counts. An entry is inherited only when that
                // source has a non-blank name.
                DataAttributesAttributeComputerGroupFromWhichIsInherited parentGroup = null;
                if (attr.ComputerGroupFromWhichIsInherited != null && attr.ComputerGroupFromWhichIsInherited.Length > 0)
                {
                    parentGroup = attr.ComputerGroupFromWhichIsInherited[0];
                }

                if (parentGroup != null && !string.IsNullOrWhiteSpace(parentGroup.Name))
                {
                    cg.Inherited = true;
                    string type = parentGroup.Data;
                    string name = parentGroup.Name;

                    // The parent's Data is matched case-insensitively against the three
                    // attribute-kind fields and swapped for a localized label. Unmatched values
                    // are shown as they are.
                    if (string.Equals(type, netRoleAttribute, StringComparison.OrdinalIgnoreCase))
                    {
                        type = Resources.IDS_NetworkRoleAttribute;
                    }
                    else if (string.Equals(type, osAttribute, StringComparison.OrdinalIgnoreCase))
                    {
                        type = Resources.IDS_OperatingSystemAttribute;
                    }
                    else if (string.Equals(type, relayAttribute, StringComparison.OrdinalIgnoreCase))
                    {
                        type = Resources.IDS_GroupTypeRelay;
                        long id;
                        // For relay parents the name holds a computer ID. A parsable nonzero
                        // number such as "42" is replaced by that computer's name, while "0" or
                        // non-numeric text stays as it is.
                        if (long.TryParse(name, out id) && id != 0)
                        {
                            name = UsefulMethods.GetComputerNameByID(null, id);
                        }
                    }
               
                    cg.InheritedFrom = name;
                    // Only DependentOnNumber parents show a "type: name" pair inside
                    // IDS_InheritedFrom, for example "<relay label>: PC01". Other parent types
                    // show the name alone.
                    cg.InheritedText = (parentGroup.Type == AtsComputerTreeStructureAttributeType.DependentOnNumber) ? 
                        string.Format(Resources.IDS_InheritedFrom, string.Format("{0}: {1}", type, name)) : string.Format(Resources.IDS_InheritedFrom, name);
                }
                else
                {
                    cg.Inherited = false;
                    cg.InheritedFrom = string.Empty;
                    cg.InheritedText = Resources.IDS_No;
                }

                listAttributes.Add(cg);
            }
        }

        /// <summary>
        /// Opens the shared attribute dialog in insert mode. On OK it appends a new Insert entry to
        /// listAttributes, refreshes the grid and sets AttributesChanged.
        /// </summary>
        private void btnAddAttribute_Click(object sender, EventArgs e)
        {
            try
            {
                // One dialog instance is created lazily and shared by add and edit, so each
                // handler sets the properties it needs before showing it.
                if (dlgNewAttribute == null)
                    dlgNewAttribute = new dlgAddGroupingAttribute();

                // When both IDs are set, the group description assigned second wins.
                if (ComputerID != 0L)
                    dlgNewAttribute.DialogDescription = string.Format(Resources.IDS_AddAttributeDlgDescription, edGCDCComputerName.Text);
                if (computerGroupID > 0)
                    dlgNewAttribute.DialogDescription = string.Format(Resources.IDS_AddAttributeDlgDescription, edGGGroupName.Text);

                dlgNewAttribute.editOperation = GroupingAttributeOperation.Insert;
                // The dialog receives the exists-check delegate and the current list, so it can
                // test the entered name and value against existing entries before OK.
                dlgNewAttribute.AttributeExists = new dlgAddGroupingAttribute.AttributeExistsDelegate(AttributeExistsDelete);
                dlgNewAttribute.DialogTitle = Resources.IDS_NewAttributeTitle;
                dlgNewAttribute.listComputerGrouppingAttributes = listAttributes;
                dlgNewAttribute.Framework = Framework;
                if (dlgNewAttribute.ShowDialog() == DialogResult.OK)
                {
                    // ComputerSettingsID -1 and operation Insert mark an entry not yet stored;
                    // ApplyAttributesChanges writes it in its insert pass.
                    ComputerGrouppingAttribute attribute = new ComputerGrouppingAttribute()
                    {
                        ComputerID = ComputerID,
                        ComputerSettingsID = -1,
                        EditOperation = GroupingAttributeOperation.Insert,
                        GroupID = (int)computerGroupID,
                        Inherited = false,
                        InheritedFrom = "",
                        InheritedText = Resources.IDS_No,
                        Name = dlgNewAttribute.AttributeName,
                        Value = dlgNewAttribute.AttributeValue
                    };
                    listAttributes.Add(attribute);

                    // The grid view state, keyed on the "Name" column, is saved before the data
                    // source refresh and loaded again after it, so the refresh does not reset it.
                    GridControlState gridControlState = new GridControlState(new GridControlState.ViewDescriptor(string.Empty, "Name"));

                    gridControlState.SaveViewInfo(gridViewAttributes);
                    dgvAttributes.BeginUpdate();
                    dgvAttributes.RefreshDataSource();
                    dgvAttributes.EndUpdate();
                    gridControlState.LoadViewInfo(gridViewAttributes);
                    AttributesChanged = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void gridViewAttributes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Remove works on any selection. Edit needs exactly one selected row with a
                // non-negative focused handle, because btnEditAttribute_Click reads the focused
                // row.
                btnRemoveAttribute.Enabled = gridViewAttributes.SelectedRowsCount > 0;
                btnEditAttribute.Enabled = gridViewAttributes.SelectedRowsCount == 1 && gridViewAttributes.FocusedRowHandle >= 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Edits the focused row through the shared dialog. It changes currentAttribute, which
        /// gridViewAttributes_FocusedRowChanged sets to the list entry of that row.
        /// </summary>
        private void btnEditAttribute_Click(object sender, EventArgs e)
        {
            try
            {
                if (dlgNewAttribute == null)
                    dlgNewAttribute = new dlgAddGroupingAttribute();

                if (ComputerID != 0L)
                    dlgNewAttribute.DialogDescription = string.Format(Resources.IDS_AddAttributeDlgDescription, edGCDCComputerName.Text);
                if (computerGroupID > 0)
                    dlgNewAttribute.DialogDescription = string.Format(Resources.IDS_AddAttributeDlgDescription, edGGGroupName.Text);

                // The dialog is prefilled with the focused row's display text for name and value.
                dlgNewAttribute.AttributeName = gridViewAttributes.GetRowCellDisplayText(gridViewAttributes.FocusedRowHandle, colAttributeName);
                dlgNewAttribute.AttributeValue = gridViewAttributes.GetRowCellDisplayText(gridViewAttributes.FocusedRowHandle, colAttributeValue);
                dlgNewAttribute.editOperation = GroupingAttributeOperation.Edit;
                dlgNewAttribute.DialogTitle = Resources.IDS_EditAttributeTitle;
                dlgNewAttribute.Framework = Framework;

                if (dlgNewAttribute.ShowDialog() == DialogResult.OK)
                {
                    // A rename is detected when the entry's value equals GroupName, its name
                    // equals GroupValue and the new value differs. For a custom-attribute group
                    // the user must confirm, and No discards the whole edit.
                    bool groupValueRenamed = ((currentAttribute.Value == GroupName) && (currentAttribute.Name == GroupValue) && (dlgNewAttribute.AttributeValue != currentAttribute.Value));
                    if (GroupType.ToString() == "CustomAttribute" & groupValueRenamed)
                    {
                        if (MessageBox.Show(string.Format(Resources.IDS_RenamingGroupAttribute, currentAttribute.Value, dlgNewAttribute.AttributeValue), messageBoxTitle,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }

                    // If name and value are unchanged, the entry keeps its operation and
                    // AttributesChanged is not set.
                    if (currentAttribute.Name != dlgNewAttribute.AttributeName || currentAttribute.Value != dlgNewAttribute.AttributeValue)
                    {
                        currentAttribute.Name = dlgNewAttribute.AttributeName;
                        currentAttribute.Value = dlgNewAttribute.AttributeValue;
                        currentAttribute.EditOperation = GroupingAttributeOperation.Edit;

                        AttributesChanged = true;

                        // An edited inherited entry now holds its own value, so its inherited text
                        // shows No. The Inherited flag stays true, which the delete pass uses to
                        // choose between clearing and deleting.
                        if (currentAttribute.Inherited)
                        {
                            currentAttribute.InheritedText = Resources.IDS_No;
                        }

                        gridViewAttributes.RefreshRow(gridViewAttributes.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// After the user confirms, stores a copy of each selected row's list entry in
        /// listAttributesDeleted, then removes the selected rows from the grid.
        /// </summary>
        private void btnRemoveAttribute_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gridViewAttributes.GetSelectedRows();
                // Exactly one selected row gets the singular message; any other count gets the
                // plural one.
                if (MessageBox.Show((selectedRows.Length == 1) ? Resources.IDS_DeleteSingleAttributeMessage : Resources.IDS_DeleteAttributeMessage,
                                    messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                for (int i = 0; i < selectedRows.Length; i++)
                {
                    string attributeName = string.Empty;
                    string attributeValue = string.Empty;

                    if (gridViewAttributes.GetRowCellValue(selectedRows[i], colAttributeName) != null)
                        attributeName = gridViewAttributes.GetRowCellValue(selectedRows[i], colAttributeName).ToString();
                    if (gridViewAttributes.GetRowCellValue(selectedRows[i], colAttributeValue) != null)
                        attributeValue = gridViewAttributes.GetRowCellValue(selectedRows[i], colAttributeValue).ToString();

                    // Rows with an empty name or value get no deletion record, yet they are still
                    // removed from the grid below.
                    if (!(String.IsNullOrEmpty(attributeName) || String.IsNullOrEmpty(attributeValue)))
                    {
                        // Lookup is by exact name and value. With duplicate pairs, the first match
                        // is recorded each time.
                        ComputerGrouppingAttribute attribute = listAttributes.Find(p => ((p.Name == attributeName) && (p.Value == attributeValue)));

                        if (attribute != null)
                        {
                            // A clone is recorded instead of the list entry, since the selected
                            // rows are deleted from the grid straight after this loop.
                            var attributeToBeRemoved = (ComputerGrouppingAttribute)attribute.Clone();
                            listAttributesDeleted.Add(attributeToBeRemoved);
                        }
                    }
                }

                // Removal here only affects the bound grid. The database deletes happen in
                // ApplyAttributesChanges, driven by listAttributesDeleted.
                gridViewAttributes.DeleteSelectedRows();
                AttributesChanged = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Keeps currentAttribute in step with the focused row by matching name and value. If
        /// either is empty, currentAttribute keeps its previous entry.
        /// </summary>
        private void gridViewAttributes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                string attributeName = string.Empty;
                string attributeValue = string.Empty;

                if (gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeName) != null)
                    attributeName = gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeName).ToString();
                if (gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeValue) != null)
                    attributeValue = gridViewAttributes.GetRowCellValue(gridViewAttributes.FocusedRowHandle, colAttributeValue).ToString();

                if (!(String.IsNullOrEmpty(attributeName) || String.IsNullOrEmpty(attributeValue)))
                {
                    currentAttribute = listAttributes.Find(p => ((p.Name == attributeName) && (p.Value == attributeValue)));
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the IDs of the group's member computers from the SQL query. On any error it logs
        /// and returns an empty list.
        /// </summary>
        private List<long> GetAllComputersForComputerGroup(int groupID)
        {
            List<long> computerIDs = new List<long>();
            try
            {
                string sql = InternalStrings.SQL_GetComputersForComputerGroup;
                // groupID goes in as an Int32 parameter, while each ComputerID field is read back
                // as long.
                OleDbParameter param = Framework.DBConnection.CreateOleDBParameter("@paramGroupID", System.Data.DbType.Int32, groupID);
                computerIDs = Framework.DBConnection.GetDataSet(sql, param).Tables[0].AsEnumerable().Select(dr => dr.GetField<long>("ComputerID")).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return computerIDs;
        }

        /// <summary>
        /// Writes every pending attribute change for the computer or group inside one database
        /// transaction: deletions first, then edits, then inserts. Commit happens only after all
        /// three passes run without an exception, otherwise the transaction is rolled back; the
        /// connection is released either way.
        /// </summary>
        private void ApplyAttributesChanges(bool forceOverride)
        {
            // The outer catch logs any error, so a failed save is not reported to the caller. The
            // inner catch rolls back and rethrows to reach it.
            try
            {
                int hNSSADOConnection = DBProcessorOPLibraryProxy.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                // Rollback is attempted only once BeginTrans has succeeded, so an error while
                // building the config object does not roll back a transaction that never began.
                bool transactionBegun = false;
                try
                {
                    ComputerAttributeConfig crmiComputerAttributesConfig = CreateComputerAttributeConfig();
                    crmiComputerAttributesConfig.NssAdoConnection = hNSSADOConnection;

                    DBProcessorOPLibraryProxy.BeginTrans(hNSSADOConnection);
                    transactionBegun = true;

                    // forceOverride is set as ShouldOverwriteWhenSettingItem before any pass, so
                    // every SetAttribute call below runs with it.
                    crmiComputerAttributesConfig.ShouldOverwriteWhenSettingItem = forceOverride;


                    // forceOpen is passed by ref through all three passes. It records that a pass
                    // left the shared config open on a member computer, so the next ordinary entry
                    // reopens the dialog's own computer or group first.
                    bool forceOpen = false;
                    if (ComputerID != 0L)
                        crmiComputerAttributesConfig.OpenByComputerID(ComputerID);
                    else
                        crmiComputerAttributesConfig.OpenByComputerGroupID(computerGroupID);

                    // Applies only to non-default grouping with a named grouping attribute.
                    // GroupingAttributeChanged becomes true when that name, matched
                    // case-insensitively, is among the deleted or edited entries. Inserts do not
                    // count, and in other groupings the flag keeps its earlier value.
                    if (!Framework.ComputersTree.IsDefaultGrouping && !string.IsNullOrWhiteSpace(Framework.ComputersTree.GroupingAttribute))
                    {
                        bool groupingAttributeDeleted = listAttributesDeleted.Find(p => p.Name.Equals(Framework.ComputersTree.GroupingAttribute, StringComparison.OrdinalIgnoreCase)) != null;
                        bool groupingAttributeEdited = listAttributes.Find(p => p.EditOperation == GroupingAttributeOperation.Edit && p.Name.Equals(Framework.ComputersTree.GroupingAttribute, StringComparison.OrdinalIgnoreCase)) != null;
                        GroupingAttributeChanged = groupingAttributeDeleted | groupingAttributeEdited;                    
                    }

                    // Deletions run before edits and inserts. Removing a name and adding it again
                    // in one session therefore deletes first, then writes the new value.
                    DeleteComputerGroupingAttributes(crmiComputerAttributesConfig, ref forceOpen);
                    ProcessGroupingAttributes(crmiComputerAttributesConfig, GroupingAttributeOperation.Edit, ref forceOpen);
                    ProcessGroupingAttributes(crmiComputerAttributesConfig, GroupingAttributeOperation.Insert, ref forceOpen);

                    DBProcessorOPLibraryProxy.CommitTrans(hNSSADOConnection);
                }
                catch
                {
                    // A failed pass undoes the writes of the passes before it.
                    if (transactionBegun)
                        UnmanagedLibraries.DBProcessorOPLibrary.RollbackTrans(hNSSADOConnection);
                    throw;
                }
                finally
                {
                    DBProcessorOPLibraryProxy.FreeNssa(hNSSADOConnection);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Deletes every recorded entry. For the attribute that defines a custom-attribute group
        /// (name GroupValue, value GroupName), it deletes it from each member computer instead.
        /// </summary>
        private void DeleteComputerGroupingAttributes(ComputerAttributeConfig computerAttributeConfig, ref bool forceOpen)
        {
            foreach (ComputerGrouppingAttribute entry in listAttributesDeleted)
            {
                if (computerGroupID > 0 && GroupType == ComputerGroupType.CustomAttribute &&
                    entry.Name.Equals(GroupValue, StringComparison.OrdinalIgnoreCase) &&
                    entry.Value.Equals(GroupName, StringComparison.OrdinalIgnoreCase))
                {
                    // Each OpenByComputerID moves the shared config off the dialog's target, which
                    // is why forceOpen is set afterwards.
                    var computerIDs = GetAllComputersForComputerGroup((int)computerGroupID);
                    for (int counter = 0; counter < computerIDs.Count; counter++)
                    {
                        computerAttributeConfig.OpenByComputerID(computerIDs[counter]);
                        computerAttributeConfig.DeleteAttribute(entry.Name, computerType);
                    }
                    forceOpen = true;
                }
                else
                {
                    // Reopens the dialog's own computer or group when the previous entry left the
                    // config on a member computer.
                    if (forceOpen)
                    {
                        if (ComputerID != 0)
                            computerAttributeConfig.OpenByComputerID(ComputerID);
                        else
                            computerAttributeConfig.OpenByComputerGroupID(computerGroupID);
                    }
                    // Inherited entries are set to an empty value at this level, while local
                    // entries are deleted outright.
                    if (entry.Inherited)
                    {
                        computerAttributeConfig.SetAttribute(entry.Name, string.Empty, computerType);
                    }
                    else
                    {
                        computerAttributeConfig.DeleteAttribute(entry.Name, computerType);
                    }

                    // The config is back on the dialog's target, so the next ordinary entry does
                    // not reopen it.
                    forceOpen = false;
                }                
            }
        }

        /// <summary>
        /// Writes every listAttributes entry that has the given operation. A changed value of the
        /// group-defining attribute goes onto each member computer; all other entries go to the
        /// dialog's own computer or group.
        /// </summary>
        private void ProcessGroupingAttributes(ComputerAttributeConfig computerAttributeConfig, GroupingAttributeOperation attributeOperation, ref bool forceOpen)
        {
            List<ComputerGrouppingAttribute> resultList = listAttributes.FindAll(p => p.EditOperation == attributeOperation);
            foreach (ComputerGrouppingAttribute entry in resultList)
            {
                // Unlike the delete pass, this tests that the value differs from GroupName, which
                // is the rename case. With GroupValue "Dept" renamed from GroupName "Sales" to
                // "HR", each member computer gets Dept = HR.
                if (computerGroupID > 0 && GroupType == ComputerGroupType.CustomAttribute && entry.Name.Equals(GroupValue, StringComparison.OrdinalIgnoreCase) &&
                    !entry.Value.Equals(GroupName, StringComparison.OrdinalIgnoreCase))
                {
                    var computerIDs = GetAllComputersForComputerGroup((int)computerGroupID);
                    for (int counter = 0; counter < computerIDs.Count; counter++)
                    {
                        computerAttributeConfig.OpenByComputerID(computerIDs[counter]);
                        computerAttributeConfig.SetAttribute(entry.Name, entry.Value, computerType);
                    }
                    forceOpen = true;
                }
                else
                {
                    if (forceOpen)
                    {
                        if (ComputerID != 0)
                            computerAttributeConfig.OpenByComputerID(ComputerID);
                        else
                            computerAttributeConfig.OpenByComputerGroupID(computerGroupID);
                    }

                    computerAttributeConfig.SetAttribute(entry.Name, entry.Value, computerType);
                }
            }
        }

        /// <summary>
        /// A double-click on a row or row cell acts as an Edit click. Clicks on headers or empty
        /// space do nothing.
        /// </summary>
        private void DoRowDoubleClick(GridView view, Point pt)
        {
            try
            {
                GridHitInfo info = view.CalcHitInfo(pt);
                if (info.InRow || info.InRowCell)
                {
                    // The null sender and arguments are harmless because btnEditAttribute_Click
                    // uses neither.
                    btnEditAttribute_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void gridViewAttributes_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GridView view = (GridView)sender;
                // The screen mouse position is converted to grid client coordinates, which
                // CalcHitInfo expects.
                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                DoRowDoubleClick(view, pt);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Sets the dialog up for a group (ComputerID zero) or a single computer. It removes tabs
        /// that do not apply, loads details and picks the start tab. It then builds relay data and
        /// clears the change flags, so loading does not count as an edit.
        /// </summary>
        private void dlgComputerGroupProperties_Load(object sender, EventArgs e)
        {
            Log.Info("Initializing Relays Data");
            rbAssignARelayDoNotUse.Text = string.Format(Resources.IDS_ConnectDirectly, branding.GetString(Branding.BrandingID.UID_MAIN_PRODUCT_NAME));
            lblRelaysHeader.Text = string.Format(Resources.IDS_RelayTabHeader, branding.GetString(Branding.BrandingID.UID_MAIN_PRODUCT_NAME));  
            if (ComputerID == 0L)
            {
                // For groups the computer-only tabs are disposed. computerGroupID becomes the ID
                // returned by CreateSpecialComputersGroupIfNotExists for origComputerGroupID, and
                // that ID is used for the details and relay data.
                tcGeneralComputer.Dispose();
                tcAgentStatusComputer.Dispose();
                computerGroupID = GlobalMethods.CreateSpecialComputersGroupIfNotExists(Framework.DBConnection, origComputerGroupID);
                GetGroupDetails(computerGroupID, ComputerSettings);

                //set default tab
                //check tabcontrols in case network discovery is not initialized
                if (!Framework.ComputersTree.IsDefaultGrouping)
                    tcNetworkDiscovery.Dispose();
                // Default tab 3 shifts to 2 when the network discovery tab was disposed under
                // non-default grouping. Tab 4 selects the relays page by reference, because
                // removing tabs shifts the indices.
                pcProperties.SelectedIndex = m_nDefaultTab;
                if (m_nDefaultTab == 3 && !Framework.ComputersTree.IsDefaultGrouping)
                    pcProperties.SelectedIndex = m_nDefaultTab - 1;
                else if (m_nDefaultTab == 4)
                    pcProperties.SelectedTab = tpRelays;
                else
                    pcProperties.SelectedIndex = m_nDefaultTab;

                // The OU scan checkbox stays enabled only for organizational-unit groups.
                if (GroupType != ComputerGroupType.OrganizationalUnit)
                    scanOU_checkBox.Enabled = false;

                if (GroupType == ComputerGroupType.AutomaticAttributeMobileDevices || GroupType == ComputerGroupType.CustomAttributeMobileDevices)
                {
                    ConfigurePropertiesTabsForMobileDevicesGroups();
                }
            }
            else
            {   
                try
                {   
                    // Reads the computer's device type. If the query fails or returns no row, the
                    // error is logged and m_showAttributesOnly keeps its earlier value.
                    string sql = string.Format(InternalStrings.QRY_GetDeviceType, ComputerID);                 
                    DataRow row = Framework.DBConnection.GetDataSet(sql).Tables[0].Rows[0];
                    m_showAttributesOnly = System.Data.DataRowExtensions.Field<int>(row, "Type") == (int)(ATSComputerType.Mobile);

                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                }

                // Mobile devices get the reduced tab set. Other computers lose the group-only
                // tabs, and computerGroupID is reset to 0, which makes the Shown handler open
                // relay management by computer.
                if (m_showAttributesOnly)
                {
                    ConfigurePropertiesTabsForMobileDevices();
                    GetGeneralDetailsComputer(ComputerSettings);
                }
                else
                {
                    tcGeneralGroup.Dispose();
                    tcAgentStatusGroup.Dispose();
                    tcNetworkDiscovery.Dispose();                    
                    GetGeneralDetailsComputer(ComputerSettings);
                    computerGroupID = 0;
                    DisableDeployAgentForNonWinOS(ComputerID);
                    HideRelayTabWhenIsAnyLocalHost(ComputerID);           

                    // The relays page is removed when the agent works in WAN mode.
                    if (isAgentFunctioningInWanMode) {
                        pcProperties.TabPages.Remove(tpRelays);
                    }
                    if (m_nDefaultTab == 3)
                        pcProperties.SelectedIndex = m_nDefaultTab - 1;
                    else if (m_nDefaultTab == 4)
                        pcProperties.SelectedTab = tpRelays;
                    else
                        pcProperties.SelectedIndex = m_nDefaultTab;
                }
            }
            // Relay data is built only after computerGroupID has its final value for this mode.
            _relayData = new computergroupproperties.Relays.RelaysData(ComputerID, computerGroupID, Framework);

            //set default changed value 
            Modified = false;
            CredentialsChanged = false;
            m_bModifiedAgentRecurrence = false;
            m_bModifiedNetworkDiscoveryRecurrence = false;
            AutoRemediationChanged = false;
            AgentStatusChanged = false;
            btnApply.Enabled = false;
            m_isOuRecursiveChanged = false;

            // Runs last, so the width changes act on the layout left after tab setup.
            FixLocalizationPositioningAndSizingIssues();
        }
        /// <summary>
        /// Removes the agent-status, group, network discovery and relay tabs for a mobile-device
        /// computer, hides credentials, and switches the general texts and icon to mobile wording.
        /// </summary>
        private void ConfigurePropertiesTabsForMobileDevices()
        {
            tcAgentStatusComputer.Dispose();
            tcGeneralGroup.Dispose();
            tcAgentStatusGroup.Dispose();
            tcNetworkDiscovery.Dispose();
            tpRelays.Dispose();
            gbCredentials.Visible = false;
            gbComputerDetails.Text = Resources.IDS_MobileDev_Title;
            lblDescriptionGeneralComputer.Text = Resources.IDS_MobileDev_Description;
            pbGeneralComputer.Image = Resources.Mobile_Device.ToBitmap();
        }

        /// <summary>
        /// Does the same for mobile-device groups: the agent-status, network discovery and relay
        /// tabs are removed, the group credentials box is hidden and the description is replaced.
        /// </summary>
        private void ConfigurePropertiesTabsForMobileDevicesGroups()
        {
            tcAgentStatusComputer.Dispose();
            tcAgentStatusGroup.Dispose();
            tcNetworkDiscovery.Dispose();
            tpRelays.Dispose();
            gbCredentialsGroup.Visible = false;
            lblDescriptionGeneralGroup.Text = Resources.IDS_MobileDevicesGroup_Description;
        }

        /// <summary>
        /// Opens a connection kept in _NSSADOConnection for relay management and opens it by
        /// computer when computerGroupID is 0, otherwise by group. It then fills the name fields
        /// and window caption from the tree's selected entity.
        /// </summary>
        private void dlgComputerGroupProperties_Shown(object sender, EventArgs e)
        {
            try
            {
                _NSSADOConnection = DBProcessorOPLibraryProxy.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");         
                crmiRelayManagement.NssAdoConnection = _NSSADOConnection;
                if (this.computerGroupID == 0)
                {
                    crmiRelayManagement.OpenByComputerID(ComputerID);
                }
                else
                {
                    crmiRelayManagement.OpenByComputerGroupID(this.computerGroupID);
                }

                ITargetEntity targetEntity = Framework.ComputersTree.GetOneSelected();                
                Log.InfoFormat("Selected entity is: '{0}'", targetEntity.Caption);

                // If the tree selection is not the computer this dialog was opened for, the entity
                // is fetched by ComputerID so the names and caption match the right computer.
                if (ComputerID != 0L && targetEntity.ComputerID != ComputerID)
                {
                    Log.InfoFormat("The selected entity is not the same with one for which we must use. That is the entity with computer id: '{0}'", ComputerID);
                    targetEntity = Framework.ComputersTree.GetTargetEntityForComputerID(ComputerID);
                    Log.InfoFormat("Collected entity data directly from framework. The new entity is: {0}", targetEntity.Caption);
                }

                // A blank name falls back to the IP address. For a group entity (ComputerID 0) the
                // group name field is filled as well.
                if (targetEntity.ComputerID != 0L)
                {
                    edGCDCComputerName.Text = string.IsNullOrEmpty(targetEntity.Name) ? targetEntity.ComputerIP : targetEntity.Name;
                }                    
                else
                {
                    edGGGroupName.Text = targetEntity.Name;
                    edGCDCComputerName.Text = string.IsNullOrEmpty(targetEntity.Name) ? targetEntity.ComputerIP : targetEntity.Name;
                }

                // The relay caption is used only under relay grouping when the entity belongs to a
                // group (GroupID > 0).
                if (Framework.ComputersTree.IsRelayGrouping && targetEntity.GroupID > 0)
                {
                    this.Text = string.Format(Resources.IDS_ComputerGroupPropertiesCaptionRelay, string.IsNullOrEmpty(targetEntity.Name) ? targetEntity.ComputerIP : targetEntity.Name);
                }                    
                else
                {
                    this.Text = string.Format(Resources.IDS_ComputerGroupPropertiesCaption, string.IsNullOrEmpty(targetEntity.Name) ? targetEntity.ComputerIP : targetEntity.Name);
                }                    
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Adjusts control widths and positions for the interface language read from branding.
        /// Errors are logged.
        /// </summary>
        private void FixLocalizationPositioningAndSizingIssues()
        {
            try
            {
                string localeID = branding.GetString(Branding.BrandingID.UID_INTERFACE_LANGUAGE);

                switch (localeID)
                {
                    case "1031": // German
                        // Stretches the disallow button to the table's right edge. It then moves
                        // the deploy button to the table's left edge and widens it by the distance
                        // moved: Left 120 with table Left 20 gives Left 20 and 100 more width.
                        btnASADSDisallowAgentInstall.Width = tableLayoutComputerAgent1.Right - btnASADSDisallowAgentInstall.Left;                        
                        int horizontalOffset = btnASCADSDeployAgent.Left - tableLayoutComputerAgent1.Left;
                        btnASCADSDeployAgent.Left = tableLayoutComputerAgent1.Left;
                        btnASCADSDeployAgent.Width += horizontalOffset; 
                        break;

                    case "1040": // Italian
                        break;
                }

                // Runs for every language: the value label takes the table width minus the caption
                // label's width.
                lblASCADSValue.Width = tableLayoutComputerAgent1.Width - label25.Width;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
    }
}
