/*
 * A WinForms base control for report overview screens: it exposes delegate fields for generating,
 * creating and updating custom reports, and virtual hooks that do nothing here. Two nested helper
 * classes build editing controls at runtime from model objects. UIReportItem turns a ReportItem
 * into a checkbox, plus a spin box or dropdown. UIReportFilter turns a ReportFilter into a
 * checkbox or label, plus a type-specific editor, and it reads the database and the scan picker
 * through a RepFramework. User edits are written back into the model's Checked and Value, encoded
 * as strings: an index, ';'-joined flags or names, or '#'-joined pairs. Then a parameterless
 * changed event is raised, and handler exceptions are logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorveRio;
using ReporterOP;
using System.Drawing.Design;
using ReporterFramework.CustomControls;
using CustomControls;
using QAndFUtils = ReporterOP.QAndFUtils;
using System.Diagnostics;


namespace ReporterFramework
{
    /// <summary>
    /// Base control with no layout of its own. Its public members are delegate fields and empty
    /// virtual methods, so any behaviour comes from overrides or from whoever assigns the
    /// delegates.
    /// </summary>
    public class ReportOverview : UserControl, IReportOverview
    {
        #region Delegates

        /// <summary>
        /// Receives the report data to generate plus a second ReportData passed as the initial one.
        /// This class declares the delegate but does not invoke it.
        /// </summary>
        public delegate void GenerateReportHandler(ReportData repData, ReportData initRepData);
        /// <summary>
        /// Receives the parent report data and the custom report data derived from it.
        /// </summary>
        public delegate void CreateCustomReportHandler(ReportData parentRepData, ReportData customRepData);
        /// <summary>
        /// Same shape as CreateCustomReportHandler, used for updating an existing custom report.
        /// </summary>
        public delegate void UpdateCustomReportHandler(ReportData parentRepData, ReportData customRepData);

        /// <summary>
        /// Not a control itself: it holds one ReportItem and the controls it adds to the parent
        /// panel, and it mirrors every edit on those controls back into the item.
        /// </summary>
        public class UIReportItem
        {
            /// <summary>
            /// Carries no arguments, so listeners must read the ReportItem themselves to learn what
            /// changed.
            /// </summary>
            public delegate void ReportItemChangedHandler();
            #region Metodos Publicos
            /// <summary>
            /// Builds a checkbox at the given location. A Numeric item also gets a NumericUpDown
            /// and a List item gets a ComboBox, placed to the right of the checkbox on the same
            /// row. Any other type gets only the checkbox.
            /// </summary>
            public UIReportItem(ref Panel parent, ReportItem repItem, Point location)
            {
                m_repItem = repItem;   //first thing we get the report input and store it

                //now that we know the report, we can adapt the GUI to show the stuff we need!
                //we show them NOW: horizontally (because I could make them as a table, but no)
                m_riCheck = new CheckBox();                 //checkbox

                //for now, we us the XML as source of text. But we may use DB in the future
                m_riCheck.Text = m_repItem.Name; //Many more parameters to the item, but here we only need the name

                //setup the location
                m_riCheck.Location = location;

                //we need to make sure all the ActivityReportOverview is correctly docked and linked to resizing
                m_riCheck.Height = 24;
                m_riCheck.AutoSize = true;
                // Anchoring to both left and right makes the checkbox stretch with the panel's
                // width.
                m_riCheck.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                m_riCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                m_riCheck.AutoEllipsis = true; //if the text is too long we get "..." as the last letters

                // Set before the CheckStateChanged handler is attached, so loading the initial
                // state neither writes back to the item nor raises ReportItemChanged.
                m_riCheck.Checked = m_repItem.Checked; //we read the XML first so this only sets it to it's current value

                //if it CheckStateChanges we want to handle those events
                m_riCheck.CheckStateChanged += new System.EventHandler(this.m_riCheck_CheckStateChanged);

                //add the created checkboxes to the pane
                parent.Controls.Add(m_riCheck); //ok, we have attached something to the GUI for the first time

                //Many would like integer values instead of booleans --> we need to create numericUpDown

                //local variables
                int nNumValue = 0;

                //now, if applicable, we show the possible values
                switch (m_repItem.Type)
                {
                    // The item's Type is an int, so it is compared against the enum value cast to
                    // int.
                    case (int)Constants.ActivityReportItemTypes.Numeric:

                        m_riNumValue = new NumericUpDown();


                        //setup the location so that we now it's right size to the right of the checkbox
                        m_riNumValue.Top = m_riCheck.Top;
                        // The checkbox is AutoSize, so Right already reflects its text width and
                        // the spin box starts right after the label.
                        m_riNumValue.Left = m_riCheck.Right;
                        m_riNumValue.Width = 60;

                        // Minimum and Maximum are set before Value because NumericUpDown rejects a
                        // Value outside its range.
                        m_riNumValue.Minimum = m_repItem.Min;
                        // The stored Value is parsed below; a non-integer leaves the control's
                        // current value in place, while an integer outside Min..Max makes the
                        // assignment throw, and this constructor has no try block.
                        m_riNumValue.Maximum = m_repItem.Max;

                        //what value we have now
                        if (Int32.TryParse(m_repItem.Value, out nNumValue))
                            m_riNumValue.Value = nNumValue;

                        // The editor follows the checkbox: it starts enabled only if the item is
                        // checked, and m_riCheck_CheckStateChanged keeps it in step afterwards.
                        m_riNumValue.Enabled = m_riCheck.Checked;

                        //and events
                        m_riNumValue.ValueChanged += new System.EventHandler(this.m_riNumValue_ValueChanged);
                        // ValueChanged and Leave are attached after Value is set, so the initial
                        // value does not trigger a write-back.
                        m_riNumValue.Leave += new EventHandler(m_riNumValue_Leave);

                        //we get the extended panel (we create it as necessary)
                        parent.Controls.Add(m_riNumValue);

                        break;

                    // For List items the dropdown shows the item's Values, and the item's Value
                    // holds the selected position as a string.
                    case (int)Constants.ActivityReportItemTypes.List:
                        m_riCmbValues = new ComboBox();
                        //forbid editing, only changing values
                        m_riCmbValues.DropDownStyle = ComboBoxStyle.DropDownList;

                        //setup the location so that we now it's right size to the right of the checkbox
                        m_riCmbValues.Top = m_riCheck.Top;
                        // Same placement rule as the spin box: directly after the checkbox text,
                        // top-aligned with it.
                        m_riCmbValues.Left = m_riCheck.Right;
                        m_riCmbValues.Width = 150;

                        m_riCmbValues.Items.Clear();
                        //We fill now the values
                        for (int i = 0; i < m_repItem.Values.Count; i++)
                        {
                            // Items are added in the order of Values, so a combo index equals an
                            // index into Values.
                            m_riCmbValues.Items.Add(m_repItem.Values[i]);
                        }
                        
                        //if we don't know which value we have now
                        Int32.TryParse(m_repItem.Value, out nNumValue);
                        // TryParse leaves 0 on failure, so an unparsable Value selects the first
                        // entry. For example, Value "2" with three entries selects the third,
                        // while "5" or "-1" leaves nothing selected.
                        if (nNumValue > -1 && nNumValue < m_riCmbValues.Items.Count )
                        {
                            // Assigned before SelectedValueChanged is hooked up, so construction
                            // does not write the index back.
                            m_riCmbValues.SelectedIndex = nNumValue;
                        }
                        // Enabled state mirrors the checkbox, as with the numeric editor.
                        m_riCmbValues.Enabled = m_riCheck.Checked;

                        //and events
                        m_riCmbValues.SelectedValueChanged += new System.EventHandler(this.m_riCmbValues_SelectedValueChanged);

                        //we get the extended panel (we create it as necessary)
                        parent.Controls.Add(m_riCmbValues);

                        break;
                }
            }

            /// <summary>
            /// Raised by each handler after the ReportItem has been updated.
            /// </summary>
            public event ReportItemChangedHandler ReportItemChanged;

            /// <summary>
            /// The null check means nothing happens when no one has subscribed; subscribers run
            /// synchronously on the UI thread that raised the control event.
            /// </summary>
            public void OnReportItemChanged()
            {
                if (ReportItemChanged != null)
                    ReportItemChanged();
            }

            /// <summary>
            /// The setter only replaces the stored reference; it neither removes the old checkbox
            /// from the panel nor wires the CheckStateChanged handler to the new one.
            /// </summary>
            public CheckBox RICheck
            {
                get { return m_riCheck; }
                set { m_riCheck = value; }
            }
            #endregion

            #region Manejadores de Eventos
            /// <summary>
            /// Stores the new checked state in the item, enables or disables the matching editor,
            /// then notifies listeners.
            /// </summary>
            private void m_riCheck_CheckStateChanged(object sender, EventArgs e)
            {
                // A sender that is not a CheckBox makes the cast throw, which the catch below
                // logs; the null test only covers a null sender.
                try
                {
                    //attach the checkbox
                    CheckBox cb = (CheckBox)sender;

                    //if possible
                    if (cb != null)
                    {

                        //store the value
                        m_repItem.Checked = cb.Checked;

                        //we enable or disable the extended controls, if possible
                        if (m_repItem.Type == (int)Constants.ActivityReportItemTypes.Numeric)
                            m_riNumValue.Enabled = cb.Checked;

                        // The editor is chosen by item type rather than by a null test, so this
                        // relies on the constructor having created the control for that type.
                        if (m_repItem.Type == (int)Constants.ActivityReportItemTypes.List)
                            m_riCmbValues.Enabled = cb.Checked;

                        // Raised only after Checked and the editor state are updated, so listeners
                        // see the new state.
                        OnReportItemChanged();
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is logged and the exception is swallowed, so a failure
                    // part-way leaves the item updated without a change notification.
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Copies the spin box value into the item as text and notifies listeners.
            /// </summary>
            private void m_riNumValue_ValueChanged(object sender, EventArgs e)
            {
                try
                {
                    //attach control
                    NumericUpDown nud = (NumericUpDown)sender;

                    //if possible
                    if (nud != null)
                    {
                        if (!String.IsNullOrEmpty(nud.Value.ToString()))
                        {
                            // Stored as text, for example 5 becomes "5", which the constructor's
                            // Int32.TryParse can read back.
                            m_repItem.Value = nud.Value.ToString();
                            OnReportItemChanged();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }


            }

            /// <summary>
            /// Forces a round trip through the Minimum. Reading Value first commits any typed text;
            /// then setting Minimum and restoring raises ValueChanged, which rewrites the item's
            /// Value. Example with Minimum 1 and value 7: setting 1 stores "1", and since 1 is not
            /// zero the 7 is restored and stored as "7".
            /// </summary>
            void m_riNumValue_Leave(object sender, EventArgs e)
            {
                try
                {
                    NumericUpDown nmValue = (NumericUpDown)sender;
                    decimal decVal = nmValue.Value;

                    // If the value already equals Minimum, no ValueChanged fires here, and the
                    // item's Value is left as it was.
                    nmValue.Value = nmValue.Minimum;

                    //if possible
                    if (nmValue != null && nmValue.Value != 0)
                    {
                        // Restoring the captured value raises ValueChanged again, so the item ends
                        // up holding the value the user left.
                        nmValue.Value = decVal;
                        m_repItem.Value = nmValue.Value.ToString();
                    }
                    else
                    {
                        int nParsedValue = 1;
                        // Reached when Minimum is 0. If the step above raised ValueChanged, the
                        // item's Value is now "0" and parses, so the captured value is restored; 1
                        // is used only when the stored Value is not an integer.
                        nmValue.Value = Int32.TryParse(m_repItem.Value, out nParsedValue) ? decVal : 1;
                    }

                    // Listeners are notified even when the value did not change.
                    OnReportItemChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Stores the selected position as text. SelectedIndex is -1 when nothing is selected
            /// and is stored as "-1", which the constructor's range check treats as no selection.
            /// </summary>
            private void m_riCmbValues_SelectedValueChanged(object sender, EventArgs e)
            {
                try
                {
                    //attach control
                    ComboBox cmb = (ComboBox)sender;

                    //if possible
                    if (cmb != null)
                    {
                        m_repItem.Value = cmb.SelectedIndex.ToString();
                        OnReportItemChanged();
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            #endregion

            #region Miembros Privados

            //Fungible Activity Report Item
            private ReportItem m_repItem;

            //Controls related to it
            private CheckBox m_riCheck;

            /// <summary>
            /// Created only for Numeric items; null for every other type.
            /// </summary>
            private NumericUpDown m_riNumValue;
            /// <summary>
            /// Created only for List items; null for every other type.
            /// </summary>
            private ComboBox m_riCmbValues;
            #endregion
        }

        /// <summary>
        /// Counterpart of UIReportItem for ReportFilter. It handles many more types, some backed by
        /// database lookups through the RepFramework, and it also reports how much vertical space
        /// its controls took.
        /// </summary>
        public class UIReportFilter
        {
            /// <summary>
            /// Parameterless like the item delegate; listeners read the ReportFilter to see the new
            /// state.
            /// </summary>
            public delegate void ReportFilterChangedHandler();

            //used as workaround for the case with the label
            public bool IsCheckBoxVisible = false;

            #region Metodos Publicos
            /// <summary>
            /// Initializes the report filter
            /// </summary>
            /// <param name="repFramework">the framework the filter is shown in</param>
            /// <param name="parent">where we add the controls (later)</param>
            /// <param name="repFilter">The XML-stored report filter to visualize and manage</param>
            /// <param name="location">the initial position</param>
            /// <param name="nHeight">the height used by the created controls</param>
            public UIReportFilter(RepFramework repFramework, ref Panel parent, ReportFilter repFilter, Point location, out int nHeight)
            {
                // One row of 24 is the default; ComboExtended and Scan raise it to 48 for their
                // second row. It is set before the try so the out parameter has a value even when
                // construction fails and is only logged.
                nHeight = 24;
                // Any exception during construction is logged and swallowed, so the controls added
                // up to that point stay in the panel.
                try
                {
                    //we store it for later use
                    _repFilter = repFilter;
                    // Kept for its Framework's database connection and for the ScanSelected
                    // callback.
                    _repFramework = repFramework;

                    //for now, build the GUI
                    _rfCheck = new CheckBox();
                    _rfCheck.Text = _repFilter.Name;

                    //setup the location
                    _rfCheck.Location = location;

                    //we need to make sure all the ActivityReportOverview is correctly docked and linked to resizing
                    _rfCheck.Height = 24;
                    _rfCheck.AutoSize = true;
                    // Anchoring left and right lets the checkbox follow the panel's width.
                    _rfCheck.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    _rfCheck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    _rfCheck.AutoEllipsis = true; //if the text is too long we get "..." as the last letters

                    //we read the XML first so this only sets it to it's current value
                    _rfCheck.Checked = _repFilter.Checked;

                    //if it CheckStateChanges we want to handle those event
                    _rfCheck.CheckStateChanged += new System.EventHandler(this.m_rfCheck_CheckStateChanged);

                    //for a simpler workaround, in these cases we won't show the checkbox but show a label

                    //inside allocate the label
                    Label lblItem;

                    //simple switch
                    if (_repFilter.Type == (int)Constants.ActivityReportFilterTypes.ComboExtended ||
                        _repFilter.Type == (int)Constants.ActivityReportFilterTypes.Computers ||
                        _repFilter.Type == (int)Constants.ActivityReportFilterTypes.Scan)
                    {
                        // For these types the checkbox is hidden and never added to the panel, and
                        // a label shows the name instead. The checkbox object still exists: its
                        // Location places the editors and its Checked state sets their initial
                        // Enabled.
                        _rfCheck.Visible = false;

                        //allocate label
                        lblItem = new Label();

                        //setup it
                        lblItem.Left = _rfCheck.Left + 16;

                        // The label sits 16 pixels right of the checkbox's location, on the same
                        // top and with the same text and anchor.
                        lblItem.Top = _rfCheck.Top;
                        lblItem.Text = _rfCheck.Text;
                        lblItem.AutoSize = true;
                        lblItem.Height = _rfCheck.Height;
                        lblItem.AutoEllipsis = true; //if the text is too long we get "..." as the last letters
                        lblItem.Anchor = _rfCheck.Anchor;

                        //add it
                        parent.Controls.Add(lblItem);

                        // Callers can read this flag to know that a label, not a checkbox, was
                        // shown.
                        IsCheckBoxVisible = false;
                    }
                    else
                    {
                        //check was visible so, we show it as usual
                        parent.Controls.Add(_rfCheck);
                        // Normal case: the checkbox itself is shown and can be toggled.
                        IsCheckBoxVisible = true;
                    }
                    
                    //Some report filters are extended with posible values, we show

                    //for the minute and only as example, we show the possible values changing with a combobox for the corresponding types
                    int nNumValue = 0; //default value
                    // Types not handled by a case get only the checkbox or label.
                    switch (_repFilter.Type)
                    {
                        // Numeric filters keep the allowed range in PossibleValues as "min;max"
                        // and the current number in Value.
                        case (int)Constants.ActivityReportFilterTypes.Numeric:

                            _rfNumValue = new NumericUpDown();
                            //setup the location so that we now it's right size to the right of the checkbox
                            _rfNumValue.Top = _rfCheck.Top - 2;
                            // Editors for filters use a fixed column at x = 200, 2 pixels above
                            // the checkbox top, rather than following the checkbox text as
                            // UIReportItem does.
                            _rfNumValue.Left = 200;
                            _rfNumValue.Width = 60;

                            // Only a two-part string sets the range. For example, "10;1" gives
                            // 1..10 because of the Min/Max swap below, while "5" or "1;2;3" falls
                            // back to 0..Int32.MaxValue.
                            string[] possValues = _repFilter.PossibleValues.Split(new char[] { ';' });

                            if (possValues != null && possValues.Count() == 2)
                            {
                                // These starting values do not survive a failed parse: TryParse
                                // writes 0 on failure, so "5;abc" yields nMin 5 and nMax 0, giving
                                // a range of 0..5.
                                int nMin = 0;
                                int nMax = Int32.MaxValue;

                                Int32.TryParse(possValues[0], out nMin);
                                Int32.TryParse(possValues[1], out nMax);

                                // Math.Min and Math.Max accept the two bounds in either order.
                                _rfNumValue.Minimum = Math.Min(nMin, nMax);
                                _rfNumValue.Maximum = Math.Max(nMin, nMax);
                            }
                            else
                            {
                                _rfNumValue.Minimum = 0;
                                _rfNumValue.Maximum = Int32.MaxValue;
                            }

                            // A non-integer Value shows 1. An integer outside the range makes the
                            // assignment throw; the outer catch logs it, and the spin box is then
                            // never enabled, wired or added.
                            int nParsedValue = 1;
                            if (Int32.TryParse(_repFilter.Value, out nParsedValue))
                                _rfNumValue.Value = nParsedValue;
                            else
                                _rfNumValue.Value = 1;

                            // Starts enabled only if the filter is checked.
                            _rfNumValue.Enabled = _rfCheck.Checked;

                            //and events
                            _rfNumValue.ValueChanged += new System.EventHandler(this.m_rfNumValue_ValueChanged);
                            // Both handlers are attached after the initial Value, so loading does
                            // not write back to the filter.
                            _rfNumValue.Leave += new EventHandler(m_rfNumValue_Leave);

                            //we get the extended panel (we create it as necessary)
                            parent.Controls.Add(_rfNumValue);

                            break;

                        // Free-text filters store the text itself in Value.
                        case (int)Constants.ActivityReportFilterTypes.Text:

                            _rfTextBox = new HintTextBox();
                            _rfTextBox.Top = _rfCheck.Top - 2;
                            _rfTextBox.Left = 200;
                            _rfTextBox.Width = 250;
                            // Initial text comes straight from Value, and the change handler is
                            // attached only after it is set.
                            _rfTextBox.Text = _repFilter.Value;
                            _rfTextBox.Enabled = _rfCheck.Checked;
                            _rfTextBox.TextValueChanged += new HintTextBox.TextChangedDelegate(this._rfTextBox_TextValueChanged);

                            //we get the extended panel (we create it as necessary)
                            parent.Controls.Add(_rfTextBox);
                            break;

                        // Combo and ProductDay share a plain dropdown whose Value is the selected
                        // index as text.
                        case (int)Constants.ActivityReportFilterTypes.Combo:
                        case (int)Constants.ActivityReportFilterTypes.ProductDay:

                            _rfCmbValuesLst = new ComboBox();

                            //forbid editing, only changing values
                            _rfCmbValuesLst.DropDownStyle = ComboBoxStyle.DropDownList;

                            //setup the location so that we now it's right size to the right of the checkbox
                            _rfCmbValuesLst.Top = _rfCheck.Top - 2;
                            _rfCmbValuesLst.Left = 200;
                            _rfCmbValuesLst.Width = 250;

                            //fill it
                            for (int i = 0; i < _repFilter.Values.Count; i++)
                                _rfCmbValuesLst.Items.Add(_repFilter.Values[i]);

                            //selec tthe one we have now
                            int nSelectedIndex = 0;
                            // A failed parse leaves 0, so an unreadable Value selects the first
                            // entry. For example, "1" with three entries selects the second, while
                            // "7" leaves nothing selected.
                            Int32.TryParse(_repFilter.Value, out nSelectedIndex);
                            if (nSelectedIndex > -1 && nSelectedIndex < _rfCmbValuesLst.Items.Count)
                            {
                                _rfCmbValuesLst.SelectedItem = _rfCmbValuesLst.Items[nSelectedIndex];
                            }

                            // Initial Enabled follows the hidden or visible checkbox.
                            _rfCmbValuesLst.Enabled = _rfCheck.Checked;

                            //evts
                            _rfCmbValuesLst.SelectedIndexChanged += new System.EventHandler(this.m_rfCmbValuesLst_SelectedIndexChanged);

                            //we get the extended panel (we create it as necessary)
                            parent.Controls.Add(_rfCmbValuesLst);

                            break;

                        // ComboExtended stores "index#date" in Value. A date picker on a second
                        // row is enabled only when the last dropdown entry is selected.
                        case (int)Constants.ActivityReportFilterTypes.ComboExtended:

                            _rfCmbValuesLstEx = new ComboBox();

                            //forbid editing, only changing values
                            _rfCmbValuesLstEx.DropDownStyle = ComboBoxStyle.DropDownList;

                            //setup the location so that we now it's right size to the right of the checkbox
                            _rfCmbValuesLstEx.Top = _rfCheck.Top - 2;
                            _rfCmbValuesLstEx.Left = 200;
                            _rfCmbValuesLstEx.Width = 250;

                            //fill it
                            for (int i = 0; i < _repFilter.Values.Count; i++)
                                _rfCmbValuesLstEx.Items.Add(_repFilter.Values[i]);

                            //selec tthe one we have now
                            int nSelectedIndexEx = 0;

                            //_repFilter.Value for this kind of filter haves the selected value and the datetime format that we need to split.
                            string[] ElementsOnControl = _repFilter.Value.Split(new char[] { '#' });

                            // The part before '#' is the index; if it is not an integer, the first
                            // entry is used.
                            if (ElementsOnControl.Count() > 0)
                            {
                                if (!Int32.TryParse(ElementsOnControl[0], out nSelectedIndexEx))
                                    nSelectedIndexEx = 0;
                            }
                            else
                                nSelectedIndexEx = 0;

                            // Out-of-range indexes leave the dropdown with no selection.
                            if (nSelectedIndexEx >= 0 && nSelectedIndexEx < _rfCmbValuesLstEx.Items.Count)
                            {
                                _rfCmbValuesLstEx.SelectedItem = _rfCmbValuesLstEx.Items[nSelectedIndexEx];
                            }

                            // The selection handler is attached after the initial selection, so
                            // loading does not rewrite Value.
                            _rfCmbValuesLstEx.Enabled = _rfCheck.Checked;

                            //evts
                            _rfCmbValuesLstEx.SelectedIndexChanged += new System.EventHandler(this.m_rfCmbValuesLstEx_SelectedIndexChanged);

                            //we get the extended panel (we create it as necessary)
                            parent.Controls.Add(_rfCmbValuesLstEx);

                            // The picker sits right under the dropdown, 2 pixels below its bottom
                            // edge.
                            _rfDTPicker = new DateTimePicker();

                            //setup the location of the control
                            _rfDTPicker.Top = _rfCmbValuesLstEx.Bottom + 2;
                            _rfDTPicker.Left = _rfCmbValuesLstEx.Left;
                            _rfDTPicker.Width = 250;
                            // MaxDate of now blocks future dates; the picker starts at yesterday.
                            _rfDTPicker.MaxDate = DateTime.Now;

                            // Set before the ValueChanged handler is attached, so this default is
                            // not written back.
                            _rfDTPicker.Value = DateTime.Now.AddDays(-1);

                            _rfDTPicker.ValueChanged += new System.EventHandler(this.m_rfDTPicker_ValueChanged);

                            parent.Controls.Add(_rfDTPicker);

                            // This filter takes two rows.
                            nHeight = 48;

                            // The stored date is only used when Value has a date part and the last
                            // entry is selected. With four entries, "3#<date>" restores the date
                            // and enables the picker, while "1#<date>" keeps yesterday and
                            // disables it.
                            if (ElementsOnControl.Count() > 1 && nSelectedIndexEx == _rfCmbValuesLstEx.Items.Count - 1 )
                            {
                                DateTime auxVal;

                                // The picker's ValueChanged handler is already attached at this
                                // point, so a value that differs from the default rewrites Value
                                // as "index#date". A parsed date later than now breaks MaxDate and
                                // throws, and the outer catch logs it.
                                if (DateTime.TryParse(ElementsOnControl[1], out auxVal))
                                {
                                    _rfDTPicker.Value = auxVal;
                                }
                                else
                                {
                                    _rfDTPicker.Value = DateTime.Now.AddDays(-1);
                                }
                                _rfDTPicker.Enabled = true;
                            }
                            else
                            {
                                _rfDTPicker.Enabled = false;
                            }
                            break;

                        // These types use a multi-check dropdown. Value holds one flag per entry
                        // of Values, joined by ';'.
                        case (int)Constants.ActivityReportFilterTypes.ComboMultiple:
                        case (int)Constants.ActivityReportFilterTypes.Status:
                        case (int)Constants.ActivityReportFilterTypes.DayEvents:

                            _rfCmbCheckedValuesLst = new CheckboxCombo();

                            //setup the location so that we now it's right size to the right of the checkbox
                            _rfCmbCheckedValuesLst.Top = _rfCheck.Top - 2;
                            _rfCmbCheckedValuesLst.Left = 200;
                            _rfCmbCheckedValuesLst.Width = 250;

                            //selec the ones we have now (which are values separated by ';' in _repFilter.Value
                            string[] SelectedValues = _repFilter.Value.Split(new char[] { ';' });

                            // Built fresh, so any previous entries are discarded before filling.
                            _rfCmbCheckedValuesLst.Items.Clear();

                            //fill it
                            for (int i = 0; i < _repFilter.Values.Count; i++)
                            {
                                // Flags match entries by position. With Values A, B, C and Value
                                // "1;0", A is checked and B and C are not. An entry past the end
                                // of the flags, like C here, counts as unchecked.
                                if (i < SelectedValues.Count())
                                {
                                    // A blank flag or "0" means unchecked; any other text counts
                                    // as checked.
                                    if (String.IsNullOrEmpty(SelectedValues[i].Trim()) || SelectedValues[i].CompareTo("0") == 0)
                                        _rfCmbCheckedValuesLst.Items.Add(_repFilter.Values[i], false);
                                    else
                                        _rfCmbCheckedValuesLst.Items.Add(_repFilter.Values[i], true);
                                }
                                else
                                    _rfCmbCheckedValuesLst.Items.Add(_repFilter.Values[i], false);
                            }

                            // The multi-check dropdown is enabled through its own SetEnabledState
                            // method, not Enabled.
                            _rfCmbCheckedValuesLst.SetEnabledState(_rfCheck.Checked);

                            //and evts
                            _rfCmbCheckedValuesLst.ValueChanged += new CheckboxCombo.ValueChangedDelegate(this.m_rfCmbValues_ValueChanged);

                            //we get the extended panel (we create it as necessary)
                            parent.Controls.Add(_rfCmbCheckedValuesLst);
                            break;

                        // Product filters list the products returned by the database rather than
                        // the filter's Values. Value holds the checked product names joined by
                        // ';'.
                        case (int)Constants.ActivityReportFilterTypes.ComputersProducts:

                            _rfCmbCheckedValuesLst = new CheckboxCombo();

                            _rfCmbCheckedValuesLst.Top = _rfCheck.Top - 2;
                            _rfCmbCheckedValuesLst.Left = 200;
                            _rfCmbCheckedValuesLst.Width = 250;

                            //merge it with actual DB products                           
                            string[] actualProducts = QAndFUtils.GetSelectionProducts(repFramework.Framework.DBConnection);

                            _rfCmbCheckedValuesLst.Items.Clear();

                            // A null result leaves the list empty, and blank names are skipped. A
                            // product is pre-checked when the whole Value contains its name as a
                            // substring, so Value "Alpha;Beta" checks an entry named "Beta".
                            if (actualProducts != null)
                                for (int i = 0; i < actualProducts.Count(); i++)
                                    if (!String.IsNullOrEmpty(actualProducts[i].Trim()))
                                        _rfCmbCheckedValuesLst.Items.Add(actualProducts[i], _repFilter.Value.Contains(actualProducts[i]));

                            _rfCmbCheckedValuesLst.SetEnabledState(_rfCheck.Checked);
                            // Uses the name-based handler m_rfCmbProducts_ValueChanged instead of
                            // the positional flag handler.
                            _rfCmbCheckedValuesLst.ValueChanged += new CheckboxCombo.ValueChangedDelegate(this.m_rfCmbProducts_ValueChanged);

                            parent.Controls.Add(_rfCmbCheckedValuesLst);

                            break;

                        // Computer filters list database computers as "Name (IP)". Value holds
                        // "ID#item text", so a stored ID can be matched again.
                        case (int)Constants.ActivityReportFilterTypes.Computers:
                            _rfCmbValuesLst = new ComboBox();

                            //forbid editing, only changing values
                            _rfCmbValuesLst.DropDownStyle = ComboBoxStyle.DropDownList;

                            //setup the location so that we now it's right size to the right of the checkbox
                            _rfCmbValuesLst.Top = _rfCheck.Top - 2;
                            _rfCmbValuesLst.Left = 200;
                            _rfCmbValuesLst.Width = 250;

                            List<QAndFUtils.ComputerInfo> comps = QAndFUtils.GetComputersFromDB(_repFramework.Framework.DBConnection);

                            _rfCmbValuesLst.Items.Clear();

                            // Filled in step with the combo items, so the combo index i maps to
                            // comps[i].ID.
                            _lstCompsIDs = new List<int>(0);

                            //fill it
                            if (comps != null)
                                for (int i = 0; i < comps.Count(); i++)
                                {
                                    _lstCompsIDs.Add(comps[i].ID);
                                    _rfCmbValuesLst.Items.Add(String.Format("{0} ({1})", comps[i].Name, comps[i].IP));

                                    // A stored ID is honoured only when Value splits into exactly
                                    // two '#' parts. The ID is compared as text, ignoring case;
                                    // for example, "12#anything" selects the computer whose ID is
                                    // 12.
                                    string[] actualValue = _repFilter.Value.Split(new char[] { '#' });

                                    if (actualValue != null && actualValue.Count() == 2)
                                    {
                                        if (String.Compare(comps[i].ID.ToString(), actualValue[0], true) == 0)
                                        {
                                            // Set before the selection handler is attached, so
                                            // restoring a stored computer does not rewrite Value.
                                            _rfCmbValuesLst.SelectedIndex = i;
                                        }
                                    }
                                }

                            // Initial Enabled follows the hidden checkbox's Checked state.
                            _rfCmbValuesLst.Enabled = _rfCheck.Checked;

                            //evts
                            _rfCmbValuesLst.SelectedIndexChanged += new System.EventHandler(this.ComputersLst_SelectedIndexChanged);

                            // The handler is already attached here, so falling back to the first
                            // computer runs ComputersLst_SelectedIndexChanged and writes that
                            // computer's "ID#text" into Value during construction.
                            if (_rfCmbValuesLst.SelectedIndex < 0 && _rfCmbValuesLst.Items.Count > 0)
                            {
                                _rfCmbValuesLst.SelectedIndex = 0;
                            }

                            //we get the extended panel (we create it as necessary)
                            parent.Controls.Add(_rfCmbValuesLst);
                            break;

                        // Scan filters show a two-entry dropdown (last scan or selected scan), a
                        // read-only text box with the scan's details, and a "..." button that asks
                        // the framework for a scan. Value holds a scan ID: "0" goes with the first
                        // entry, other IDs with the second, and "-1" is written when no matching
                        // scan was found.
                        case (int)Constants.ActivityReportFilterTypes.Scan:
                        _rfCmbValuesLstEx = new ComboBox();

                        //forbid editing, only changing values
                        _rfCmbValuesLstEx.DropDownStyle = ComboBoxStyle.DropDownList;

                        //setup the location so that we now it's right size to the right of the checkbox
                        _rfCmbValuesLstEx.Top = _rfCheck.Top - 2;
                        _rfCmbValuesLstEx.Left = 200;
                        _rfCmbValuesLstEx.Width = 250;

                        _rfTextBox = new HintTextBox();
                        _rfTextBox.Enabled = false;
                        // The text box only displays the scan description; the scan itself is
                        // chosen through the button.
                        _rfTextBox.ReadOnly = true;
                        _rfTextBox.HintText = Properties.Resources.IDS_SelectScan;

                        
                        _rfTextBox.Top = _rfCmbValuesLstEx.Bottom + 2;
                        _rfTextBox.Left = 200;
                        _rfTextBox.Width = 220;

                        _rfBtnSelectScan = new Button();
                        _rfBtnSelectScan.Enabled = true;
                        // The button is 25 pixels wide and as tall as the text box.
                        _rfBtnSelectScan.Size = new Size(25, _rfTextBox.Height);
                        _rfBtnSelectScan.Text = "...";
                        _rfBtnSelectScan.Top = _rfTextBox.Top;
                        // Widths line up with the dropdown: the text box spans 200..420, then a
                        // 5-pixel gap, and the button spans 425..450, which matches 200 + 250.
                        _rfBtnSelectScan.Left = _rfTextBox.Right + 5;

                        string strScanApp;string  strByWho;DateTime dtScanTime;

                        // GetScansDetail returns whether the scan ID was found and fills in the
                        // application, who ran it, and when.
                        if (QAndFUtils.GetScansDetail(repFramework.Framework.DBConnection, _repFilter.Value, out strScanApp, out strByWho, out dtScanTime))
                        {
                            _rfCmbValuesLstEx.Items.Add(Properties.Resources.IDS_LastScan);
                            // Shown as "app - who:time" using the default DateTime text.
                            _rfTextBox.Text = String.Format("{0} - {1}:{2}", strScanApp, strByWho, dtScanTime.ToString());
                            _rfCmbValuesLstEx.Items.Add(Properties.Resources.IDS_SelectedScan);
                            // "0" selects the first entry and disables picking. Any other found ID
                            // selects the second entry and enables the text box and button.
                            if (_repFilter.Value == "0")
                            {
                                _rfCmbValuesLstEx.SelectedIndex = 0;
                                _rfTextBox.Enabled = false;
                                _rfBtnSelectScan.Enabled = false;
                            }
                            else
                            {
                                _rfCmbValuesLstEx.SelectedIndex = 1;
                                _rfTextBox.Enabled = true;
                                _rfBtnSelectScan.Enabled = true;
                            }
                            // The Tag mirrors the scan ID behind the displayed text.
                            _rfTextBox.Tag = _repFilter.Value;
                        }
                        else 
                        {
                            // Unknown ID: the first entry is selected and the "0" lookup supplies
                            // the text. The filter's Value is left unchanged here; only the text
                            // and Tag change.
                            _rfCmbValuesLstEx.Items.Add(Properties.Resources.IDS_LastScan);
                            _rfCmbValuesLstEx.Items.Add(Properties.Resources.IDS_SelectedScan);
                            _rfTextBox.Enabled = false;
                            _rfBtnSelectScan.Enabled = false;
                            _rfCmbValuesLstEx.SelectedIndex = 0;
                            _rfTextBox.Text = Properties.Resources.IDS_SelectScan;
                            if (QAndFUtils.GetScansDetail(repFramework.Framework.DBConnection, "0", out strScanApp, out strByWho, out dtScanTime))
                            {
                                _rfTextBox.Text = String.Format("{0} - {1}:{2}", strScanApp, strByWho, dtScanTime.ToString());
                                // Tag "0" marks that a "0" scan exists; "-1" marks that none does.
                                _rfTextBox.Tag = "0";
                            }
                            else
                            {
                                _rfTextBox.Text = Properties.Resources.IDS_NoScanInDatabase;
                                _rfTextBox.Tag = "-1";
                            }
                            // Logged for the unknown stored ID even when the "0" fallback
                            // succeeded.
                            LANDETROLog.LogWarning("No scans matching the scansID:'{0}' was found in database. Report cannot be generated.", _repFilter.Value);
                        }
                        
                        // Both handlers are attached after the initial selection, so construction
                        // does not trigger the selection handler.
                        _rfCmbValuesLstEx.SelectedIndexChanged += new System.EventHandler(this._rfCmbValuesLstEx_ScanSelection_SelectedIndexChanged);
                        _rfBtnSelectScan.Click += new System.EventHandler(this.m_rfBtnSelectScan_Click);

                        // This filter takes two rows.
                        nHeight = 48;

                        parent.Controls.Add(_rfCmbValuesLstEx);
                        parent.Controls.Add(_rfTextBox);
                        // Dropdown, text box and button are added in that order to the same
                        // parent.
                        parent.Controls.Add(_rfBtnSelectScan);
                        break;
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Raised by every handler after the ReportFilter has been updated.
            /// </summary>
            public event ReportFilterChangedHandler ReportFilterChanged;

            /// <summary>
            /// Does nothing when there are no subscribers.
            /// </summary>
            public void OnReportFilterChanged()
            {
                if (ReportFilterChanged != null)
                    ReportFilterChanged();
            }

            /// <summary>
            /// The setter swaps the reference only; the panel and the CheckStateChanged wiring
            /// still refer to the original checkbox.
            /// </summary>
            public CheckBox RFCheck
            {
                get { return _rfCheck; }
                set { _rfCheck = value; }
            }
            #endregion

            #region Manejadores de Eventos
            /// <summary>
            /// Stores the checked state and enables or disables whichever editors exist, found by
            /// null tests. The ComboExtended and Scan dropdowns, the date picker and the scan
            /// button are not touched here.
            /// </summary>
            private void m_rfCheck_CheckStateChanged(object sender, EventArgs e)
            {
                try
                {
                    //attach the checkbox
                    CheckBox cb = (CheckBox)sender;

                    //if possible
                    if (cb != null)
                    {
                        //store the value
                        _repFilter.Checked = cb.Checked;

                        //we enable or disable the extended controls, if possible
                        if (_rfNumValue != null)
                        {
                            _rfNumValue.Enabled = cb.Checked;
                            // Calls the numeric handler directly to copy the spin box into Value.
                            // As a result, a numeric filter raises ReportFilterChanged twice per
                            // toggle: once there and once below.
                            m_rfNumValue_ValueChanged(sender, e);
                        }

                        if (_rfTextBox != null)
                        {
                            _rfTextBox.Enabled = cb.Checked;
                            // Copies whatever the text box currently shows into Value on every
                            // toggle.
                            _repFilter.Value = _rfTextBox.Text;
                        }

                        if (_rfCmbValuesLst != null)
                        {
                            _rfCmbValuesLst.Enabled = cb.Checked;
                        }

                        if (_rfCmbCheckedValuesLst != null)
                        {
                            _rfCmbCheckedValuesLst.SetEnabledState(cb.Checked);
                        }
                        // Raised after all editor states are updated.
                        OnReportFilterChanged();
                    }
                    else
                        LANDETROLog.LogWarning("CheckedStateChanged notification received from an invalid control (checkbox)");

                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Reads the _rfNumValue field rather than sender, so it also works when called from
            /// the checkbox handler with the checkbox as sender.
            /// </summary>
            private void m_rfNumValue_ValueChanged(object sender, EventArgs e)
            {
                try
                {
                    _repFilter.Value = _rfNumValue.Value.ToString();
                    OnReportFilterChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }

            }

            /// <summary>
            /// Same round trip as the item's Leave handler. Setting Minimum and restoring raises
            /// ValueChanged, which rewrites Value; when Minimum is 0, the captured value comes back
            /// because Value then holds an integer string.
            /// </summary>
            private void m_rfNumValue_Leave(object sender, EventArgs e)
            {
                try
                {
                    NumericUpDown nmValue = (NumericUpDown)sender;
                    decimal decVal = nmValue.Value;

                    nmValue.Value = nmValue.Minimum;

                    //if possible
                    if (nmValue != null && nmValue.Value != 0)
                    {
                        nmValue.Value = decVal;
                        _repFilter.Value = nmValue.Value.ToString();
                    }
                    else
                    {
                        int nParsedValue = 1;
                        nmValue.Value = Int32.TryParse(_repFilter.Value, out nParsedValue) ? decVal : 1;
                    }

                    OnReportFilterChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// The HintTextBox passes the new text directly, and it is stored unchanged as Value.
            /// </summary>
            private void _rfTextBox_TextValueChanged(string text)
            {
                try
                {
                    _repFilter.Value = text;
                    OnReportFilterChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }

            }

            /// <summary>
            /// Shared by Combo and ProductDay. Only a valid selection is stored, as the index text,
            /// so a cleared selection (-1) leaves Value untouched.
            /// </summary>
            private void m_rfCmbValuesLst_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    int nSelIndex = _rfCmbValuesLst.SelectedIndex;

                    if (nSelIndex >= 0 && nSelIndex < _rfCmbValuesLst.Items.Count)
                    {
                        _repFilter.Value = nSelIndex.ToString();
                        OnReportFilterChanged();
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Writes "ID#item text" using the parallel ID list. For example, selecting index 2
            /// stores _lstCompsIDs[2] followed by '#' and that entry's "Name (IP)" text.
            /// </summary>
            private void ComputersLst_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    int nSelIndex = _rfCmbValuesLst.SelectedIndex;

                    if (nSelIndex >= 0 && nSelIndex < _rfCmbValuesLst.Items.Count)
                    {
                        //Now, value has two more components, splited with '#'
                        _repFilter.Value = String.Format("{0}#{1}", _lstCompsIDs[nSelIndex].ToString(), _rfCmbValuesLst.SelectedItem.ToString());
                        OnReportFilterChanged();
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// The picker is enabled only for the last entry, but the current picker date is always
            /// appended. With three entries, selecting index 2 enables it and stores
            /// "2#&lt;date&gt;", while index 0 disables it and stores "0#&lt;date&gt;".
            /// </summary>
            private void m_rfCmbValuesLstEx_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    int nSelIndex = _rfCmbValuesLstEx.SelectedIndex;

                    if (nSelIndex >= 0 && nSelIndex < _rfCmbValuesLstEx.Items.Count)
                    {
                        _rfDTPicker.Enabled = (nSelIndex == _rfCmbValuesLstEx.Items.Count - 1);
                        // The date is written with the default DateTime text, which the
                        // constructor reads back with DateTime.TryParse.
                        _repFilter.Value = String.Concat(nSelIndex.ToString(),'#', _rfDTPicker.Value.ToString());
                        OnReportFilterChanged();
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Keeps the same "index#date" format when only the date changes; nothing is stored
            /// while the dropdown has no valid selection.
            /// </summary>
            private void m_rfDTPicker_ValueChanged(object sender, EventArgs e)
            {
                try
                {
                    int nSelIndex = _rfCmbValuesLstEx.SelectedIndex;

                    if (nSelIndex >= 0 && nSelIndex < _rfCmbValuesLstEx.Items.Count)
                    {
                        _repFilter.Value = String.Concat(nSelIndex.ToString(), '#',_rfDTPicker.Value.ToString());
                        OnReportFilterChanged();
                    }
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Rebuilds Value from the names of the checked products. The changed entry's state
            /// comes from isChecked rather than GetItemChecked. For example, with A, B, C where B
            /// is checked, checking C gives "B;C".
            /// </summary>
            private void m_rfCmbProducts_ValueChanged(int index, bool isChecked)
            {
                try
                {
                    string newVal = "";

                    for (int i = 0; i < _rfCmbCheckedValuesLst.Items.Count; i++)
                    {
                            if ((index != i && _rfCmbCheckedValuesLst.GetItemChecked(i)) || (i == index && isChecked != false))
                            {
                                newVal += _rfCmbCheckedValuesLst.GetItemValue(i) + ";";
                            }
                    }
                    // Drops the trailing ';'; with nothing checked, Value becomes an empty string.
                    if (!String.IsNullOrEmpty(newVal))
                    {
                        newVal = newVal.Substring(0, newVal.Length - 1);
                    }
                    _repFilter.Value = newVal;
                    OnReportFilterChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Rebuilds the positional flag list with one flag per entry of Values. The changed
            /// index gets "1" or "0", other non-blank flags are kept, and missing or blank ones
            /// become "0". For example, three Values, Value "1;0", and index 2 checked gives
            /// "1;0;1".
            /// </summary>
            private void m_rfCmbValues_ValueChanged(int index, bool isChecked)
            {
                try
                {
                    //get the possible values
                    string[] SelectedValues = _repFilter.Value.Split(new char[] { ';' });

                    //fill the string with the number of values
                    string newVal = "";

                    for (int i = 0; i < _repFilter.Values.Count; i++)
                    {
                        if (i == index)
                            newVal += (isChecked ? "1;" : "0;");
                        else
                        {
                            if (i < SelectedValues.Count() && !String.IsNullOrEmpty(SelectedValues[i].Trim()))
                                newVal = newVal + SelectedValues[i] + ";";
                            else
                                newVal += "0;";
                        }
                    }
                    // Removes the trailing ';'. When Values is empty, newVal stays empty and Value
                    // becomes "".
                    if (!String.IsNullOrEmpty(newVal.Trim()))
                        newVal = newVal.Substring(0, newVal.Length - 1);

                    _repFilter.Value = newVal;
                    OnReportFilterChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Asks the framework to show a scan picker. The answer comes back asynchronously
            /// through RepFramework.ScanSelected into _repFramework_ScanSelected.
            /// </summary>
            private void m_rfBtnSelectScan_Click(object sender, EventArgs e)
            {
                try
                {
                    //Clean previous attachment
                    _repFramework.ScanSelected -= new RepFramework.ScanSelectedDelegate(_repFramework_ScanSelected);

                    //Attach, to handle the return
                    _repFramework.ScanSelected += new RepFramework.ScanSelectedDelegate(_repFramework_ScanSelected);
                    // The call parameters travel as one XML string inside the object array passed
                    // to SendRequest.
                    string strParams = "<module><call caller=\"idReporterFramework\" module=\"SecurityScannerUI\" run_in_background=\"1\" method=\"SelectScanFromReporting\">";
                    strParams +=       "</call></module>";

                    _repFramework.Framework.SendRequest("StartScanUI", "idSecurityScanner", "SelectScanFromReporting", false, true, new object[] { strParams });
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Handles the scan chosen in the picker: looks it up, shows its details, and sets the
            /// dropdown, Value and Tag to match. An ID that is not found resets everything to "-1"
            /// and the first entry.
            /// </summary>
            private void _repFramework_ScanSelected(String scansID)
            {
                try
                {
                    // Set first so the warning below logs the requested ID.
                    _repFilter.Value = scansID;
                    string strApp, strWhoScan;
                    DateTime dtWhenScan;

                    if (QAndFUtils.GetScansDetail(_repFramework.Framework.DBConnection, scansID, out strApp, out strWhoScan, out dtWhenScan))
                    {
                        _rfTextBox.Text = String.Format("{0} - {1}:{2}", strApp, strWhoScan, dtWhenScan.ToString());
                        // Setting SelectedIndex below can run the dropdown's selection handler,
                        // which writes its own Value; Value is therefore assigned again after each
                        // SelectedIndex change.
                        if (scansID == "0")
                        {
                            _rfCmbValuesLstEx.SelectedIndex = 0;
                            _rfTextBox.Enabled = false;
                            _rfBtnSelectScan.Enabled = false;
                            _repFilter.Value = "0";
                        }
                        else
                        {
                            _rfCmbValuesLstEx.SelectedIndex = 1;
                            _rfTextBox.Enabled = true;
                            _rfBtnSelectScan.Enabled = true;
                            _repFilter.Value = scansID;
                        }
                        _rfTextBox.Tag = scansID;
                    }
                    else
                    {
                        LANDETROLog.LogWarning("No scans matching the scansID:'{0}' was found in database. Report cannot be generated.", _repFilter.Value);
                        _rfTextBox.Enabled = false;
                        _rfTextBox.Text = Properties.Resources.IDS_NoScanInDatabase;
                        _rfBtnSelectScan.Enabled = false;
                        _rfCmbValuesLstEx.SelectedIndex = 0;
                        // "-1" records that no usable scan is selected.
                        _repFilter.Value = "-1";
                        _rfTextBox.Tag = "-1";
                    }
                    // Listeners are notified on both the found and not-found paths.
                    OnReportFilterChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            /// <summary>
            /// Entry 0 switches to the scan returned for "0", or "-1" if none exists, and disables
            /// manual picking. Entry 1 clears the text and enables the button, leaving Value at
            /// "-1" until the picker returns a scan.
            /// </summary>
            private void _rfCmbValuesLstEx_ScanSelection_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {
                    int nSelIndex = _rfCmbValuesLstEx.SelectedIndex;
                    if (nSelIndex == 0)
                    {
                        _rfTextBox.Enabled = false;
                        _rfBtnSelectScan.Enabled = false;
                        string strApp, strWhoScan;
                        DateTime dtWhenScan;

                        if (QAndFUtils.GetScansDetail(_repFramework.Framework.DBConnection, "0", out strApp, out strWhoScan, out dtWhenScan))
                        {
                            _rfTextBox.Text = String.Format("{0} - {1}:{2}", strApp, strWhoScan, dtWhenScan.ToString());
                            _rfTextBox.Tag = "0";
                            _repFilter.Value = "0";
                        }
                        else
                        {
                            _rfTextBox.Text = Properties.Resources.IDS_NoScanInDatabase;
                            _rfTextBox.Tag = "-1";
                            _repFilter.Value = "-1";
                        }
                    }
                    else
                    {
                        // The text box stays empty until _repFramework_ScanSelected fills it.
                        _rfTextBox.Text = "";
                        _rfTextBox.Enabled = true;
                        _rfBtnSelectScan.Enabled = true;
                        _repFilter.Value = "-1";
                        _rfTextBox.Tag = "-1";
                    }
                    OnReportFilterChanged();
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                }
            }

            #endregion
            #region Miembros Privados

            //Fungible Activity Report Item
            private ReportFilter _repFilter;

            //Controls related to it
            private CheckBox _rfCheck;

            /// <summary>
            /// Each editor field below is created only for the filter types that use it and stays
            /// null otherwise; m_rfCheck_CheckStateChanged relies on those nulls. This one is used
            /// for Numeric.
            /// </summary>
            private NumericUpDown _rfNumValue;
            /// <summary>
            /// Used by Text filters and by Scan filters, which use it to display scan details.
            /// </summary>
            private HintTextBox _rfTextBox;
            /// <summary>
            /// Used by Combo, ProductDay and Computers.
            /// </summary>
            private ComboBox _rfCmbValuesLst;
            /// <summary>
            /// Used by ComboExtended and Scan.
            /// </summary>
            private ComboBox _rfCmbValuesLstEx;
            /// <summary>
            /// Created only for ComboExtended.
            /// </summary>
            private DateTimePicker _rfDTPicker;
            /// <summary>
            /// Used by ComboMultiple, Status, DayEvents and ComputersProducts.
            /// </summary>
            private CheckboxCombo _rfCmbCheckedValuesLst;
            /// <summary>
            /// Parallel to the Computers dropdown: the entry at index i holds the ID of the
            /// computer shown at item i.
            /// </summary>
            private List<int> _lstCompsIDs;
            /// <summary>
            /// Created only for Scan filters.
            /// </summary>
            private Button _rfBtnSelectScan;

            //This reference helps personalize the Report Menu to this visualization (i.e. to have the UIComputersLst ready)
            private RepFramework _repFramework;
            #endregion
        }

        #endregion

        #region Miembros Publicos

        /// <summary>
        /// These are plain delegate fields rather than events, so any holder can assign or invoke
        /// them; each is null until assigned.
        /// </summary>
        public GenerateReportHandler GenerateReport;
        public CreateCustomReportHandler CreateCustomReport;
        public UpdateCustomReportHandler UpdateCustomReport;

        /// <summary>
        /// Adds no child controls.
        /// </summary>
        public ReportOverview()
        {
        }

        /// <summary>
        /// Does nothing here. This overload does not forward to the one with bAutoStart, so each
        /// must be overridden separately.
        /// </summary>
        public virtual void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced)
        {
        }

        /// <summary>
        /// Same as the overload above, with an extra bAutoStart flag; it also does nothing here.
        /// </summary>
        public virtual void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced, bool bAutoStart)
        {
        }

        /// <summary>
        /// Has the EventHandler signature, so it can be attached to control events such as Click;
        /// it does nothing here.
        /// </summary>
        public virtual void OnGenerateReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; the signature matches EventHandler, like OnGenerateReport.
        /// </summary>
        public virtual void OnCreateCustomReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here; the signature matches EventHandler, like OnGenerateReport.
        /// </summary>
        public virtual void OnUpdateCustomReport(object sender, EventArgs e)
        {
        }

        #endregion

    }
}
