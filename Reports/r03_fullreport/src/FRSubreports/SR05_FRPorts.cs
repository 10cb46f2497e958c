/*
 * Lays out the per-computer ports subreport at print time, and colours and hides its rows. The
 * report's BeforePrint reads the grouping and sorting parameters through GetGroupingFields and
 * sets group fields on ghGrouping1 and ghGrouping2. It then either calls ConfigureDetailFields or,
 * when no first grouping field is given, hides the grouping bands and the computer list. While
 * bands print, ghSorting1_BeforePrint advances m_groupingIndex, and detailCell_BeforePrint reads
 * it to give each port block an alternating style. tblPortDetails_BeforePrint hides any detail row
 * whose value cell is empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using NorveRio;
using DevExpress.Utils.Text;
using DevExpress.XtraPrinting;
using System.Drawing.Text;
using System.Drawing.Printing;

namespace Reports.FRSubreports
{
    public partial class SR05_FRPorts : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Counts ghSorting prints; its parity picks even or odd cell styles, so it must persist
        /// across bands rather than reset per row.
        /// </summary>
        private int m_groupingIndex = 0;
        /// <summary>
        /// Column names resolved by GetGroupingFields: Standard names feed GroupField sorting,
        /// Friendly names feed label text.
        /// </summary>
        private string m_grouping1StandardField;
        private string m_grouping1FriendlyField;
        private string m_grouping2StandardField;
        private string m_grouping2FriendlyField;
        private string m_sortingField;
        private Color? m_isTrojanForeColor;

        public SR05_FRPorts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Extracts standard and Friendly Grouping fields names from templates (Grouping1/2) and CF_Ports names (for sorting).
        /// </summary>
        private void GetGroupingFields()
        {
            // The third argument selects the friendly (true) or standard (false) column name;
            // sorting uses only the friendly form.
            m_grouping1FriendlyField = GSUtils.PortsCFName(Parameters, GSUtils.GroupingType.Grouping1, true);
            m_grouping1StandardField = GSUtils.PortsCFName(Parameters, GSUtils.GroupingType.Grouping1, false);
            m_grouping2FriendlyField = GSUtils.PortsCFName(Parameters, GSUtils.GroupingType.Grouping2, true);
            m_grouping2StandardField = GSUtils.PortsCFName(Parameters, GSUtils.GroupingType.Grouping2, false);
            m_sortingField = GSUtils.PortsCFName(Parameters, GSUtils.GroupingType.Sorting, true);
        }

        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The section title becomes the root bookmark that xrlGrouping1 attaches to,
                // forming the document map tree.
                this.xrlSectionTitle.Bookmark = this.xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void cellIsTrojanValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (!m_isTrojanForeColor.HasValue)
                    m_isTrojanForeColor = cellIsTrojanVal.ForeColor;
                if (string.Compare(cellIsTrojanVal.Text, IDS_Yes.Value.ToString(), true) == 0){
                    cellIsTrojanVal.ForeColor = Color.Red;
                }
                else{
                    cellIsTrojanVal.ForeColor = m_isTrojanForeColor.Value;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlGrouping1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // A null column value throws on ToString; the exception is logged and the label
                // keeps its previous text.
                xrlGrouping1.Text = GetCurrentColumnValue(m_grouping1FriendlyField).ToString();
                xrlGrouping1.Bookmark = xrlGrouping1.Text;
                // Group-1 bookmarks hang under the section title, and group-2 bookmarks hang under
                // these, giving a three-level map.
                xrlGrouping1.BookmarkParent = xrlSectionTitle;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlGrouping2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                xrlGrouping2.Text = GetCurrentColumnValue(m_grouping2FriendlyField).ToString();
                xrlGrouping2.BookmarkParent = xrlGrouping1;
                xrlGrouping2.Bookmark = xrlGrouping2.Text;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void SR05_FRPorts_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs ea)
        {
            try
            {
                // Must run before the group fields below are built, because they use the resolved
                // m_grouping*StandardField names.
                GetGroupingFields();
                // An empty first grouping parameter means an ungrouped layout; the else branch
                // flattens the report instead.
                if (!string.IsNullOrEmpty(PARGS_GroupingField1.Value.ToString()))
                {
                    // make Report level group == ghGrouping1
                    ghGrouping1.GroupFields.Clear();
                    // A direction value of true gives Ascending and false gives Descending; the
                    // unboxing cast throws if the parameter holds a non-bool.
                    this.ghGrouping1.GroupFields.AddRange(new GroupField[] 
                        { new GroupField(m_grouping1StandardField, ( (bool) PARGS_GroupingField1Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending)) });

                    // make group level 2 == ghGrouping2
                    ghGrouping2.GroupFields.Clear();
                    this.ghGrouping2.GroupFields.AddRange(new GroupField[] 
                        { new GroupField(m_grouping2StandardField, ( (bool) PARGS_GroupingField2Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending)) });

                                        
                    // set details accordingly
                    this.ConfigureDetailFields();
                }
                else
                {
                    // Ungrouped: both grouping bands and the per-port computer list are hidden.
                    this.ghGrouping1.Visible = false;
                    this.ghGrouping2.Visible = false;
                    this.tblComps.Visible = false;
                    this.rowComputers.Visible = false;
                    this.rowComputersHeader.Visible = false;
                    // Moves the port table from ghSorting into Detail, so it repeats once per data
                    // row instead of once per ghSorting group.
                    this.tblPortDetails.Parent = this.Detail;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void ConfigureDetailFields()
        {
            try
            {
                if (PARGS_GroupingField1 != null)
                {
                    var gf = PARGS_GroupingField1.Value.ToString();
                    // Grouping by computer name makes the per-port computer list redundant, so the
                    // table moves to Detail and is sorted with SortFields rather than grouped.
                    if (string.Compare(gf, "CF_CompName") == 0)
                    {
                        this.rowComputers.Visible = false;
                        this.rowComputersHeader.Visible = false;
                        this.tblComps.Visible = false;
                        this.tblPortDetails.Parent = Detail;

                        /* Configure l.2 Grouping = sorting field within table ports */
                        bool dir = string.Compare(PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, true) == 0;
                        // The direction is read as text and compared case-insensitively with
                        // "True", so any other value, including "false" or an empty string, sorts
                        // descending.
                        Detail.SortFields.Clear();
                        var ord = (dir ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending);

                        // set Grouping field order
                        this.Detail.SortFields.AddRange(new GroupField[] 
                            { new GroupField(m_sortingField, ord) });
                    }
                    else
                    {
                        // Replaces the designer's default ascending group on Type with the sorting
                        // field plus cfPortNumber. The second field splits equal sort keys into
                        // one ghSorting group per port name.
                        ghSorting.GroupFields.Clear();
                        /* Configure l.2 Grouping = sorting field within table ports */
                        bool dir = (string.Compare(PARGS_SortingFieldDirection.Value.ToString().ToString(), bool.TrueString, true) == 0);
                        var ord = (dir ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending);
                        // set Grouping field order
                        this.ghSorting.GroupFields.AddRange(new GroupField[] 
                            { new GroupField(m_sortingField, ord)});
                        this.ghSorting.GroupFields.AddRange(new GroupField[]
                            { new GroupField("cfPortNumber", XRColumnSortOrder.Ascending)});
                    }

                    // if there are subgroups...
                    if (PARGS_GroupingField2 != null)
                    {
                        var gf2 = PARGS_GroupingField2.Value.ToString();
                        switch (gf2)
                        {
                            // Hides the detail row that would repeat what the second-level group
                            // header already shows.
                            case "CF_PortType":
                                this.rowPortType.Visible = false;
                                break;
                            case "CF_IsTrojan":
                                this.rowProcessID.Visible = false;
                                break;
                        }
                        // The checks run only in this method; tblPortDetails_BeforePrint later
                        // sets these same rows from whether their cells have text.
                        if (gf2 == "CF_Process")
                        {
                            //not visible in process mode (grouping)
                            this.rowProcess.Visible = false;
                        };
                    }

                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void ghSorting1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (PARGS_GroupingField1 != null)
                {
                    //CF_CompName will be used in tblPortDetails. 
                    var gf = PARGS_GroupingField1.Value.ToString();
                    if ( (string.Compare(gf, "CF_CompName") != 0) )
                    {
                        // Counted only outside computer-name grouping; in that mode the index
                        // stays 0, so every cell takes the odd style.
                        m_groupingIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void detailCell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                XRTableCell cell = (XRTableCell)sender;

                // An odd index selects EvenStyle. For example, the first ghSorting print makes the
                // index 1, so its cells use txtBoldEven1 or txtNormalEven1 with a white
                // background; the next port block, at index 2, uses the shaded odd styles.
                if (cell != null)
                    cell.Styles.Style = ((m_groupingIndex % 2) != 0 ? cell.Styles.EvenStyle : cell.Styles.OddStyle);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void tblPortDetails_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Runs each time the table prints, so rows reappear for ports that have values.
                // cfProcessID yields an empty string for a null, empty or non-positive ProcessID,
                // so a ProcessID of 0 hides rowProcessID.
                this.rowDescription.Visible = !Utils.IsFieldEmpty(this.cellDescriptionVal.Text);
                this.rowIsTrojan.Visible = !Utils.IsFieldEmpty(this.cellIsTrojanVal.Text);
                this.rowPortType.Visible = !Utils.IsFieldEmpty(this.cellPortTypeVal.Text);
                this.rowProcess.Visible = !Utils.IsFieldEmpty(this.cellProcessNameVal.Text);
                this.rowProcessCmdLine.Visible = !Utils.IsFieldEmpty(this.cellProcessCmdLineVal.Text);
                this.rowProcessID.Visible = !Utils.IsFieldEmpty(this.cellProcessID.Text);
                this.rowProcessPath.Visible = !Utils.IsFieldEmpty(this.cellProcessPathVal.Text);
                this.rowService.Visible = !Utils.IsFieldEmpty(this.cellServiceVal.Text);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
