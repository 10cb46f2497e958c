/*
 * Prints the hardware section of a scan report as a DevExpress subreport, with all label text
 * supplied by the host through parameters. Rows from the DataTable1 table of sR06_SFRHardwareDS1
 * pass through an outer HDCategory group and an inner HDSubCategory group into one Detail band,
 * where Detail_BeforePrint rewrites a shared table of cells for each row. Formatting rules keyed
 * on HDCategory decide what shows: the four-column drive row and its header for category 2, the
 * subcategory heading for category 1, and filled label/value rows for the other categories.
 * Row-count rules swap the whole listing for a no-data label. BeforePrint handlers on the title,
 * the category label and the subcategory cell build a three-level bookmark tree, each level naming
 * the control above it as parent.
 */
namespace Reports.SFRSubreports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Text;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Reports.DataBinds;
    using Reports.DataBinds.SR06_SFRHardwareDSTableAdapters;
    using NorveRio;

    /// <summary>
    /// Hardware subreport for one scan. Rows are filtered by COM_ScanID and grouped first by
    /// HDCategory, then by HDSubCategory. Each detail row is laid out in code because the same
    /// fourteen label/value cells show different fields in each category.
    /// </summary>
    public class SR06_SFRHardware : XtraReport
    {
        #region VS generated code

        /// <summary>
        /// Container created first in InitializeComponent and disposed in Dispose; the designer
        /// uses it to own components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds tblListing and is hidden by the noRecord rule when the data source has no rows, so
        /// an empty scan prints no empty table.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;

        /// <summary>
        /// Both margin bands are set to zero height, so the subreport adds no vertical space of its
        /// own above or below its content.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        
        /// <summary>
        /// Cells pick these styles by their Name strings (EvenStyleName, OddStyleName, StyleName),
        /// not by field reference, so renaming a style's Name without updating those strings leaves
        /// the cells unstyled.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle TitleRep1;
        private DevExpress.XtraReports.UI.XRControlStyle StandardTxt1;
        private DevExpress.XtraReports.UI.XRControlStyle txtTitle1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNoData1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormal2;
        private DevExpress.XtraReports.UI.XRControlStyle txtRepItemName1;
        private DevExpress.XtraReports.UI.XRControlStyle tblHeader1;
        private DevExpress.XtraReports.UI.XRControlStyle tblFirstColumnItem1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemEven1;
        private DevExpress.XtraReports.UI.XRControlStyle tblStandardItemOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading2;
        private DevExpress.XtraReports.UI.XRControlStyle regOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle regEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold1;
        private DevExpress.XtraReports.UI.XRControlStyle regBordered1;
        private DevExpress.XtraReports.UI.XRControlStyle txtPageNo1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading3;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchHeading1;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading4;
        private DevExpress.XtraReports.UI.XRControlStyle txtHeading5;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBoldOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalEven1;
        private DevExpress.XtraReports.UI.XRControlStyle txtNormalOdd1;
        private DevExpress.XtraReports.UI.XRControlStyle txtSearchNormal1;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold2;
        private DevExpress.XtraReports.UI.XRControlStyle txtBold3;
        /// <summary>
        /// Condition [DataSource.RowCount]==0 hides Detail, grhCategory and GroupFooter1, so with
        /// no rows only the report header remains.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule noRecord;
        /// <summary>
        /// Opposite of noRecord: it hides xrlNoData whenever at least one row exists, so exactly
        /// one of the listing and the no-data text appears.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule atLeastOneRecord;

        /// <summary>
        /// Every data binding, both calculated fields and the two row-count rules point at this
        /// dataset instance, so replacing it means rebinding all of them.
        /// </summary>
        private Reports.DataBinds.SR06_SFRHardwareDS sR06_SFRHardwareDS1;
        /// <summary>
        /// Built with ClearBeforeFill set to true, so each Fill through this adapter empties
        /// DataTable1 before loading and rows from an earlier scan do not accumulate.
        /// </summary>
        private Reports.DataBinds.SR06_SFRHardwareDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        /// <summary>
        /// Public so the host report can set it. The report's filter "[ScanID] = ?COM_ScanID" keeps
        /// only this scan's rows, and the default of 0 applies until the host sets a value.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter COM_ScanID;
        /// <summary>
        /// The IDS_ parameters carry localised label text and default to empty strings. The host
        /// must fill them, or the labels print blank.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_BIOSName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BIOSReleaseDate;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BIOSSN;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BIOSVendor;
        private DevExpress.XtraReports.Parameters.Parameter IDS_BIOSVersion;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Blacklisted;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CurrentResolution;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Description;
        private DevExpress.XtraReports.Parameters.Parameter IDS_DeviceClass;
        private DevExpress.XtraReports.Parameters.Parameter IDS_DHCPEnabled;
        private DevExpress.XtraReports.Parameters.Parameter IDS_DHCPServers;
        private DevExpress.XtraReports.Parameters.Parameter IDS_DNSServers;
        /// <summary>
        /// Together with IDS_True this replaces raw flag values in the detail table. The label
        /// beside the flag is set before the replacement, so an empty IDS_False or IDS_True prints
        /// a label next to a blank value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_False;
        private DevExpress.XtraReports.Parameters.Parameter IDS_FileSystemType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_FreePhysicalMemory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_FreeSpace;
        private DevExpress.XtraReports.Parameters.Parameter IDS_FreeVirtualMemory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Gateways;
        /// <summary>
        /// Used by both space handlers as the format string with the GB figure as argument {0}.
        /// With the empty default, string.Format returns an empty string, so drive sizes print
        /// blank rather than failing.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_GBFormat;
        /// <summary>
        /// Bound to xrlSectionTitle's Text, which then also becomes the root bookmark text; an
        /// empty value gives an empty root bookmark.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_Hardware;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_DisplayAdapters;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_LocalDrives;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_MemoryDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_Motherboard;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_NetDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_OtherDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_Processors;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_StorageDetails;
        private DevExpress.XtraReports.Parameters.Parameter IDS_HDCat_USBDevices;
        private DevExpress.XtraReports.Parameters.Parameter IDS_InstalledRAM;
        private DevExpress.XtraReports.Parameters.Parameter IDS_InterfaceType;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IPAddresses;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MACAddress;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Manufacturer;
        private DevExpress.XtraReports.Parameters.Parameter IDS_MBFormat;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Model;
        /// <summary>
        /// Printed by the space handlers when a size column is empty or not numeric.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Name;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NetCat_Physical;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NetCat_SoftwareEnum;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NetCat_Virtual;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NetCat_Wireless; 
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;
        /// <summary>
        /// Bound to xrlNoData, which shows only when the data source has no rows.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PartitionsCount;
        private DevExpress.XtraReports.Parameters.Parameter IDS_PhysicalMemory;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SerialNumber;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Size;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Speed;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Status;
        private DevExpress.XtraReports.Parameters.Parameter IDS_TotalSpace;
        private DevExpress.XtraReports.Parameters.Parameter IDS_True;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Unknown;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Vendor;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Version;
        private DevExpress.XtraReports.Parameters.Parameter IDS_VirtualMemory; 
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        /// <summary>
        /// Its expression is read from the resource file under the key "cfCategory.Expression", and
        /// xrlCategory binds to it. The text it yields is also the category bookmark.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfCategory;
        /// <summary>
        /// Also read from resources, under "cfSubCategory.Expression"; cellSubCategory binds to it.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField cfSubCategory;
        /// <summary>
        /// Prints once at the top, holding the section title at the top and the no-data label 25
        /// units below it.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        /// <summary>
        /// Public, unlike the other controls, and serves as the BookmarkParent that
        /// xrlCategory_BeforePrint assigns.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        /// <summary>
        /// Inner group (Level 0) sorted ascending on HDSubCategory. The notNetworkOrDrives rule
        /// hides the whole band for any category other than 1 or 2, because only those two print a
        /// subcategory heading or column header.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand grhSubCategory;
        /// <summary>
        /// Level 1 makes this the outer group, so rows are sorted by HDCategory first and by
        /// HDSubCategory within each category.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand grhCategory;
        /// <summary>
        /// Two rows: the subcategory heading, visible only for category 1, and the drive column
        /// headers, visible only for category 2. So within a visible grhSubCategory one row shows
        /// and the other is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowSubCategory;
        private DevExpress.XtraReports.UI.XRTableCell cellSubCategory;
        /// <summary>
        /// Its four header cells are bound to IDS_Name, IDS_TotalSpace, IDS_FreeSpace and
        /// IDS_FileSystemType, and match the four data cells of rowDrives column for column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowDrivesHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRLabel xrlCategory;
        /// <summary>
        /// Holds one empty 20-unit panel, so it only adds spacing after a group; noRecord hides it
        /// when there is no data.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.FormattingRule CategoryDrives;
        /// <summary>
        /// Condition [HDCategory]!=2 hides each drive header and drive data cell, so those columns
        /// appear only for drive rows.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule CategoryNotDrives;
        /// <summary>
        /// Hides cellSubCategory for every category except 1. That also stops
        /// cellSubCategory_BeforePrint from adding subcategory bookmarks elsewhere.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule CategoryNotNetwork;
        /// <summary>
        /// Both conditions must hold to hide grhSubCategory, so for example category 3 hides it
        /// while categories 1 and 2 keep it.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule notNetworkOrDrives;
        /// <summary>
        /// First row is rowDrives, followed by rowDetail1 to rowDetail14. For a drive row the
        /// label/value rows are emptied; for other categories the rowDrives cells are hidden by
        /// CategoryNotDrives. Each cell sets CanShrink, so a cell left empty can take less height.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tblListing;
        private DevExpress.XtraReports.UI.XRTableRow rowDrives;
        /// <summary>
        /// Bound directly to HDDetail1, which for drives is the first of the four columns; no
        /// handler overrides it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        /// <summary>
        /// Has no data binding, so its text comes only from cellTotalSpace_BeforePrint converting
        /// HDDetail2.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellTotalSpace;
        private DevExpress.XtraReports.UI.XRTableCell cellFreeSpace;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        /// <summary>
        /// Its one cell has weight 3, equal to a label (0.6796) plus a value (2.3204) in the rows
        /// below, so it spans the full table width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        /// <summary>
        /// Rows 2 to 14 each pair a bold label cell, padded 5 units on the left, with a
        /// normal-weight value cell; the n-th row shows column HDDetail n.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail7;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail8;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail8;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail8Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail9;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail9;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail9Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail10;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail10;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail10Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail11;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail11;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail11Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail12;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail12;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail12Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail13;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail13;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail13Val;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail14;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail14;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail14Val;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary> 
        public SR06_SFRHardware()
        {
            // Creates every band, rule and parameter and attaches all the BeforePrint handlers; a
            // host may set COM_ScanID or any IDS_ value only after this has run.
            InitializeComponent();
        }

        /// <summary>
        /// Makes the section title the root of the navigation bookmarks. The category bookmarks
        /// attach below it.
        /// </summary>
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            // Any failure is only logged, so the title still prints without a bookmark.
            try
            {               
                // set as parent

                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                // Only the exception message is passed to the log, so the stack trace is lost.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Adds each category heading as a bookmark under the section title. This builds the second
        /// level of the bookmark tree.
        /// </summary>
        private void xrlCategory_BeforePrint(object sender, PrintEventArgs e)
        {
            // Setting Bookmark and BookmarkParent is wrapped so that a failure costs only the
            // bookmark, not the label.
            try
            {
                // set as child
                xrlCategory.Bookmark = xrlCategory.Text;
                // The parent must be the xrlSectionTitle control itself, not its text, or the
                // bookmark lands at the top level.
                xrlCategory.BookmarkParent = xrlSectionTitle;
            }
            catch (Exception ex)
            {
                // As in the other handlers, the error is logged and printing goes on.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Adds a third bookmark level only for network devices (HDCategory 1). For every other
        /// category the CategoryNotNetwork rule hides this cell, so it gets no bookmark.
        /// </summary>
        private void cellSubCategory_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {                
                // Read only when TryParse succeeds; the 0 start value is never used to decide
                // anything here.
                int hdCategory = 0;
                // A null column value throws here and the exception is logged. A value that is not
                // an integer skips the bookmark silently.
                if (int.TryParse(GetCurrentColumnValue("HDCategory").ToString(), out hdCategory))
                {
                    // Only network devices get subcategory bookmarks; the equality must stay in
                    // step with the CategoryNotNetwork condition, or a bookmark could be added for
                    // a hidden cell.
                    if (hdCategory == 1)
                    {
                        // set as child
                        cellSubCategory.Bookmark = cellSubCategory.Text;
                        // The parent is the category label control, so each network subcategory
                        // nests under the category heading printed just above it.
                        cellSubCategory.BookmarkParent = xrlCategory;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves the subcategory without a bookmark but still prints the
                // heading.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Blanks every label and value cell in the detail table. The same cell objects are reused
        /// for every data row, so text from the previous row would otherwise remain.
        /// </summary>
        private void ResetDetails()
        {
            // Only Text is cleared; styles, visibility and bookmarks of the cells are left as they
            // are.
            try
            {
                // reset all the detail cells
                cellDetail1.Text = "";
                // cellDetail1 has no value partner; the label/value pairs run from 2 to 14, which
                // is 27 cells in total here.
                cellDetail2.Text = "";
                cellDetail2Val.Text = "";
                cellDetail3.Text = "";
                cellDetail3Val.Text = "";
                cellDetail4.Text = "";
                cellDetail4Val.Text = "";
                cellDetail5.Text = "";
                cellDetail5Val.Text = "";
                cellDetail6.Text = "";
                cellDetail6Val.Text = "";
                cellDetail7.Text = "";
                cellDetail7Val.Text = "";
                cellDetail8.Text = "";
                cellDetail8Val.Text = "";
                cellDetail9.Text = "";
                cellDetail9Val.Text = "";
                cellDetail10.Text = "";
                cellDetail10Val.Text = "";
                cellDetail11.Text = "";
                cellDetail11Val.Text = "";
                cellDetail12.Text = "";
                cellDetail12Val.Text = "";
                cellDetail13.Text = "";
                cellDetail13Val.Text = "";
                cellDetail14.Text = "";
                cellDetail14Val.Text = "";
            }
            catch (Exception ex)
            {
                // Because the error is caught here, Detail_BeforePrint goes on to fill cells even
                // when the reset failed part way.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Fills the detail table for one hardware item. Values are copied by position from
        /// HDDetail2..HDDetail14 into the value cells. The label for each position then depends on
        /// the category, and a label is set only when its value is non-empty, so rows with no data
        /// print empty.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Every GetCurrentColumnValue call reads the row about to print, so this handler must
            // stay on the Detail band's BeforePrint.
            try
            {
                // Holds the parsed category that selects the switch case below.
                int hdCategory = 0;
                // If HDCategory is not an integer, nothing is reset or filled, and the cells keep
                // whatever text they already hold.
                if (int.TryParse(GetCurrentColumnValue("HDCategory").ToString(), out hdCategory))
                {
                    // This must run before the values are copied. Labels are only ever assigned,
                    // never cleared, in the switch below, so without the reset a label from an
                    // earlier category could sit beside an empty value.
                    ResetDetails();
                    // HDDetail1 goes in the single full-width bold cell with no label. A DBNull
                    // value becomes an empty string through ToString.
                    cellDetail1.Text = !string.IsNullOrEmpty(GetCurrentColumnValue("HDDetail1").ToString()) ? GetCurrentColumnValue("HDDetail1").ToString() : "";
                    // Values are copied unconditionally, and the label checks below test these
                    // cells. For example, a DBNull HDDetail5 gives an empty cellDetail5Val, so
                    // cellDetail5 keeps the empty text from the reset.
                    cellDetail2Val.Text = GetCurrentColumnValue("HDDetail2").ToString();
                    cellDetail3Val.Text = GetCurrentColumnValue("HDDetail3").ToString();
                    cellDetail4Val.Text = GetCurrentColumnValue("HDDetail4").ToString();
                    cellDetail5Val.Text = GetCurrentColumnValue("HDDetail5").ToString();
                    cellDetail6Val.Text = GetCurrentColumnValue("HDDetail6").ToString();
                    cellDetail7Val.Text = GetCurrentColumnValue("HDDetail7").ToString();
                    cellDetail8Val.Text = GetCurrentColumnValue("HDDetail8").ToString();
                    cellDetail9Val.Text = GetCurrentColumnValue("HDDetail9").ToString();
                    cellDetail10Val.Text = GetCurrentColumnValue("HDDetail10").ToString();
                    cellDetail11Val.Text = GetCurrentColumnValue("HDDetail11").ToString();
                    cellDetail12Val.Text = GetCurrentColumnValue("HDDetail12").ToString();
                    cellDetail13Val.Text = GetCurrentColumnValue("HDDetail13").ToString();
                    // cellDetail14Val is the last value copied; columns past HDDetail14 are never
                    // read.
                    cellDetail14Val.Text = GetCurrentColumnValue("HDDetail14").ToString();

                    // Each category gives the generic HDDetail positions its own meaning. Changing
                    // the stored order of fields for a category means changing its case here too.
                    switch (hdCategory)
                    {
                        // Category 0 labels only positions 2 to 4; values in later positions still
                        // print, but without a label.
                        case 0:

                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_Description.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_Manufacturer.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_Vendor.Value.ToString(); }

                            break;
                        
                        // Network devices use positions 2 to 12, the most of any category here,
                        // and position 12 is the only one whose value is rewritten.
                        case 1:

                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_Description.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_Vendor.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_MACAddress.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail5Val.Text)) { cellDetail5.Text = IDS_IPAddresses.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail6Val.Text)) { cellDetail6.Text = IDS_DHCPEnabled.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail7Val.Text)) { cellDetail7.Text = IDS_Status.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail8Val.Text)) { cellDetail8.Text = IDS_Gateways.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail9Val.Text)) { cellDetail9.Text = IDS_DHCPServers.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail10Val.Text)) { cellDetail10.Text = IDS_DNSServers.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail11Val.Text)) { cellDetail11.Text = IDS_SerialNumber.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail12Val.Text)) { cellDetail12.Text = IDS_Blacklisted.Value.ToString(); }
                            // The raw flag is shown as localised text. Exactly "0" becomes
                            // IDS_False and any other non-empty value becomes IDS_True.
                            if (!string.IsNullOrEmpty(cellDetail12Val.Text))
                            {
                                // This compares the raw column value, because cellDetail12Val may
                                // already differ from it.
                                if (GetCurrentColumnValue("HDDetail12").ToString() == "0") { cellDetail12Val.Text = IDS_False.Value.ToString(); }
                                else { cellDetail12Val.Text = IDS_True.Value.ToString(); }
                            }

                            // Category 1 rows also get a subcategory heading and bookmark from
                            // grhSubCategory.
                            break;

                        // Drives use the four-column rowDrives cells, which are bound or formatted
                        // separately. The label/value rows are therefore cleared and left empty.
                        case 2:

                            // This clears again the values copied above for drive rows.
                            ResetDetails();
                            // After this the label/value rows hold only empty text, so what shows
                            // comes from rowDrives, which CategoryNotDrives leaves visible only
                            // for category 2.
                            break;

                        // Category 3 fills positions 2 to 4, with speed at position 3 where
                        // category 0 has manufacturer.
                        case 3:

                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_Description.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_Speed.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_Vendor.Value.ToString(); }

                            break;

                        // Position 2 is a name here, not a description; positions 6 to 10 are the
                        // five BIOS fields and 11 the serial number.
                        case 4:

                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_Name.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_Description.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_Manufacturer.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail5Val.Text)) { cellDetail5.Text = IDS_Version.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail6Val.Text)) { cellDetail6.Text = IDS_BIOSName.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail7Val.Text)) { cellDetail7.Text = IDS_BIOSReleaseDate.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail8Val.Text)) { cellDetail8.Text = IDS_BIOSSN.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail9Val.Text)) { cellDetail9.Text = IDS_BIOSVendor.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail10Val.Text)) { cellDetail10.Text = IDS_BIOSVersion.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail11Val.Text)) { cellDetail11.Text = IDS_SerialNumber.Value.ToString(); }

                            break;

                        // Each of the four memory values prints as stored; no unit conversion
                        // happens here, unlike the drive space cells.
                        case 5:

                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_PhysicalMemory.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_FreePhysicalMemory.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_VirtualMemory.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail5Val.Text)) { cellDetail5.Text = IDS_FreeVirtualMemory.Value.ToString(); }

                            break;

                        // Positions 2 to 7; the size in position 7 prints raw, with no GB
                        // formatting.
                        case 6:

                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_Description.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_InterfaceType.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_Manufacturer.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail5Val.Text)) { cellDetail5.Text = IDS_PartitionsCount.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail6Val.Text)) { cellDetail6.Text = IDS_SerialNumber.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail7Val.Text)) { cellDetail7.Text = IDS_Size.Value.ToString(); }

                            break;

                        // Shares positions 2 to 4 and 6 with category 6, but position 5 is
                        // installed RAM and position 7 is the current resolution.
                        case 7:

                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_Description.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_InterfaceType.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_Manufacturer.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail5Val.Text)) { cellDetail5.Text = IDS_InstalledRAM.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail6Val.Text)) { cellDetail6.Text = IDS_SerialNumber.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail7Val.Text)) { cellDetail7.Text = IDS_CurrentResolution.Value.ToString(); }

                            break;

                        // Positions 2 to 7, with the flag at position 7 rewritten as in category
                        // 1's position 12.
                        case 8:


                            // details

                            if (!string.IsNullOrEmpty(cellDetail2Val.Text)) { cellDetail2.Text = IDS_Description.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail3Val.Text)) { cellDetail3.Text = IDS_Vendor.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail4Val.Text)) { cellDetail4.Text = IDS_Manufacturer.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail5Val.Text)) { cellDetail5.Text = IDS_DeviceClass.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail6Val.Text)) { cellDetail6.Text = IDS_SerialNumber.Value.ToString(); }
                            if (!string.IsNullOrEmpty(cellDetail7Val.Text)) { cellDetail7.Text = IDS_Blacklisted.Value.ToString(); }
                            // The cell shows IDS_True or IDS_False depending on whether the column
                            // read here is exactly "0".
                            if (!string.IsNullOrEmpty(cellDetail7Val.Text))
                            { 
                                // The match is exact. For example "0" gives IDS_False, while "1",
                                // "00" or " 0" with a leading space all give IDS_True.
                                if (GetCurrentColumnValue("HDDetail7").ToString() == "0") { cellDetail7Val.Text = IDS_False.Value.ToString(); }
                                else { cellDetail7Val.Text = IDS_True.Value.ToString(); }
                            }

                            // Category 8 rows get no subcategory heading, because
                            // notNetworkOrDrives hides grhSubCategory for them.
                            break;

                        // Unknown categories keep their copied values with no labels beside them.
                        default:
                            // A category outside 0 to 8 still passed the reset and the value copy,
                            // so only its label cells are empty.
                            break;


                    }
                }
            }
            catch (Exception ex)
            {
                // The error is caught inside the handler, so the row still prints with whatever
                // the cells held when the exception occurred.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // disk/drives
        private void cellTotalSpace_BeforePrint(object sender, PrintEventArgs e)
        {
            // The column is compared as text, ignoring case, with "2". For example "02" or " 2"
            // does not match, so the handler returns before touching the cell.
            try
            {
                // check the HDCategory
                if (string.Compare(GetCurrentColumnValue("HDCategory").ToString(), "2", true) != 0)
                {
                    // not a disk/drive
                    return;
                }
                
                // A DBNull value arrives here as an empty string and prints IDS_NA.
                string tempVal = GetCurrentColumnValue("HDDetail2").ToString();
                // DBNull.ToString() gives an empty string, so a missing total falls into the
                // IDS_NA branch below.
                if (!string.IsNullOrEmpty(tempVal))
                {
                    // Decimal holds any plausible byte count (up to about 7.9e28) with no rounding
                    // before the division. The 1024 * 1024 * 1024 divisor is an int constant of
                    // 1073741824, which fits an int; adding a fourth 1024 factor would overflow
                    // the int constant and fail to compile.
                    decimal val = 0;
                    // Parsing uses the current culture. A value with a group separator that
                    // culture does not accept, or any non-numeric text, prints IDS_NA.
                    if (decimal.TryParse(tempVal, out val))
                    {
                        // The divisor is 1024^3 = 1073741824, so 536870912000 bytes gives 500 and
                        // 1610612736 gives 1.5. Decimal division keeps the fraction, and
                        // Math.Round uses banker's rounding to two places, so 2.345 becomes 2.34.
                        decimal diskVal = Math.Round((val / (1024 * 1024 * 1024)), 2);

                        // IDS_GBFormat must hold a {0} placeholder for the number. A malformed
                        // format throws, the exception is logged, and the cell keeps its previous
                        // text.
                        cellTotalSpace.Text = string.Format(IDS_GBFormat.Value.ToString(), diskVal.ToString());
                        
                    }
                    else
                    {
                        // Text such as "unknown" or "12,5x" reaches here.
                        cellTotalSpace.Text = IDS_NA.Value.ToString();

                    }
                }
                else
                {
                    // Empty or DBNull total space.
                    cellTotalSpace.Text = IDS_NA.Value.ToString();

                }

                
            }
            catch (Exception ex)
            {
                // Logged only, and the cell keeps its earlier text.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // disk/drives
        private void cellFreeSpace_BeforePrint(object sender, PrintEventArgs e)
        {
            // Mirrors cellTotalSpace_BeforePrint with HDDetail3 as the source column.
            try
            {
                // check the HDCategory
                if (string.Compare(GetCurrentColumnValue("HDCategory").ToString(), "2", true) != 0)
                {
                    // not a disk/drive
                    return;
                }

                // Set by this handler, the Text overrides what the designer binding to HDDetail3
                // would print.
                string tempVal = GetCurrentColumnValue("HDDetail3").ToString();
                // An empty or DBNull free-space value prints IDS_NA instead of 0 GB.
                if (!string.IsNullOrEmpty(tempVal))
                {
                    // Same decimal path as total space, so the two columns round in the same way.
                    decimal val = 0;
                    // Parsing follows the current culture, so a value stored as "1.5" may fail to
                    // parse where the culture uses a comma as decimal separator.
                    if (decimal.TryParse(tempVal, out val))
                    {
                        // This uses the same bytes-to-GB step as total space, for example
                        // 1073741824 gives 1.
                        decimal diskVal = Math.Round((val / (1024 * 1024 * 1024)), 2);

                        // The number string uses the current culture's decimal separator.
                        cellFreeSpace.Text = string.Format(IDS_GBFormat.Value.ToString(), diskVal.ToString());

                    }
                    else
                    {
                        // A non-numeric free-space value prints IDS_NA.
                        cellFreeSpace.Text = IDS_NA.Value.ToString();

                    }
                }
                else
                {
                    // Empty or DBNull free space.
                    cellFreeSpace.Text = IDS_NA.Value.ToString();

                }


            }
            catch (Exception ex)
            {
                // The bound HDDetail3 text may remain if the handler fails before setting Text.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class then releases the
            // report's own resources.
            if (disposing && (components != null))
            {
                // Disposing the container releases the components registered with it.
                components.Dispose();
            }
            // Always called, even when components is null or disposing is false, so the base
            // report still runs its own cleanup.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR06_SFRHardware));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblListing = new DevExpress.XtraReports.UI.XRTable();
            this.rowDrives = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR06_SFRHardwareDS1 = new Reports.DataBinds.SR06_SFRHardwareDS();
            this.CategoryNotDrives = new DevExpress.XtraReports.UI.FormattingRule();
            this.cellTotalSpace = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFreeSpace = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail2Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail3Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail4Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail5Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail6Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail7Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail8Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail9Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail10Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail11Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail12Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail13Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail14Val = new DevExpress.XtraReports.UI.XRTableCell();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtTitle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormal2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtRepItemName1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblHeader1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblFirstColumnItem1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblStandardItemOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regBordered1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtPageNo1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtSearchHeading1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtHeading5 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBoldOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtNormalOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtSearchNormal1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.txtBold3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR06_SFRHardwareDSTableAdapters.DataTable1TableAdapter();
            this.COM_ScanID = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSName = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSReleaseDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSSN = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSVendor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSVersion = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Blacklisted = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CurrentResolution = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Description = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DeviceClass = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DHCPEnabled = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DHCPServers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DNSServers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_False = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_FileSystemType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_FreePhysicalMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_FreeSpace = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_FreeVirtualMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Gateways = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_GBFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Hardware = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_DisplayAdapters = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_LocalDrives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_MemoryDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_Motherboard = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_NetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_OtherDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_Processors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_StorageDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_USBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_InstalledRAM = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_InterfaceType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_IPAddresses = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MACAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Manufacturer = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MBFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Model = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NetCat_Physical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NetCat_SoftwareEnum = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NetCat_Virtual = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NetCat_Wireless = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PartitionsCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PhysicalMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SerialNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Size = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Speed = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Status = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_TotalSpace = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_True = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Unknown = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Vendor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Version = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_VirtualMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfSubCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.grhSubCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowSubCategory = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSubCategory = new DevExpress.XtraReports.UI.XRTableCell();
            this.CategoryNotNetwork = new DevExpress.XtraReports.UI.FormattingRule();
            this.rowDrivesHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.notNetworkOrDrives = new DevExpress.XtraReports.UI.FormattingRule();
            this.grhCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.CategoryDrives = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.tblListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SFRHardwareDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblListing});
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 300F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // tblListing
            // 
            this.tblListing.LocationFloat = new DevExpress.Utils.PointFloat(19.00002F, 0F);
            this.tblListing.Name = "tblListing";
            this.tblListing.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDrives,
            this.rowDetail1,
            this.rowDetail2,
            this.rowDetail3,
            this.rowDetail4,
            this.rowDetail5,
            this.rowDetail6,
            this.rowDetail7,
            this.rowDetail8,
            this.rowDetail9,
            this.rowDetail10,
            this.rowDetail11,
            this.rowDetail12,
            this.rowDetail13,
            this.rowDetail14});
            this.tblListing.SizeF = new System.Drawing.SizeF(620F, 300F);
            // 
            // rowDrives
            // 
            this.rowDrives.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.cellTotalSpace,
            this.cellFreeSpace,
            this.xrTableCell8});
            this.rowDrives.Name = "rowDrives";
            this.rowDrives.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06_SFRHardwareDS1, "DataTable1.HDDetail1")});
            this.xrTableCell5.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell5.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell5.Text = "xrTableCell1";
            this.xrTableCell5.Weight = 0.67961165048543688D;
            // 
            // sR06_SFRHardwareDS1
            // 
            this.sR06_SFRHardwareDS1.DataSetName = "SR06_SFRHardwareDS";
            this.sR06_SFRHardwareDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CategoryNotDrives
            // 
            this.CategoryNotDrives.Condition = "[HDCategory]!=2";
            this.CategoryNotDrives.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.CategoryNotDrives.Name = "CategoryNotDrives";
            // 
            // cellTotalSpace
            // 
            this.cellTotalSpace.CanShrink = true;
            this.cellTotalSpace.EvenStyleName = "tblStandardItemEven1";
            this.cellTotalSpace.FormattingRules.Add(this.CategoryNotDrives);
            this.cellTotalSpace.Name = "cellTotalSpace";
            this.cellTotalSpace.OddStyleName = "tblStandardItemOdd1";
            this.cellTotalSpace.StylePriority.UseTextAlignment = false;
            this.cellTotalSpace.Text = "cellTotalSpace";
            this.cellTotalSpace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTotalSpace.Weight = 0.67961165048543679D;
            this.cellTotalSpace.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellTotalSpace_BeforePrint);
            // 
            // cellFreeSpace
            // 
            this.cellFreeSpace.CanShrink = true;
            this.cellFreeSpace.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06_SFRHardwareDS1, "DataTable1.HDDetail3")});
            this.cellFreeSpace.EvenStyleName = "tblStandardItemEven1";
            this.cellFreeSpace.FormattingRules.Add(this.CategoryNotDrives);
            this.cellFreeSpace.Name = "cellFreeSpace";
            this.cellFreeSpace.OddStyleName = "tblStandardItemOdd1";
            this.cellFreeSpace.StylePriority.UseTextAlignment = false;
            this.cellFreeSpace.Text = "cellFreeSpace";
            this.cellFreeSpace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellFreeSpace.Weight = 0.67961165048543679D;
            this.cellFreeSpace.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellFreeSpace_BeforePrint);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06_SFRHardwareDS1, "DataTable1.HDDetail4")});
            this.xrTableCell8.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell8.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "xrTableCell3";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell8.Weight = 0.96116504854368934D;
            // 
            // rowDetail1
            // 
            this.rowDetail1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail1});
            this.rowDetail1.Name = "rowDetail1";
            this.rowDetail1.Weight = 1D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.CanShrink = true;
            this.cellDetail1.EvenStyleName = "txtBoldEven1";
            this.cellDetail1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.OddStyleName = "txtBoldOdd1";
            this.cellDetail1.Weight = 3D;
            // 
            // rowDetail2
            // 
            this.rowDetail2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail2,
            this.cellDetail2Val});
            this.rowDetail2.Name = "rowDetail2";
            this.rowDetail2.Weight = 1D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.CanShrink = true;
            this.cellDetail2.EvenStyleName = "txtBoldEven1";
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.OddStyleName = "txtBoldOdd1";
            this.cellDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail2.StylePriority.UsePadding = false;
            this.cellDetail2.Weight = 0.67961165048543689D;
            // 
            // cellDetail2Val
            // 
            this.cellDetail2Val.CanShrink = true;
            this.cellDetail2Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail2Val.Name = "cellDetail2Val";
            this.cellDetail2Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail2Val.Weight = 2.320388349514563D;
            // 
            // rowDetail3
            // 
            this.rowDetail3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail3,
            this.cellDetail3Val});
            this.rowDetail3.Name = "rowDetail3";
            this.rowDetail3.Weight = 1D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.CanShrink = true;
            this.cellDetail3.EvenStyleName = "txtBoldEven1";
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.OddStyleName = "txtBoldOdd1";
            this.cellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail3.StylePriority.UsePadding = false;
            this.cellDetail3.Weight = 0.67961165048543689D;
            // 
            // cellDetail3Val
            // 
            this.cellDetail3Val.CanShrink = true;
            this.cellDetail3Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail3Val.Name = "cellDetail3Val";
            this.cellDetail3Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail3Val.Weight = 2.320388349514563D;
            // 
            // rowDetail4
            // 
            this.rowDetail4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail4,
            this.cellDetail4Val});
            this.rowDetail4.Name = "rowDetail4";
            this.rowDetail4.Weight = 1D;
            // 
            // cellDetail4
            // 
            this.cellDetail4.CanShrink = true;
            this.cellDetail4.EvenStyleName = "txtBoldEven1";
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.OddStyleName = "txtBoldOdd1";
            this.cellDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail4.StylePriority.UsePadding = false;
            this.cellDetail4.Weight = 0.67961165048543689D;
            // 
            // cellDetail4Val
            // 
            this.cellDetail4Val.CanShrink = true;
            this.cellDetail4Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail4Val.Name = "cellDetail4Val";
            this.cellDetail4Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail4Val.Weight = 2.320388349514563D;
            // 
            // rowDetail5
            // 
            this.rowDetail5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail5,
            this.cellDetail5Val});
            this.rowDetail5.Name = "rowDetail5";
            this.rowDetail5.Weight = 1D;
            // 
            // cellDetail5
            // 
            this.cellDetail5.CanShrink = true;
            this.cellDetail5.EvenStyleName = "txtBoldEven1";
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.OddStyleName = "txtBoldOdd1";
            this.cellDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail5.StylePriority.UsePadding = false;
            this.cellDetail5.Weight = 0.67961165048543689D;
            // 
            // cellDetail5Val
            // 
            this.cellDetail5Val.CanShrink = true;
            this.cellDetail5Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail5Val.Name = "cellDetail5Val";
            this.cellDetail5Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail5Val.Weight = 2.320388349514563D;
            // 
            // rowDetail6
            // 
            this.rowDetail6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail6,
            this.cellDetail6Val});
            this.rowDetail6.Name = "rowDetail6";
            this.rowDetail6.Weight = 1D;
            // 
            // cellDetail6
            // 
            this.cellDetail6.CanShrink = true;
            this.cellDetail6.EvenStyleName = "txtBoldEven1";
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.OddStyleName = "txtBoldOdd1";
            this.cellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail6.StylePriority.UsePadding = false;
            this.cellDetail6.Weight = 0.67961165048543689D;
            // 
            // cellDetail6Val
            // 
            this.cellDetail6Val.CanShrink = true;
            this.cellDetail6Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail6Val.Name = "cellDetail6Val";
            this.cellDetail6Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail6Val.Weight = 2.320388349514563D;
            // 
            // rowDetail7
            // 
            this.rowDetail7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail7,
            this.cellDetail7Val});
            this.rowDetail7.Name = "rowDetail7";
            this.rowDetail7.Weight = 1D;
            // 
            // cellDetail7
            // 
            this.cellDetail7.CanShrink = true;
            this.cellDetail7.EvenStyleName = "txtBoldEven1";
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.OddStyleName = "txtBoldOdd1";
            this.cellDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail7.StylePriority.UsePadding = false;
            this.cellDetail7.Weight = 0.67961165048543689D;
            // 
            // cellDetail7Val
            // 
            this.cellDetail7Val.CanShrink = true;
            this.cellDetail7Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail7Val.Name = "cellDetail7Val";
            this.cellDetail7Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail7Val.Weight = 2.320388349514563D;
            // 
            // rowDetail8
            // 
            this.rowDetail8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail8,
            this.cellDetail8Val});
            this.rowDetail8.Name = "rowDetail8";
            this.rowDetail8.Weight = 1D;
            // 
            // cellDetail8
            // 
            this.cellDetail8.CanShrink = true;
            this.cellDetail8.EvenStyleName = "txtBoldEven1";
            this.cellDetail8.Name = "cellDetail8";
            this.cellDetail8.OddStyleName = "txtBoldOdd1";
            this.cellDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail8.StylePriority.UsePadding = false;
            this.cellDetail8.Weight = 0.67961165048543689D;
            // 
            // cellDetail8Val
            // 
            this.cellDetail8Val.CanShrink = true;
            this.cellDetail8Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail8Val.Name = "cellDetail8Val";
            this.cellDetail8Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail8Val.Weight = 2.320388349514563D;
            // 
            // rowDetail9
            // 
            this.rowDetail9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail9,
            this.cellDetail9Val});
            this.rowDetail9.Name = "rowDetail9";
            this.rowDetail9.Weight = 1D;
            // 
            // cellDetail9
            // 
            this.cellDetail9.CanShrink = true;
            this.cellDetail9.EvenStyleName = "txtBoldEven1";
            this.cellDetail9.Name = "cellDetail9";
            this.cellDetail9.OddStyleName = "txtBoldOdd1";
            this.cellDetail9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail9.StylePriority.UsePadding = false;
            this.cellDetail9.Weight = 0.67961165048543689D;
            // 
            // cellDetail9Val
            // 
            this.cellDetail9Val.CanShrink = true;
            this.cellDetail9Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail9Val.Name = "cellDetail9Val";
            this.cellDetail9Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail9Val.Weight = 2.320388349514563D;
            // 
            // rowDetail10
            // 
            this.rowDetail10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail10,
            this.cellDetail10Val});
            this.rowDetail10.Name = "rowDetail10";
            this.rowDetail10.Weight = 1D;
            // 
            // cellDetail10
            // 
            this.cellDetail10.CanShrink = true;
            this.cellDetail10.EvenStyleName = "txtBoldEven1";
            this.cellDetail10.Name = "cellDetail10";
            this.cellDetail10.OddStyleName = "txtBoldOdd1";
            this.cellDetail10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail10.StylePriority.UsePadding = false;
            this.cellDetail10.Weight = 0.67961165048543689D;
            // 
            // cellDetail10Val
            // 
            this.cellDetail10Val.CanShrink = true;
            this.cellDetail10Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail10Val.Name = "cellDetail10Val";
            this.cellDetail10Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail10Val.Weight = 2.320388349514563D;
            // 
            // rowDetail11
            // 
            this.rowDetail11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail11,
            this.cellDetail11Val});
            this.rowDetail11.Name = "rowDetail11";
            this.rowDetail11.Weight = 1D;
            // 
            // cellDetail11
            // 
            this.cellDetail11.CanShrink = true;
            this.cellDetail11.EvenStyleName = "txtBoldEven1";
            this.cellDetail11.Name = "cellDetail11";
            this.cellDetail11.OddStyleName = "txtBoldOdd1";
            this.cellDetail11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail11.StylePriority.UsePadding = false;
            this.cellDetail11.Weight = 0.67961165048543689D;
            // 
            // cellDetail11Val
            // 
            this.cellDetail11Val.CanShrink = true;
            this.cellDetail11Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail11Val.Name = "cellDetail11Val";
            this.cellDetail11Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail11Val.Weight = 2.320388349514563D;
            // 
            // rowDetail12
            // 
            this.rowDetail12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail12,
            this.cellDetail12Val});
            this.rowDetail12.Name = "rowDetail12";
            this.rowDetail12.Weight = 1D;
            // 
            // cellDetail12
            // 
            this.cellDetail12.CanShrink = true;
            this.cellDetail12.EvenStyleName = "txtBoldEven1";
            this.cellDetail12.Name = "cellDetail12";
            this.cellDetail12.OddStyleName = "txtBoldOdd1";
            this.cellDetail12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail12.StylePriority.UsePadding = false;
            this.cellDetail12.Weight = 0.67961165048543689D;
            // 
            // cellDetail12Val
            // 
            this.cellDetail12Val.CanShrink = true;
            this.cellDetail12Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail12Val.Name = "cellDetail12Val";
            this.cellDetail12Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail12Val.Weight = 2.320388349514563D;
            // 
            // rowDetail13
            // 
            this.rowDetail13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail13,
            this.cellDetail13Val});
            this.rowDetail13.Name = "rowDetail13";
            this.rowDetail13.Weight = 1D;
            // 
            // cellDetail13
            // 
            this.cellDetail13.CanShrink = true;
            this.cellDetail13.EvenStyleName = "txtBoldEven1";
            this.cellDetail13.Name = "cellDetail13";
            this.cellDetail13.OddStyleName = "txtBoldOdd1";
            this.cellDetail13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail13.StylePriority.UsePadding = false;
            this.cellDetail13.Weight = 0.67961165048543689D;
            // 
            // cellDetail13Val
            // 
            this.cellDetail13Val.CanShrink = true;
            this.cellDetail13Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail13Val.Name = "cellDetail13Val";
            this.cellDetail13Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail13Val.Weight = 2.320388349514563D;
            // 
            // rowDetail14
            // 
            this.rowDetail14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail14,
            this.cellDetail14Val});
            this.rowDetail14.Name = "rowDetail14";
            this.rowDetail14.Weight = 1D;
            // 
            // cellDetail14
            // 
            this.cellDetail14.CanShrink = true;
            this.cellDetail14.EvenStyleName = "txtBoldEven1";
            this.cellDetail14.Name = "cellDetail14";
            this.cellDetail14.OddStyleName = "txtBoldOdd1";
            this.cellDetail14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail14.StylePriority.UsePadding = false;
            this.cellDetail14.Weight = 0.67961165048543689D;
            // 
            // cellDetail14Val
            // 
            this.cellDetail14Val.CanShrink = true;
            this.cellDetail14Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail14Val.Name = "cellDetail14Val";
            this.cellDetail14Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail14Val.Weight = 2.320388349514563D;
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount]==0";
            this.noRecord.DataSource = this.sR06_SFRHardwareDS1;
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TitleRep1
            // 
            this.TitleRep1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            // 
            // StandardTxt1
            // 
            this.StandardTxt1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardTxt1.Name = "StandardTxt1";
            // 
            // txtTitle1
            // 
            this.txtTitle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            // 
            // txtNormal1
            // 
            this.txtNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNoData1
            // 
            this.txtNoData1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtNormal2
            // 
            this.txtNormal2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtRepItemName1
            // 
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            // 
            // tblHeader1
            // 
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblFirstColumnItem1
            // 
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            // 
            // tblStandardItemEven1
            // 
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblStandardItemOdd1
            // 
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // txtHeading1
            // 
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            // 
            // txtHeading2
            // 
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // regOdd1
            // 
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Name = "regOdd1";
            // 
            // regEven1
            // 
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Name = "regEven1";
            // 
            // txtBold1
            // 
            this.txtBold1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // regBordered1
            // 
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Name = "regBordered1";
            // 
            // txtPageNo1
            // 
            this.txtPageNo1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            // 
            // txtHeading3
            // 
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtSearchHeading1
            // 
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            // 
            // txtHeading4
            // 
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtBoldEven1
            // 
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBoldOdd1
            // 
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalEven1
            // 
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtNormalOdd1
            // 
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtSearchNormal1
            // 
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold2
            // 
            this.txtBold2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // txtBold3
            // 
            this.txtBold3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.DataSource = this.sR06_SFRHardwareDS1;
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // dataTable1TableAdapter
            // 
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            // 
            // COM_ScanID
            // 
            this.COM_ScanID.Name = "COM_ScanID";
            this.COM_ScanID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ScanID.Value = 0;
            // 
            // IDS_BIOSName
            // 
            this.IDS_BIOSName.Name = "IDS_BIOSName";
            this.IDS_BIOSName.Value = "";
            // 
            // IDS_BIOSReleaseDate
            // 
            this.IDS_BIOSReleaseDate.Name = "IDS_BIOSReleaseDate";
            this.IDS_BIOSReleaseDate.Value = "";
            // 
            // IDS_BIOSSN
            // 
            this.IDS_BIOSSN.Name = "IDS_BIOSSN";
            this.IDS_BIOSSN.Value = "";
            // 
            // IDS_BIOSVendor
            // 
            this.IDS_BIOSVendor.Name = "IDS_BIOSVendor";
            this.IDS_BIOSVendor.Value = "";
            // 
            // IDS_BIOSVersion
            // 
            this.IDS_BIOSVersion.Name = "IDS_BIOSVersion";
            this.IDS_BIOSVersion.Value = "";
            // 
            // IDS_Blacklisted
            // 
            this.IDS_Blacklisted.Name = "IDS_Blacklisted";
            this.IDS_Blacklisted.Value = "";
            // 
            // IDS_CurrentResolution
            // 
            this.IDS_CurrentResolution.Name = "IDS_CurrentResolution";
            this.IDS_CurrentResolution.Value = "";
            // 
            // IDS_Description
            // 
            this.IDS_Description.Name = "IDS_Description";
            this.IDS_Description.Value = "";
            // 
            // IDS_DeviceClass
            // 
            this.IDS_DeviceClass.Name = "IDS_DeviceClass";
            this.IDS_DeviceClass.Value = "";
            // 
            // IDS_DHCPEnabled
            // 
            this.IDS_DHCPEnabled.Name = "IDS_DHCPEnabled";
            this.IDS_DHCPEnabled.Value = "";
            // 
            // IDS_DHCPServers
            // 
            this.IDS_DHCPServers.Name = "IDS_DHCPServers";
            this.IDS_DHCPServers.Value = "";
            // 
            // IDS_DNSServers
            // 
            this.IDS_DNSServers.Name = "IDS_DNSServers";
            this.IDS_DNSServers.Value = "";
            // 
            // IDS_False
            // 
            this.IDS_False.Name = "IDS_False";
            this.IDS_False.Value = "";
            // 
            // IDS_FileSystemType
            // 
            this.IDS_FileSystemType.Name = "IDS_FileSystemType";
            this.IDS_FileSystemType.Value = "";
            // 
            // IDS_FreePhysicalMemory
            // 
            this.IDS_FreePhysicalMemory.Name = "IDS_FreePhysicalMemory";
            this.IDS_FreePhysicalMemory.Value = "";
            // 
            // IDS_FreeSpace
            // 
            this.IDS_FreeSpace.Name = "IDS_FreeSpace";
            this.IDS_FreeSpace.Value = "";
            // 
            // IDS_FreeVirtualMemory
            // 
            this.IDS_FreeVirtualMemory.Name = "IDS_FreeVirtualMemory";
            this.IDS_FreeVirtualMemory.Value = "";
            // 
            // IDS_Gateways
            // 
            this.IDS_Gateways.Name = "IDS_Gateways";
            this.IDS_Gateways.Value = "";
            // 
            // IDS_GBFormat
            // 
            this.IDS_GBFormat.Name = "IDS_GBFormat";
            this.IDS_GBFormat.Value = "";
            // 
            // IDS_Hardware
            // 
            this.IDS_Hardware.Name = "IDS_Hardware";
            this.IDS_Hardware.Value = "";
            // 
            // IDS_HDCat_DisplayAdapters
            // 
            this.IDS_HDCat_DisplayAdapters.Name = "IDS_HDCat_DisplayAdapters";
            this.IDS_HDCat_DisplayAdapters.Value = "";
            // 
            // IDS_HDCat_LocalDrives
            // 
            this.IDS_HDCat_LocalDrives.Name = "IDS_HDCat_LocalDrives";
            this.IDS_HDCat_LocalDrives.Value = "";
            // 
            // IDS_HDCat_MemoryDetails
            // 
            this.IDS_HDCat_MemoryDetails.Name = "IDS_HDCat_MemoryDetails";
            this.IDS_HDCat_MemoryDetails.Value = "";
            // 
            // IDS_HDCat_Motherboard
            // 
            this.IDS_HDCat_Motherboard.Name = "IDS_HDCat_Motherboard";
            this.IDS_HDCat_Motherboard.Value = "";
            // 
            // IDS_HDCat_NetDevices
            // 
            this.IDS_HDCat_NetDevices.Name = "IDS_HDCat_NetDevices";
            this.IDS_HDCat_NetDevices.Value = "";
            // 
            // IDS_HDCat_OtherDevices
            // 
            this.IDS_HDCat_OtherDevices.Name = "IDS_HDCat_OtherDevices";
            this.IDS_HDCat_OtherDevices.Value = "";
            // 
            // IDS_HDCat_Processors
            // 
            this.IDS_HDCat_Processors.Name = "IDS_HDCat_Processors";
            this.IDS_HDCat_Processors.Value = "";
            // 
            // IDS_HDCat_StorageDetails
            // 
            this.IDS_HDCat_StorageDetails.Name = "IDS_HDCat_StorageDetails";
            this.IDS_HDCat_StorageDetails.Value = "";
            // 
            // IDS_HDCat_USBDevices
            // 
            this.IDS_HDCat_USBDevices.Name = "IDS_HDCat_USBDevices";
            this.IDS_HDCat_USBDevices.Value = "";
            // 
            // IDS_InstalledRAM
            // 
            this.IDS_InstalledRAM.Name = "IDS_InstalledRAM";
            this.IDS_InstalledRAM.Value = "";
            // 
            // IDS_InterfaceType
            // 
            this.IDS_InterfaceType.Name = "IDS_InterfaceType";
            this.IDS_InterfaceType.Value = "";
            // 
            // IDS_IPAddresses
            // 
            this.IDS_IPAddresses.Name = "IDS_IPAddresses";
            this.IDS_IPAddresses.Value = "";
            // 
            // IDS_MACAddress
            // 
            this.IDS_MACAddress.Name = "IDS_MACAddress";
            this.IDS_MACAddress.Value = "";
            // 
            // IDS_Manufacturer
            // 
            this.IDS_Manufacturer.Name = "IDS_Manufacturer";
            this.IDS_Manufacturer.Value = "";
            // 
            // IDS_MBFormat
            // 
            this.IDS_MBFormat.Name = "IDS_MBFormat";
            this.IDS_MBFormat.Value = "";
            // 
            // IDS_Model
            // 
            this.IDS_Model.Name = "IDS_Model";
            this.IDS_Model.Value = "";
            // 
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // IDS_Name
            // 
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            // 
            // IDS_NetCat_Physical
            // 
            this.IDS_NetCat_Physical.Name = "IDS_NetCat_Physical";
            this.IDS_NetCat_Physical.Value = "";
            // 
            // IDS_NetCat_SoftwareEnum
            // 
            this.IDS_NetCat_SoftwareEnum.Name = "IDS_NetCat_SoftwareEnum";
            this.IDS_NetCat_SoftwareEnum.Value = "";
            // 
            // IDS_NetCat_Virtual
            // 
            this.IDS_NetCat_Virtual.Name = "IDS_NetCat_Virtual";
            this.IDS_NetCat_Virtual.Value = "";
            // 
            // IDS_NetCat_Wireless
            // 
            this.IDS_NetCat_Wireless.Name = "IDS_NetCat_Wireless";
            this.IDS_NetCat_Wireless.Value = "";
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // IDS_PartitionsCount
            // 
            this.IDS_PartitionsCount.Name = "IDS_PartitionsCount";
            this.IDS_PartitionsCount.Value = "";
            // 
            // IDS_PhysicalMemory
            // 
            this.IDS_PhysicalMemory.Name = "IDS_PhysicalMemory";
            this.IDS_PhysicalMemory.Value = "";
            // 
            // IDS_SerialNumber
            // 
            this.IDS_SerialNumber.Name = "IDS_SerialNumber";
            this.IDS_SerialNumber.Value = "";
            // 
            // IDS_Size
            // 
            this.IDS_Size.Name = "IDS_Size";
            this.IDS_Size.Value = "";
            // 
            // IDS_Speed
            // 
            this.IDS_Speed.Name = "IDS_Speed";
            this.IDS_Speed.Value = "";
            // 
            // IDS_Status
            // 
            this.IDS_Status.Name = "IDS_Status";
            this.IDS_Status.Value = "";
            // 
            // IDS_TotalSpace
            // 
            this.IDS_TotalSpace.Name = "IDS_TotalSpace";
            this.IDS_TotalSpace.Value = "";
            // 
            // IDS_True
            // 
            this.IDS_True.Name = "IDS_True";
            this.IDS_True.Value = "";
            // 
            // IDS_Unknown
            // 
            this.IDS_Unknown.Name = "IDS_Unknown";
            this.IDS_Unknown.Value = "";
            // 
            // IDS_Vendor
            // 
            this.IDS_Vendor.Name = "IDS_Vendor";
            this.IDS_Vendor.Value = "";
            // 
            // IDS_Version
            // 
            this.IDS_Version.Name = "IDS_Version";
            this.IDS_Version.Value = "";
            // 
            // IDS_VirtualMemory
            // 
            this.IDS_VirtualMemory.Name = "IDS_VirtualMemory";
            this.IDS_VirtualMemory.Value = "";
            // 
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
            // 
            // cfCategory
            // 
            this.cfCategory.DataMember = "DataTable1";
            this.cfCategory.DataSource = this.sR06_SFRHardwareDS1;
            this.cfCategory.Expression = resources.GetString("cfCategory.Expression");
            this.cfCategory.Name = "cfCategory";
            // 
            // cfSubCategory
            // 
            this.cfSubCategory.DataMember = "DataTable1";
            this.cfSubCategory.DataSource = this.sR06_SFRHardwareDS1;
            this.cfSubCategory.Expression = resources.GetString("cfSubCategory.Expression");
            this.cfSubCategory.Name = "cfSubCategory";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlNoData,
            this.xrlSectionTitle});
            this.ReportHeader.HeightF = 45F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            // 
            // xrlSectionTitle
            // 
            this.xrlSectionTitle.BackColor = System.Drawing.Color.Empty;
            this.xrlSectionTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.xrlSectionTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlSectionTitle.BorderWidth = 3;
            this.xrlSectionTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Hardware, "Text", "")});
            this.xrlSectionTitle.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrlSectionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlSectionTitle.Name = "xrlSectionTitle";
            this.xrlSectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlSectionTitle.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlSectionTitle.StyleName = "txtHeading2";
            this.xrlSectionTitle.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlSectionTitle_BeforePrint);
            // 
            // grhSubCategory
            // 
            this.grhSubCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.grhSubCategory.FormattingRules.Add(this.notNetworkOrDrives);
            this.grhSubCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HDSubCategory", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhSubCategory.HeightF = 40F;
            this.grhSubCategory.Name = "grhSubCategory";
            // 
            // tblHeader
            // 
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(18.00002F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowSubCategory,
            this.rowDrivesHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(620F, 40F);
            // 
            // rowSubCategory
            // 
            this.rowSubCategory.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSubCategory});
            this.rowSubCategory.Name = "rowSubCategory";
            this.rowSubCategory.StyleName = "txtHeading4";
            this.rowSubCategory.Weight = 1D;
            // 
            // cellSubCategory
            // 
            this.cellSubCategory.CanShrink = true;
            this.cellSubCategory.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06_SFRHardwareDS1, "DataTable1.cfSubCategory")});
            this.cellSubCategory.FormattingRules.Add(this.CategoryNotNetwork);
            this.cellSubCategory.Name = "cellSubCategory";
            this.cellSubCategory.Weight = 3D;
            this.cellSubCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellSubCategory_BeforePrint);
            // 
            // CategoryNotNetwork
            // 
            this.CategoryNotNetwork.Condition = "[HDCategory]!=1";
            this.CategoryNotNetwork.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.CategoryNotNetwork.Name = "CategoryNotNetwork";
            // 
            // rowDrivesHeader
            // 
            this.rowDrivesHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell2,
            this.xrTableCell3});
            this.rowDrivesHeader.Name = "rowDrivesHeader";
            this.rowDrivesHeader.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Name, "Text", "")});
            this.xrTableCell1.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "tblHeader1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 0.67961165048543692D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.CanShrink = true;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_TotalSpace, "Text", "")});
            this.xrTableCell4.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "tblHeader1";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 0.67961165048543681D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_FreeSpace, "Text", "")});
            this.xrTableCell2.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblHeader1";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.67961165048543681D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_FileSystemType, "Text", "")});
            this.xrTableCell3.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "tblHeader1";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell3.Weight = 0.96116504854368934D;
            // 
            // notNetworkOrDrives
            // 
            this.notNetworkOrDrives.Condition = "([HDCategory]!=2) AND ([HDCategory]!=1)";
            this.notNetworkOrDrives.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.notNetworkOrDrives.Name = "notNetworkOrDrives";
            // 
            // grhCategory
            // 
            this.grhCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlCategory});
            this.grhCategory.FormattingRules.Add(this.noRecord);
            this.grhCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HDCategory", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhCategory.HeightF = 29F;
            this.grhCategory.Level = 1;
            this.grhCategory.Name = "grhCategory";
            // 
            // xrlCategory
            // 
            this.xrlCategory.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06_SFRHardwareDS1, "DataTable1.cfCategory")});
            this.xrlCategory.LocationFloat = new DevExpress.Utils.PointFloat(11.00001F, 0F);
            this.xrlCategory.Name = "xrlCategory";
            this.xrlCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCategory.SizeF = new System.Drawing.SizeF(628F, 20F);
            this.xrlCategory.StyleName = "txtHeading3";
            this.xrlCategory.StylePriority.UseTextAlignment = false;
            this.xrlCategory.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlCategory_BeforePrint);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.GroupFooter1.FormattingRules.Add(this.noRecord);
            this.GroupFooter1.HeightF = 20.00001F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrPanel1
            // 
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0.9999752F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(638F, 20.00001F);
            // 
            // CategoryDrives
            // 
            this.CategoryDrives.Condition = "[HDCategory]=2";
            this.CategoryDrives.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.CategoryDrives.Name = "CategoryDrives";
            // 
            // SR06_SFRHardware
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.grhSubCategory,
            this.grhCategory,
            this.GroupFooter1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfCategory,
            this.cfSubCategory});
            this.FilterString = "[ScanID] = ?COM_ScanID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord,
            this.CategoryDrives,
            this.CategoryNotDrives,
            this.CategoryNotNetwork,
            this.notNetworkOrDrives});
            this.Margins = new System.Drawing.Printing.Margins(100, 111, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.COM_ScanID,
            this.IDS_BIOSName,
            this.IDS_BIOSReleaseDate,
            this.IDS_BIOSSN,
            this.IDS_BIOSVendor,
            this.IDS_BIOSVersion,
            this.IDS_Blacklisted,
            this.IDS_CurrentResolution,
            this.IDS_Description,
            this.IDS_DeviceClass,
            this.IDS_DHCPEnabled,
            this.IDS_DHCPServers,
            this.IDS_DNSServers,
            this.IDS_False,
            this.IDS_FileSystemType,
            this.IDS_FreePhysicalMemory,
            this.IDS_FreeSpace,
            this.IDS_FreeVirtualMemory,
            this.IDS_Gateways,
            this.IDS_GBFormat,
            this.IDS_Hardware,
            this.IDS_HDCat_DisplayAdapters,
            this.IDS_HDCat_LocalDrives,
            this.IDS_HDCat_MemoryDetails,
            this.IDS_HDCat_Motherboard,
            this.IDS_HDCat_NetDevices,
            this.IDS_HDCat_OtherDevices,
            this.IDS_HDCat_Processors,
            this.IDS_HDCat_StorageDetails,
            this.IDS_HDCat_USBDevices,
            this.IDS_InstalledRAM,
            this.IDS_InterfaceType,
            this.IDS_IPAddresses,
            this.IDS_MACAddress,
            this.IDS_Manufacturer,
            this.IDS_MBFormat,
            this.IDS_Model,
            this.IDS_NA,
            this.IDS_Name,
            this.IDS_NetCat_Physical,
            this.IDS_NetCat_SoftwareEnum,
            this.IDS_NetCat_Virtual,
            this.IDS_NetCat_Wireless,
            this.IDS_No,
            this.IDS_NoData,
            this.IDS_PartitionsCount,
            this.IDS_PhysicalMemory,
            this.IDS_SerialNumber,
            this.IDS_Size,
            this.IDS_Speed,
            this.IDS_Status,
            this.IDS_TotalSpace,
            this.IDS_True,
            this.IDS_Unknown,
            this.IDS_Vendor,
            this.IDS_Version,
            this.IDS_VirtualMemory,
            this.IDS_Yes});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TitleRep1,
            this.StandardTxt1,
            this.txtTitle1,
            this.txtNormal1,
            this.txtNoData1,
            this.txtNormal2,
            this.txtRepItemName1,
            this.tblHeader1,
            this.tblFirstColumnItem1,
            this.tblStandardItemEven1,
            this.tblStandardItemOdd1,
            this.txtHeading1,
            this.txtHeading2,
            this.regOdd1,
            this.regEven1,
            this.txtBold1,
            this.regBordered1,
            this.txtPageNo1,
            this.txtHeading3,
            this.txtSearchHeading1,
            this.txtHeading4,
            this.txtHeading5,
            this.txtBoldEven1,
            this.txtBoldOdd1,
            this.txtNormalEven1,
            this.txtNormalOdd1,
            this.txtSearchNormal1,
            this.txtBold2,
            this.txtBold3});
            this.Version = "9.3";
            ((System.ComponentModel.ISupportInitialize)(this.tblListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06_SFRHardwareDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
