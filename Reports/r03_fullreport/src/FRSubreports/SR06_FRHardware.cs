/*
 * Renders one computer's hardware inventory: rows of DataTable1 are filtered by COM_ComputerID,
 * grouped by HDCategory and then HDSubCategory, and printed one device per detail band. Each row
 * carries generic columns HDDetail1 to HDDetail14. Detail_BeforePrint copies them into a fixed
 * label/value table and picks label text from IDS_ parameters by category. Drive rows use a
 * four-column row instead, whose space cells convert byte counts to gigabytes in their own
 * handlers. Formatting rules show or hide headers and rows per category, and the title, category
 * and network subcategory labels build nested bookmarks. All display text comes from IDS_
 * parameters, which default to empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Reports.DataBinds;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using LANDETROReportingUtils;

namespace Reports.FRSubreports
{
    public class SR06_FRHardware : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Public, so code outside the class can reach it. Its text comes from the IDS_Hardware
        /// parameter binding and is reused as the root bookmark.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel xrlSectionTitle;
        private XRControlStyle standardTxt1;
        private XRControlStyle NoData1;
        private XRControlStyle standardTxt2;
        private XRControlStyle RepItemName1;
        private XRControlStyle regionOdd1;
        private XRControlStyle regionEven1;
        private XRControlStyle standardTxtBold1;
        private XRControlStyle regionBordered1;
        private XRControlStyle pageNumber;
        /// <summary>
        /// Int32 parameter, default 0, matched against the ComputerID column by the report's
        /// FilterString, so only that computer's rows print. It is public so it can be set from
        /// outside the class.
        /// </summary>
        public Parameter COM_ComputerID;
        private Parameter IDS_Hardware;
        /// <summary>
        /// Typed data set whose DataTable1 feeds every binding, both calculated fields and the
        /// GetCurrentColumnValue calls in the handlers.
        /// </summary>
        private SR06FRHardwareDS sR06FRHardwareDS1;
        private Reports.DataBinds.SR06FRHardwareDSTableAdapters.DataTable1TableAdapter dataTable1TableAdapter;
        private Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter computerTableAdapter;
        /// <summary>
        /// Outer group (Level 1) on HDCategory ascending. Its header prints the cfCategory text and
        /// is hidden by noRecord when the source is empty.
        /// </summary>
        private GroupHeaderBand grhCategory;
        private XRLabel xrlCategory;
        private Parameter IDS_HDCat_USBDevices;
        private Parameter IDS_HDCat_NetDevices;
        private Parameter IDS_HDCat_LocalDrives;
        private Parameter IDS_HDCat_Processors;
        private Parameter IDS_HDCat_Motherboard;
        private Parameter IDS_HDCat_MemoryDetails;
        private Parameter IDS_HDCat_StorageDetails;
        private Parameter IDS_HDCat_DisplayAdapters;
        private Parameter IDS_HDCat_OtherDevices;
        /// <summary>
        /// Fallback text for a space cell whose byte count is empty or does not parse as a decimal.
        /// </summary>
        private Parameter IDS_NA;
        /// <summary>
        /// Inner group on HDSubCategory. Its header holds the network subcategory row and the drive
        /// column headings, and notNetworkOrDrives hides it unless HDCategory is 1 or 2.
        /// </summary>
        private GroupHeaderBand grhSubCategory;
        private Parameter IDS_NetCat_Physical;
        private Parameter IDS_NetCat_Wireless;
        private Parameter IDS_NetCat_Virtual;
        private Parameter IDS_NetCat_SoftwareEnum;
        private Parameter IDS_Unknown;
        private Parameter IDS_Name;
        private Parameter IDS_Description;
        private Parameter IDS_Manufacturer;
        private Parameter IDS_Vendor;
        private Parameter IDS_MACAddress;
        private XRControlStyle standardTxtBoldIndented1;
        private Parameter IDS_IPAddresses;
        private Parameter IDS_DHCPEnabled;
        private GroupFooterBand GroupFooter1;
        private Parameter IDS_Status;
        private Parameter IDS_Gateways;
        private Parameter IDS_DHCPServers;
        private Parameter IDS_DNSServers;
        private Parameter IDS_SerialNumber;
        private Parameter IDS_Blacklisted;
        private Parameter IDS_Yes;
        private Parameter IDS_No;
        /// <summary>
        /// IDS_True and IDS_False replace a raw 0/1 blacklist flag: exactly "0" becomes IDS_False,
        /// and any other non-empty value becomes IDS_True.
        /// </summary>
        private Parameter IDS_True;
        private Parameter IDS_False;
        private Parameter IDS_Model;
        private Parameter IDS_Speed;
        private Parameter IDS_PhysicalMemory;
        private Parameter IDS_FreePhysicalMemory;
        private Parameter IDS_VirtualMemory;
        private Parameter IDS_FreeVirtualMemory;
        private Parameter IDS_Version;
        private Parameter IDS_BIOSName;
        private Parameter IDS_BIOSReleaseDate;
        private Parameter IDS_BIOSSN;
        private Parameter IDS_BIOSVendor;
        private Parameter IDS_BIOSVersion;
        private Parameter IDS_InterfaceType;
        private Parameter IDS_PartitionsCount;
        private Parameter IDS_Size;
        private Parameter IDS_InstalledRAM;
        private Parameter IDS_CurrentResolution;
        private Parameter IDS_DeviceClass;
        private Parameter IDS_TotalSpace;
        private Parameter IDS_FreeSpace;
        private Parameter IDS_FileSystemType;
        private IContainer components;
        private FormattingRule catNotDrives;
        /// <summary>
        /// Hides a control when HDCategory is not 2. It is applied to the drive row cells and the
        /// drive column headings so they appear only on drive rows.
        /// </summary>
        private FormattingRule CategoryNotDrives;
        private FormattingRule CategoryDrives;
        /// <summary>
        /// Hides the detail band, the category header and the group footer when the filtered source
        /// has no rows. atLeastOneRecord does the opposite for the no-data label.
        /// </summary>
        private FormattingRule noRecord;
        /// <summary>
        /// Its expression is loaded from the resource file, and its result is the category heading
        /// text bound to xrlCategory.
        /// </summary>
        private CalculatedField cfCategory;
        /// <summary>
        /// Group header table: rowSubCategory carries the network subcategory name, and
        /// rowDrivesHeader carries headings bound to IDS_Name, IDS_TotalSpace, IDS_FreeSpace and
        /// IDS_FileSystemType.
        /// </summary>
        private XRTable tblHeader;
        private XRTableRow rowDrivesHeader;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        /// <summary>
        /// Single table in the detail band: rowDrives first, then fourteen label/value rows that
        /// Detail_BeforePrint fills.
        /// </summary>
        private XRTable tblListing;
        /// <summary>
        /// Drive line with four cells: the name bound to HDDetail1, total and free space written by
        /// their handlers, and HDDetail4 in the last cell. Every cell carries CategoryNotDrives.
        /// </summary>
        private XRTableRow rowDrives;
        private XRTableCell xrTableCell5;
        private XRTableCell cellTotalSpace;
        private XRTableCell cellFreeSpace;
        private XRTableCell xrTableCell8;
        /// <summary>
        /// rowDetail1 has one full-width bold cell for HDDetail1. Rows 2 to 14 each pair a label
        /// cell with a value cell.
        /// </summary>
        private XRTableRow rowDetail1;
        private XRTableCell cellDetail1;
        private XRTableRow rowDetail2;
        private XRTableCell cellDetail2;
        private XRTableCell cellDetail2Val;
        private XRTableRow rowDetail3;
        private XRTableCell cellDetail3;
        private XRTableCell cellDetail3Val;
        private XRTableRow rowDetail4;
        private XRTableCell cellDetail4;
        private XRTableCell cellDetail4Val;
        private XRTableRow rowDetail5;
        private XRTableCell cellDetail5;
        private XRTableCell cellDetail5Val;
        private XRTableRow rowDetail6;
        private XRTableCell cellDetail6;
        private XRTableCell cellDetail6Val;
        private XRTableRow rowDetail7;
        private XRTableCell cellDetail7;
        private XRTableCell cellDetail7Val;
        private XRTableRow rowDetail8;
        private XRTableCell cellDetail8;
        private XRTableCell cellDetail8Val;
        private XRTableRow rowDetail9;
        private XRTableCell cellDetail9;
        private XRTableCell cellDetail9Val;
        private XRTableRow rowDetail10;
        private XRTableCell cellDetail10;
        private XRTableCell cellDetail10Val;
        private XRTableRow rowDetail11;
        private XRTableCell cellDetail11;
        private XRTableCell cellDetail11Val;
        private XRTableRow rowDetail12;
        private XRTableCell cellDetail12;
        private XRTableCell cellDetail12Val;
        private XRTableRow rowDetail13;
        private XRTableCell cellDetail13;
        private XRTableCell cellDetail13Val;
        private XRTableRow rowDetail14;
        private XRTableCell cellDetail14;
        private XRTableCell cellDetail14Val;
        private XRTableRow rowSubCategory;
        private XRTableCell cellSubCategory;
        private FormattingRule notNetworkOrDrives;
        private FormattingRule CategoryNotNetwork;
        /// <summary>
        /// Its expression is loaded from the resource file and gives the subcategory text shown in
        /// cellSubCategory.
        /// </summary>
        private CalculatedField cfSubCategory;
        private XRPanel xrPanel1;
        private Parameter IDS_MBFormat;
        /// <summary>
        /// Used with string.Format and one argument, the rounded gigabyte figure as a string, for
        /// both space cells.
        /// </summary>
        private Parameter IDS_GBFormat;
        private FormattingRule atLeastOneRecord;
        /// <summary>
        /// Bound to IDS_NoData. atLeastOneRecord hides it whenever the source has rows, so it shows
        /// only for a computer with no hardware rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlNoData;
        private Parameter IDS_NoData;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private XRControlStyle TitleRep1;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle txtTitle1;
        private XRControlStyle txtNormal1;
        private XRControlStyle txtNoData1;
        private XRControlStyle txtNormal2;
        private XRControlStyle txtRepItemName1;
        private XRControlStyle tblHeader1;
        private XRControlStyle tblFirstColumnItem1;
        private XRControlStyle tblStandardItemEven1;
        private XRControlStyle tblStandardItemOdd1;
        private XRControlStyle txtHeading1;
        private XRControlStyle txtHeading2;
        private XRControlStyle regOdd1;
        private XRControlStyle regEven1;
        private XRControlStyle txtBold1;
        private XRControlStyle regBordered1;
        private XRControlStyle txtPageNo1;
        private XRControlStyle txtHeading3;
        private XRControlStyle txtSearchHeading1;
        private XRControlStyle txtHeading4;
        private XRControlStyle txtHeading5;
        private XRControlStyle txtBoldEven1;
        private XRControlStyle txtBoldOdd1;
        private XRControlStyle txtNormalEven1;
        private XRControlStyle txtNormalOdd1;
        private XRControlStyle txtSearchNormal1;
        private XRControlStyle txtBold2;
        private XRControlStyle txtBold3;

        public SR06_FRHardware()
        {
            // Builds all bands, controls, rules and parameters. The IDS_ values are still empty
            // afterwards.
            InitializeComponent();
        }

        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Reuses the title text, which comes from IDS_Hardware, as the root bookmark that
                // category bookmarks hang under.
                this.xrlSectionTitle.Bookmark = this.xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                // Failures are logged with the message only and swallowed, so printing continues.
                NorveRio.LANDETROLog.LogError("Exception caught: {0}",ex.Message);
            }
        }

        private void xrlCategory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                this.xrlCategory.Bookmark = this.xrlCategory.Text;
                // Parenting to xrlSectionTitle nests each category under the section title in the
                // document map. The header prints once per HDCategory group, giving one bookmark
                // per category.
                this.xrlCategory.BookmarkParent = this.xrlSectionTitle;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void cellSubcategory_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                int subcatId;
                // Adds a third bookmark level for network subcategories only. A category that does
                // not parse as an integer, or is any other category, gets no bookmark here.
                if (int.TryParse(this.GetCurrentColumnValue("HDCategory").ToString(), out subcatId))
                {
                    if (subcatId == (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryNetworkDeivce)
                    {
                        this.cellSubCategory.Bookmark = this.cellSubCategory.Text;
                        this.cellSubCategory.BookmarkParent = this.xrlCategory;
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        //To reset the cellDetail1 and Val to empty 

        private void ResetDetails()
        {
            // The detail cells are single control instances reused for every row. Text written for
            // one device would otherwise remain on the next, so both label and value cells are
            // cleared.
            try
            {
                this.cellDetail1.Text = "";
                this.cellDetail2.Text = "";
                this.cellDetail2Val.Text = "";
                this.cellDetail3.Text = "";
                this.cellDetail3Val.Text = "";
                this.cellDetail4.Text = "";
                this.cellDetail4Val.Text = "";
                this.cellDetail5.Text = "";
                this.cellDetail5Val.Text = "";
                this.cellDetail6.Text = "";
                this.cellDetail6Val.Text = "";
                this.cellDetail7.Text = "";
                this.cellDetail7Val.Text = "";
                this.cellDetail8.Text = "";
                this.cellDetail8Val.Text = "";
                this.cellDetail9.Text = "";
                this.cellDetail9Val.Text = "";
                this.cellDetail10.Text = "";
                this.cellDetail10Val.Text = "";
                this.cellDetail11.Text = "";
                this.cellDetail11Val.Text = "";
                this.cellDetail12.Text = "";
                this.cellDetail12Val.Text = "";
                this.cellDetail13.Text = "";
                this.cellDetail13Val.Text = "";
                this.cellDetail14.Text = "";
                this.cellDetail14Val.Text = "";
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Runs once per data row and turns the generic HDDetail columns into labeled lines. For
        /// example, a USB row with HDDetail2 set and HDDetail3 empty shows the IDS_Description
        /// label on row 2 and nothing on row 3.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                int subcatId;
                // ResetDetails runs only once HDCategory parses, clearing the previous row's
                // labels before any are set. A category that does not parse leaves all cells as
                // they were.
                if (int.TryParse(this.GetCurrentColumnValue("HDCategory").ToString(), out subcatId))
                {
                    ResetDetails();
                    // HDDetail1 goes to the single bold cell of rowDetail1 as the device heading.
                    this.cellDetail1.Text = !string.IsNullOrEmpty(this.GetCurrentColumnValue("HDDetail1").ToString())
                                 ? this.GetCurrentColumnValue("HDDetail1").ToString()
                                 : "";
                    // Every value is copied before the switch because each label test reads the
                    // Val cell's text. A value copied here is kept even when its category writes
                    // no label for it.
                    this.cellDetail2Val.Text = this.GetCurrentColumnValue("HDDetail2").ToString();
                    this.cellDetail3Val.Text = this.GetCurrentColumnValue("HDDetail3").ToString();
                    this.cellDetail4Val.Text = this.GetCurrentColumnValue("HDDetail4").ToString();
                    this.cellDetail5Val.Text = this.GetCurrentColumnValue("HDDetail5").ToString();
                    this.cellDetail6Val.Text = this.GetCurrentColumnValue("HDDetail6").ToString();
                    this.cellDetail7Val.Text = this.GetCurrentColumnValue("HDDetail7").ToString();
                    this.cellDetail8Val.Text = this.GetCurrentColumnValue("HDDetail8").ToString();
                    this.cellDetail9Val.Text = this.GetCurrentColumnValue("HDDetail9").ToString();
                    this.cellDetail10Val.Text = this.GetCurrentColumnValue("HDDetail10").ToString();
                    this.cellDetail11Val.Text = this.GetCurrentColumnValue("HDDetail11").ToString();
                    this.cellDetail12Val.Text = this.GetCurrentColumnValue("HDDetail12").ToString();
                    this.cellDetail13Val.Text = this.GetCurrentColumnValue("HDDetail13").ToString();
                    this.cellDetail14Val.Text = this.GetCurrentColumnValue("HDDetail14").ToString();

                    // The same column means different things per category. For a network device
                    // HDDetail4 is labeled with IDS_MACAddress, for a processor with IDS_Vendor,
                    // and for memory with IDS_VirtualMemory.
                    switch (subcatId)
                    {
                        // USB devices label rows 2 to 4 only. Values in rows 5 to 14 still print,
                        // without labels.
                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryUsbDevice:
                            // Set the Labels
                        if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                            this.cellDetail2.Text = this.IDS_Description.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                            this.cellDetail3.Text = this.IDS_Manufacturer.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                            this.cellDetail4.Text = this.IDS_Vendor.Value.ToString();
                        break;

                        // Network devices use rows 2 to 12. Row 12 holds the blacklist flag, which
                        // is replaced below by localized text.
                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryNetworkDeivce:
                        // Set the Labels
                        if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                            this.cellDetail2.Text = this.IDS_Description.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                            this.cellDetail3.Text = this.IDS_Vendor.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                            this.cellDetail4.Text = this.IDS_MACAddress.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail5Val.Text))
                            this.cellDetail5.Text = this.IDS_IPAddresses.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail6Val.Text))
                            this.cellDetail6.Text = this.IDS_DHCPEnabled.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail7Val.Text))
                            this.cellDetail7.Text = this.IDS_Status.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail8Val.Text))
                            this.cellDetail8.Text = this.IDS_Gateways.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail9Val.Text))
                            this.cellDetail9.Text = this.IDS_DHCPServers.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail10Val.Text))
                            this.cellDetail10.Text = this.IDS_DNSServers.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail11Val.Text))
                            this.cellDetail11.Text = this.IDS_SerialNumber.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail12Val.Text))
                            this.cellDetail12.Text = this.IDS_Blacklisted.Value.ToString();
                        //convert 0/1 of the blacklisted flag to the False/True strings
                        if (!string.IsNullOrEmpty(this.cellDetail12Val.Text))
                        {
                            // Compares the raw column, not the cell, against exactly "0". A value
                            // of "1", or any other non-empty value, becomes IDS_True.
                            if (this.GetCurrentColumnValue("HDDetail12").ToString() == "0")
                            {
                                this.cellDetail12Val.Text = this.IDS_False.Value.ToString();
                            }
                            else
                            {
                                this.cellDetail12Val.Text = this.IDS_True.Value.ToString();
                            }
                        }

                            break;

                        // Drive rows print in rowDrives through bindings and their own cell
                        // handlers, so the label/value cells, cellDetail1 included, are cleared
                        // again here.
                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryDrives:       // we must leave empty here for the drives view
                            ResetDetails();
                            break;

                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryProcessorDetails:   // Set the Labels
                        if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                            this.cellDetail2.Text = this.IDS_Description.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                            this.cellDetail3.Text = this.IDS_Speed.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                            this.cellDetail4.Text = this.IDS_Vendor.Value.ToString();
                           break;

                        // Motherboard rows use rows 2 to 11, with the BIOS fields in rows 6 to 10.
                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryMotherboardDetails:   // Set the Labels
                        if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                            this.cellDetail2.Text = this.IDS_Name.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                            this.cellDetail3.Text = this.IDS_Description.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                            this.cellDetail4.Text = this.IDS_Manufacturer.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail5Val.Text))
                            this.cellDetail5.Text = this.IDS_Version.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail6Val.Text))
                            this.cellDetail6.Text = this.IDS_BIOSName.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail7Val.Text))
                            this.cellDetail7.Text = this.IDS_BIOSReleaseDate.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail8Val.Text))
                            this.cellDetail8.Text = this.IDS_BIOSSN.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail9Val.Text))
                            this.cellDetail9.Text = this.IDS_BIOSVendor.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail10Val.Text))
                            this.cellDetail10.Text = this.IDS_BIOSVersion.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail11Val.Text))
                            this.cellDetail11.Text = this.IDS_SerialNumber.Value.ToString();
                           break;

                        // Memory rows use rows 2 to 5 for the physical and virtual totals and free
                        // amounts. The values print as stored, with no unit conversion.
                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryMemoryDetails:   // Set the Labels
                        if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                            this.cellDetail2.Text = this.IDS_PhysicalMemory.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                            this.cellDetail3.Text = this.IDS_FreePhysicalMemory.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                            this.cellDetail4.Text = this.IDS_VirtualMemory.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail5Val.Text))
                            this.cellDetail5.Text = this.IDS_FreeVirtualMemory.Value.ToString();
                           break;

                        // Storage and display adapter rows both use rows 2 to 7 and share the
                        // interface type, manufacturer and serial number labels at rows 3, 4 and
                        // 6.
                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryStorageDetails:   // Set the Labels
                        if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                            this.cellDetail2.Text = this.IDS_Description.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                            this.cellDetail3.Text = this.IDS_InterfaceType.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                            this.cellDetail4.Text = this.IDS_Manufacturer.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail5Val.Text))
                            this.cellDetail5.Text = this.IDS_PartitionsCount.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail6Val.Text))
                            this.cellDetail6.Text = this.IDS_SerialNumber.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail7Val.Text))
                            this.cellDetail7.Text = this.IDS_Size.Value.ToString();
                           break;

                        case (int)LANDETROReportingUtils.LANDETROReporting.HDCategory.HDCategoryDisplayAdapterDetails:   // Set the Labels
                        if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                            this.cellDetail2.Text = this.IDS_Description.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                            this.cellDetail3.Text = this.IDS_InterfaceType.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                            this.cellDetail4.Text = this.IDS_Manufacturer.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail5Val.Text))
                            this.cellDetail5.Text = this.IDS_InstalledRAM.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail6Val.Text))
                            this.cellDetail6.Text = this.IDS_SerialNumber.Value.ToString();
                        if (!string.IsNullOrEmpty(this.cellDetail7Val.Text))
                            this.cellDetail7.Text = this.IDS_CurrentResolution.Value.ToString();
                           break;

                        // Matched by the literal 8 rather than an enum member. Here the blacklist
                        // flag sits in HDDetail7 and is converted the same way as HDDetail12 for
                        // network devices.
                        case 8:     //Other Devices
                            if (!string.IsNullOrEmpty(this.cellDetail2Val.Text))
                                this.cellDetail2.Text = this.IDS_Description.Value.ToString();
                            if (!string.IsNullOrEmpty(this.cellDetail3Val.Text))
                                this.cellDetail3.Text = this.IDS_Vendor.Value.ToString();
                            if (!string.IsNullOrEmpty(this.cellDetail4Val.Text))
                                this.cellDetail4.Text = this.IDS_Manufacturer.Value.ToString();
                            if (!string.IsNullOrEmpty(this.cellDetail5Val.Text))
                                this.cellDetail5.Text = this.IDS_DeviceClass.Value.ToString();
                            if (!string.IsNullOrEmpty(this.cellDetail6Val.Text))
                                this.cellDetail6.Text = this.IDS_SerialNumber.Value.ToString();
                            if (!string.IsNullOrEmpty(this.cellDetail7Val.Text))
                                this.cellDetail7.Text = this.IDS_Blacklisted.Value.ToString();
                            if (!string.IsNullOrEmpty(this.cellDetail7Val.Text))
                            {
                                if (this.GetCurrentColumnValue("HDDetail7").ToString() == "0")
                                {
                                    this.cellDetail7Val.Text = this.IDS_False.Value.ToString();
                                }
                                else
                                {
                                    this.cellDetail7Val.Text = this.IDS_True.Value.ToString();
                                }
                            }
                        break;

                        // Any other category keeps its copied values and the cellDetail1 heading
                        // but gets no labels.
                        default:
                           break;
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Shows a drive's total size in gigabytes, taking bytes from HDDetail2. The cell has no
        /// data binding, so on drive rows this handler is its only source of text.
        /// </summary>
        private void cellTotalSpace_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Compares HDCategory as text with the drive enum value's decimal string, ignoring
                // case, and other rows return early. On rows whose HDCategory is not 2,
                // CategoryNotDrives hides the cell.
                if (String.Compare(this.GetCurrentColumnValue("HDCategory").ToString(), ((int)LANDETROReporting.HDCategory.HDCategoryDrives).ToString(), true) != 0)
                    return;

                string diskTotalSpace = this.GetCurrentColumnValue("HDDetail2").ToString();

                if (!string.IsNullOrEmpty(diskTotalSpace))
                {
                    decimal space;
                    if (decimal.TryParse(diskTotalSpace, out space))
                    { 
                        // Divides by 1073741824 (2^30) and rounds to two places: 250059350016
                        // bytes gives 232.8859..., which prints as 232.89.
                        decimal totalSpace = Math.Round(space / 1073741824, 2);
                        // The decimal is turned into a string with the current culture before
                        // formatting, so the decimal separator follows that culture, as does the
                        // earlier TryParse.
                        this.cellTotalSpace.Text = (string.Format(this.IDS_GBFormat.Value.ToString(), totalSpace.ToString()));
                    }
                    else
                    {
                        // A value that is present but not a number prints IDS_NA rather than
                        // throwing.
                        this.cellTotalSpace.Text = this.IDS_NA.Value.ToString();
                    }
                }
                else
                {
                    this.cellTotalSpace.Text = this.IDS_NA.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Same conversion as cellTotalSpace_BeforePrint, but reading free bytes from HDDetail3.
        /// </summary>
        private void cellFreeSpace_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                if (String.Compare(this.GetCurrentColumnValue("HDCategory").ToString(), ((int)LANDETROReporting.HDCategory.HDCategoryDrives).ToString(), true) != 0)
                    return;

                // The cell is also bound to HDDetail3. Bindings are applied before BeforePrint, so
                // on drive rows the text written below replaces the raw byte count.
                string diskFreeSpace = this.GetCurrentColumnValue("HDDetail3").ToString();
                if (!string.IsNullOrEmpty(diskFreeSpace))
                {
                    decimal space;
                    if (decimal.TryParse(diskFreeSpace, out space))
                    { 
                        decimal FreeSpace = Math.Round(space / 1073741824, 2);
                        this.cellFreeSpace.Text = (string.Format(this.IDS_GBFormat.Value.ToString(), FreeSpace.ToString()));
                    }
                    else
                    {
                        this.cellFreeSpace.Text = this.IDS_NA.Value.ToString();
                    }
                }
                else
                {
                    this.cellFreeSpace.Text = this.IDS_NA.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, that is, from Dispose()
            // rather than a finalizer. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a report header with the title and no-data label, the category and
        /// subcategory group headers, the detail table, and a group footer holding an empty panel.
        /// It sets FilterString to [ComputerID] = ?COM_ComputerID and registers six formatting
        /// rules, the two calculated fields, all parameters and all styles. The tables, data set
        /// and report are wrapped in BeginInit/EndInit so their property changes apply as one
        /// batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR06_FRHardware));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblListing = new DevExpress.XtraReports.UI.XRTable();
            this.rowDrives = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sR06FRHardwareDS1 = new Reports.DataBinds.SR06FRHardwareDS();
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
            this.CategoryDrives = new DevExpress.XtraReports.UI.FormattingRule();
            this.catNotDrives = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlSectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Hardware = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.standardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.NoData1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.standardTxt2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.RepItemName1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regionOdd1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regionEven1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.standardTxtBold1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.regionBordered1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageNumber = new DevExpress.XtraReports.UI.XRControlStyle();
            this.COM_ComputerID = new DevExpress.XtraReports.Parameters.Parameter();
            this.dataTable1TableAdapter = new Reports.DataBinds.SR06FRHardwareDSTableAdapters.DataTable1TableAdapter();
            this.computerTableAdapter = new Reports.DataBinds.R03FRDSTableAdapters.ComputerTableAdapter();
            this.grhCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlCategory = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_HDCat_USBDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_NetDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_LocalDrives = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_Processors = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_Motherboard = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_MemoryDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_StorageDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_DisplayAdapters = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_HDCat_OtherDevices = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.grhSubCategory = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowSubCategory = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSubCategory = new DevExpress.XtraReports.UI.XRTableCell();
            this.CategoryNotNetwork = new DevExpress.XtraReports.UI.FormattingRule();
            this.rowDrivesHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_Name = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_TotalSpace = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_FreeSpace = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.IDS_FileSystemType = new DevExpress.XtraReports.Parameters.Parameter();
            this.notNetworkOrDrives = new DevExpress.XtraReports.UI.FormattingRule();
            this.IDS_NetCat_Physical = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NetCat_Wireless = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NetCat_Virtual = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_NetCat_SoftwareEnum = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Unknown = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Description = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Manufacturer = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Vendor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_MACAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.standardTxtBoldIndented1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.IDS_IPAddresses = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DHCPEnabled = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.IDS_Status = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Gateways = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DHCPServers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DNSServers = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_SerialNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Blacklisted = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_True = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_False = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Model = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Speed = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PhysicalMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_FreePhysicalMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_VirtualMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_FreeVirtualMemory = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Version = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSName = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSReleaseDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSSN = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSVendor = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_BIOSVersion = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_InterfaceType = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_PartitionsCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_Size = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_InstalledRAM = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_CurrentResolution = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_DeviceClass = new DevExpress.XtraReports.Parameters.Parameter();
            this.cfCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfSubCategory = new DevExpress.XtraReports.UI.CalculatedField();
            this.IDS_MBFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_GBFormat = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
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
            ((System.ComponentModel.ISupportInitialize)(this.tblListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sR06FRHardwareDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblListing});
            this.Detail.EvenStyleName = "regionEven1";
            this.Detail.FormattingRules.Add(this.noRecord);
            this.Detail.HeightF = 300F;
            this.Detail.Name = "Detail";
            this.Detail.OddStyleName = "regionOdd1";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            this.tblListing.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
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
            this.rowDrives.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.cellTotalSpace,
            this.cellFreeSpace,
            this.xrTableCell8});
            this.rowDrives.Name = "rowDrives";
            this.rowDrives.Weight = 1D;
            this.xrTableCell5.CanShrink = true;
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06FRHardwareDS1, "DataTable1.HDDetail1")});
            this.xrTableCell5.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell5.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell5.Text = "xrTableCell1";
            this.xrTableCell5.Weight = 0.6796116504854369D;
            this.sR06FRHardwareDS1.DataSetName = "SR06FRHardwareDS";
            this.sR06FRHardwareDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.CategoryNotDrives.Condition = "[HDCategory] != 2";
            this.CategoryNotDrives.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.CategoryNotDrives.Name = "CategoryNotDrives";
            this.cellTotalSpace.CanShrink = true;
            this.cellTotalSpace.EvenStyleName = "tblStandardItemEven1";
            this.cellTotalSpace.FormattingRules.Add(this.CategoryNotDrives);
            this.cellTotalSpace.Name = "cellTotalSpace";
            this.cellTotalSpace.OddStyleName = "tblStandardItemOdd1";
            this.cellTotalSpace.StylePriority.UseTextAlignment = false;
            this.cellTotalSpace.Text = "cellTotalSpace";
            this.cellTotalSpace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellTotalSpace.Weight = 0.6796116504854368D;
            this.cellTotalSpace.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellTotalSpace_BeforePrint);
            this.cellFreeSpace.CanShrink = true;
            this.cellFreeSpace.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06FRHardwareDS1, "DataTable1.HDDetail3")});
            this.cellFreeSpace.EvenStyleName = "tblStandardItemEven1";
            this.cellFreeSpace.FormattingRules.Add(this.CategoryNotDrives);
            this.cellFreeSpace.Name = "cellFreeSpace";
            this.cellFreeSpace.OddStyleName = "tblStandardItemOdd1";
            this.cellFreeSpace.StylePriority.UseTextAlignment = false;
            this.cellFreeSpace.Text = "cellFreeSpace";
            this.cellFreeSpace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellFreeSpace.Weight = 0.6796116504854368D;
            this.cellFreeSpace.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellFreeSpace_BeforePrint);
            this.xrTableCell8.CanShrink = true;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06FRHardwareDS1, "DataTable1.HDDetail4")});
            this.xrTableCell8.EvenStyleName = "tblStandardItemEven1";
            this.xrTableCell8.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.OddStyleName = "tblStandardItemOdd1";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "xrTableCell3";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell8.Weight = 0.9611650485436893D;
            this.rowDetail1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail1});
            this.rowDetail1.Name = "rowDetail1";
            this.rowDetail1.Weight = 1D;
            this.cellDetail1.CanShrink = true;
            this.cellDetail1.EvenStyleName = "txtBoldEven1";
            this.cellDetail1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.OddStyleName = "txtBoldOdd1";
            this.cellDetail1.Weight = 3D;
            this.rowDetail2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail2,
            this.cellDetail2Val});
            this.rowDetail2.Name = "rowDetail2";
            this.rowDetail2.Weight = 1D;
            this.cellDetail2.CanShrink = true;
            this.cellDetail2.EvenStyleName = "txtBoldEven1";
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.OddStyleName = "txtBoldOdd1";
            this.cellDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail2.StylePriority.UsePadding = false;
            this.cellDetail2.Weight = 0.6796116504854369D;
            this.cellDetail2Val.CanShrink = true;
            this.cellDetail2Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail2Val.Name = "cellDetail2Val";
            this.cellDetail2Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail2Val.Weight = 2.320388349514563D;
            this.rowDetail3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail3,
            this.cellDetail3Val});
            this.rowDetail3.Name = "rowDetail3";
            this.rowDetail3.Weight = 1D;
            this.cellDetail3.CanShrink = true;
            this.cellDetail3.EvenStyleName = "txtBoldEven1";
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.OddStyleName = "txtBoldOdd1";
            this.cellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail3.StylePriority.UsePadding = false;
            this.cellDetail3.Weight = 0.6796116504854369D;
            this.cellDetail3Val.CanShrink = true;
            this.cellDetail3Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail3Val.Name = "cellDetail3Val";
            this.cellDetail3Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail3Val.Weight = 2.320388349514563D;
            this.rowDetail4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail4,
            this.cellDetail4Val});
            this.rowDetail4.Name = "rowDetail4";
            this.rowDetail4.Weight = 1D;
            this.cellDetail4.CanShrink = true;
            this.cellDetail4.EvenStyleName = "txtBoldEven1";
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.OddStyleName = "txtBoldOdd1";
            this.cellDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail4.StylePriority.UsePadding = false;
            this.cellDetail4.Weight = 0.6796116504854369D;
            this.cellDetail4Val.CanShrink = true;
            this.cellDetail4Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail4Val.Name = "cellDetail4Val";
            this.cellDetail4Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail4Val.Weight = 2.320388349514563D;
            this.rowDetail5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail5,
            this.cellDetail5Val});
            this.rowDetail5.Name = "rowDetail5";
            this.rowDetail5.Weight = 1D;
            this.cellDetail5.CanShrink = true;
            this.cellDetail5.EvenStyleName = "txtBoldEven1";
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.OddStyleName = "txtBoldOdd1";
            this.cellDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail5.StylePriority.UsePadding = false;
            this.cellDetail5.Weight = 0.6796116504854369D;
            this.cellDetail5Val.CanShrink = true;
            this.cellDetail5Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail5Val.Name = "cellDetail5Val";
            this.cellDetail5Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail5Val.Weight = 2.320388349514563D;
            this.rowDetail6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail6,
            this.cellDetail6Val});
            this.rowDetail6.Name = "rowDetail6";
            this.rowDetail6.Weight = 1D;
            this.cellDetail6.CanShrink = true;
            this.cellDetail6.EvenStyleName = "txtBoldEven1";
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.OddStyleName = "txtBoldOdd1";
            this.cellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail6.StylePriority.UsePadding = false;
            this.cellDetail6.Weight = 0.6796116504854369D;
            this.cellDetail6Val.CanShrink = true;
            this.cellDetail6Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail6Val.Name = "cellDetail6Val";
            this.cellDetail6Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail6Val.Weight = 2.320388349514563D;
            this.rowDetail7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail7,
            this.cellDetail7Val});
            this.rowDetail7.Name = "rowDetail7";
            this.rowDetail7.Weight = 1D;
            this.cellDetail7.CanShrink = true;
            this.cellDetail7.EvenStyleName = "txtBoldEven1";
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.OddStyleName = "txtBoldOdd1";
            this.cellDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail7.StylePriority.UsePadding = false;
            this.cellDetail7.Weight = 0.6796116504854369D;
            this.cellDetail7Val.CanShrink = true;
            this.cellDetail7Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail7Val.Name = "cellDetail7Val";
            this.cellDetail7Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail7Val.Weight = 2.320388349514563D;
            this.rowDetail8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail8,
            this.cellDetail8Val});
            this.rowDetail8.Name = "rowDetail8";
            this.rowDetail8.Weight = 1D;
            this.cellDetail8.CanShrink = true;
            this.cellDetail8.EvenStyleName = "txtBoldEven1";
            this.cellDetail8.Name = "cellDetail8";
            this.cellDetail8.OddStyleName = "txtBoldOdd1";
            this.cellDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail8.StylePriority.UsePadding = false;
            this.cellDetail8.Weight = 0.6796116504854369D;
            this.cellDetail8Val.CanShrink = true;
            this.cellDetail8Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail8Val.Name = "cellDetail8Val";
            this.cellDetail8Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail8Val.Weight = 2.320388349514563D;
            this.rowDetail9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail9,
            this.cellDetail9Val});
            this.rowDetail9.Name = "rowDetail9";
            this.rowDetail9.Weight = 1D;
            this.cellDetail9.CanShrink = true;
            this.cellDetail9.EvenStyleName = "txtBoldEven1";
            this.cellDetail9.Name = "cellDetail9";
            this.cellDetail9.OddStyleName = "txtBoldOdd1";
            this.cellDetail9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail9.StylePriority.UsePadding = false;
            this.cellDetail9.Weight = 0.6796116504854369D;
            this.cellDetail9Val.CanShrink = true;
            this.cellDetail9Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail9Val.Name = "cellDetail9Val";
            this.cellDetail9Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail9Val.Weight = 2.320388349514563D;
            this.rowDetail10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail10,
            this.cellDetail10Val});
            this.rowDetail10.Name = "rowDetail10";
            this.rowDetail10.Weight = 1D;
            this.cellDetail10.CanShrink = true;
            this.cellDetail10.EvenStyleName = "txtBoldEven1";
            this.cellDetail10.Name = "cellDetail10";
            this.cellDetail10.OddStyleName = "txtBoldOdd1";
            this.cellDetail10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail10.StylePriority.UsePadding = false;
            this.cellDetail10.Weight = 0.6796116504854369D;
            this.cellDetail10Val.CanShrink = true;
            this.cellDetail10Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail10Val.Name = "cellDetail10Val";
            this.cellDetail10Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail10Val.Weight = 2.320388349514563D;
            this.rowDetail11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail11,
            this.cellDetail11Val});
            this.rowDetail11.Name = "rowDetail11";
            this.rowDetail11.Weight = 1D;
            this.cellDetail11.CanShrink = true;
            this.cellDetail11.EvenStyleName = "txtBoldEven1";
            this.cellDetail11.Name = "cellDetail11";
            this.cellDetail11.OddStyleName = "txtBoldOdd1";
            this.cellDetail11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail11.StylePriority.UsePadding = false;
            this.cellDetail11.Weight = 0.6796116504854369D;
            this.cellDetail11Val.CanShrink = true;
            this.cellDetail11Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail11Val.Name = "cellDetail11Val";
            this.cellDetail11Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail11Val.Weight = 2.320388349514563D;
            this.rowDetail12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail12,
            this.cellDetail12Val});
            this.rowDetail12.Name = "rowDetail12";
            this.rowDetail12.Weight = 1D;
            this.cellDetail12.CanShrink = true;
            this.cellDetail12.EvenStyleName = "txtBoldEven1";
            this.cellDetail12.Name = "cellDetail12";
            this.cellDetail12.OddStyleName = "txtBoldOdd1";
            this.cellDetail12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail12.StylePriority.UsePadding = false;
            this.cellDetail12.Weight = 0.6796116504854369D;
            this.cellDetail12Val.CanShrink = true;
            this.cellDetail12Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail12Val.Name = "cellDetail12Val";
            this.cellDetail12Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail12Val.Weight = 2.320388349514563D;
            this.rowDetail13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail13,
            this.cellDetail13Val});
            this.rowDetail13.Name = "rowDetail13";
            this.rowDetail13.Weight = 1D;
            this.cellDetail13.CanShrink = true;
            this.cellDetail13.EvenStyleName = "txtBoldEven1";
            this.cellDetail13.Name = "cellDetail13";
            this.cellDetail13.OddStyleName = "txtBoldOdd1";
            this.cellDetail13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail13.StylePriority.UsePadding = false;
            this.cellDetail13.Weight = 0.6796116504854369D;
            this.cellDetail13Val.CanShrink = true;
            this.cellDetail13Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail13Val.Name = "cellDetail13Val";
            this.cellDetail13Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail13Val.Weight = 2.320388349514563D;
            this.rowDetail14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail14,
            this.cellDetail14Val});
            this.rowDetail14.Name = "rowDetail14";
            this.rowDetail14.Weight = 1D;
            this.cellDetail14.CanShrink = true;
            this.cellDetail14.EvenStyleName = "txtBoldEven1";
            this.cellDetail14.Name = "cellDetail14";
            this.cellDetail14.OddStyleName = "txtBoldOdd1";
            this.cellDetail14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail14.StylePriority.UsePadding = false;
            this.cellDetail14.Weight = 0.6796116504854369D;
            this.cellDetail14Val.CanShrink = true;
            this.cellDetail14Val.EvenStyleName = "txtNormalEven1";
            this.cellDetail14Val.Name = "cellDetail14Val";
            this.cellDetail14Val.OddStyleName = "txtNormalOdd1";
            this.cellDetail14Val.Weight = 2.320388349514563D;
            this.noRecord.Condition = "[DataSource.RowCount]=0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            this.CategoryDrives.Condition = "[HDCategory]=2";
            this.CategoryDrives.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.CategoryDrives.Name = "CategoryDrives";
            this.catNotDrives.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.catNotDrives.Name = "catNotDrives";
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlSectionTitle,
            this.xrlNoData});
            this.ReportHeader.HeightF = 45F;
            this.ReportHeader.Name = "ReportHeader";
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
            this.IDS_Hardware.Name = "IDS_Hardware";
            this.IDS_Hardware.Value = "";
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(638F, 20F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.Text = "xrlNoData";
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            this.atLeastOneRecord.Condition = "[DataSource.RowCount]!=0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            this.standardTxt1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.standardTxt1.Name = "standardTxt1";
            this.NoData1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoData1.Name = "NoData1";
            this.NoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.standardTxt2.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.standardTxt2.Name = "standardTxt2";
            this.RepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.RepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.RepItemName1.BorderWidth = 2;
            this.RepItemName1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RepItemName1.Name = "RepItemName1";
            this.regionOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(213)))));
            this.regionOdd1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regionOdd1.Name = "regionOdd1";
            this.regionEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(221)))), ((int)(((byte)(172)))));
            this.regionEven1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regionEven1.Name = "regionEven1";
            this.standardTxtBold1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.standardTxtBold1.Name = "standardTxtBold1";
            this.regionBordered1.BackColor = System.Drawing.Color.Empty;
            this.regionBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89)))));
            this.regionBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regionBordered1.BorderWidth = 2;
            this.regionBordered1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regionBordered1.Name = "regionBordered1";
            this.pageNumber.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageNumber.ForeColor = System.Drawing.Color.DarkGray;
            this.pageNumber.Name = "pageNumber";
            this.COM_ComputerID.Name = "COM_ComputerID";
            this.COM_ComputerID.ParameterType = DevExpress.XtraReports.Parameters.ParameterType.Int32;
            this.COM_ComputerID.Value = 0;
            this.dataTable1TableAdapter.ClearBeforeFill = true;
            this.computerTableAdapter.ClearBeforeFill = true;
            this.grhCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlCategory});
            this.grhCategory.FormattingRules.Add(this.noRecord);
            this.grhCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HDCategory", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhCategory.HeightF = 26F;
            this.grhCategory.Level = 1;
            this.grhCategory.Name = "grhCategory";
            this.xrlCategory.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06FRHardwareDS1, "DataTable1.cfCategory")});
            this.xrlCategory.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrlCategory.Name = "xrlCategory";
            this.xrlCategory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlCategory.SizeF = new System.Drawing.SizeF(628F, 20F);
            this.xrlCategory.StyleName = "txtHeading3";
            this.xrlCategory.StylePriority.UseTextAlignment = false;
            this.xrlCategory.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrlCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrlCategory_BeforePrint);
            this.IDS_HDCat_USBDevices.Name = "IDS_HDCat_USBDevices";
            this.IDS_HDCat_USBDevices.Value = "";
            this.IDS_HDCat_NetDevices.Name = "IDS_HDCat_NetDevices";
            this.IDS_HDCat_NetDevices.Value = "";
            this.IDS_HDCat_LocalDrives.Name = "IDS_HDCat_LocalDrives";
            this.IDS_HDCat_LocalDrives.Value = "";
            this.IDS_HDCat_Processors.Name = "IDS_HDCat_Processors";
            this.IDS_HDCat_Processors.Value = "";
            this.IDS_HDCat_Motherboard.Name = "IDS_HDCat_Motherboard";
            this.IDS_HDCat_Motherboard.Value = "";
            this.IDS_HDCat_MemoryDetails.Name = "IDS_HDCat_MemoryDetails";
            this.IDS_HDCat_MemoryDetails.Value = "";
            this.IDS_HDCat_StorageDetails.Name = "IDS_HDCat_StorageDetails";
            this.IDS_HDCat_StorageDetails.Value = "";
            this.IDS_HDCat_DisplayAdapters.Name = "IDS_HDCat_DisplayAdapters";
            this.IDS_HDCat_DisplayAdapters.Value = "";
            this.IDS_HDCat_OtherDevices.Name = "IDS_HDCat_OtherDevices";
            this.IDS_HDCat_OtherDevices.Value = "";
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            this.grhSubCategory.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader});
            this.grhSubCategory.FormattingRules.Add(this.notNetworkOrDrives);
            this.grhSubCategory.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("HDSubCategory", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.grhSubCategory.HeightF = 40F;
            this.grhSubCategory.Name = "grhSubCategory";
            this.grhSubCategory.StylePriority.UseBackColor = false;
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(20F, 0F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowSubCategory,
            this.rowDrivesHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(620F, 40F);
            this.rowSubCategory.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSubCategory});
            this.rowSubCategory.Name = "rowSubCategory";
            this.rowSubCategory.StyleName = "txtHeading4";
            this.rowSubCategory.Weight = 1D;
            this.cellSubCategory.CanShrink = true;
            this.cellSubCategory.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", this.sR06FRHardwareDS1, "DataTable1.cfSubCategory")});
            this.cellSubCategory.FormattingRules.Add(this.CategoryNotNetwork);
            this.cellSubCategory.Name = "cellSubCategory";
            this.cellSubCategory.Weight = 3D;
            this.cellSubCategory.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.cellSubcategory_BeforePrint);
            this.CategoryNotNetwork.Condition = "[HDCategory]!=1";
            this.CategoryNotNetwork.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.CategoryNotNetwork.Name = "CategoryNotNetwork";
            this.rowDrivesHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell2,
            this.xrTableCell3});
            this.rowDrivesHeader.FormattingRules.Add(this.CategoryNotDrives);
            this.rowDrivesHeader.Name = "rowDrivesHeader";
            this.rowDrivesHeader.Weight = 1D;
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Name, "Text", "")});
            this.xrTableCell1.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StyleName = "tblHeader1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 0.6796116504854369D;
            this.IDS_Name.Name = "IDS_Name";
            this.IDS_Name.Value = "";
            this.xrTableCell4.CanShrink = true;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_TotalSpace, "Text", "")});
            this.xrTableCell4.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StyleName = "tblHeader1";
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell4.Weight = 0.6796116504854368D;
            this.IDS_TotalSpace.Name = "IDS_TotalSpace";
            this.IDS_TotalSpace.Value = "";
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_FreeSpace, "Text", "")});
            this.xrTableCell2.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.StyleName = "tblHeader1";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.6796116504854368D;
            this.IDS_FreeSpace.Name = "IDS_FreeSpace";
            this.IDS_FreeSpace.Value = "";
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_FileSystemType, "Text", "")});
            this.xrTableCell3.FormattingRules.Add(this.CategoryNotDrives);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StyleName = "tblHeader1";
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell3.Weight = 0.9611650485436893D;
            this.IDS_FileSystemType.Name = "IDS_FileSystemType";
            this.IDS_FileSystemType.Value = "";
            this.notNetworkOrDrives.Condition = "([HDCategory]!=2) AND ([HDCategory]!=1)";
            this.notNetworkOrDrives.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.notNetworkOrDrives.Name = "notNetworkOrDrives";
            this.IDS_NetCat_Physical.Name = "IDS_NetCat_Physical";
            this.IDS_NetCat_Physical.Value = "";
            this.IDS_NetCat_Wireless.Name = "IDS_NetCat_Wireless";
            this.IDS_NetCat_Wireless.Value = "";
            this.IDS_NetCat_Virtual.Name = "IDS_NetCat_Virtual";
            this.IDS_NetCat_Virtual.Value = "";
            this.IDS_NetCat_SoftwareEnum.Name = "IDS_NetCat_SoftwareEnum";
            this.IDS_NetCat_SoftwareEnum.Value = "";
            this.IDS_Unknown.Name = "IDS_Unknown";
            this.IDS_Unknown.Value = "";
            this.IDS_Description.Name = "IDS_Description";
            this.IDS_Description.Value = "";
            this.IDS_Manufacturer.Name = "IDS_Manufacturer";
            this.IDS_Manufacturer.Value = "";
            this.IDS_Vendor.Name = "IDS_Vendor";
            this.IDS_Vendor.Value = "";
            this.IDS_MACAddress.Name = "IDS_MACAddress";
            this.IDS_MACAddress.Value = "";
            this.standardTxtBoldIndented1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.standardTxtBoldIndented1.Name = "standardTxtBoldIndented1";
            this.standardTxtBoldIndented1.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.IDS_IPAddresses.Name = "IDS_IPAddresses";
            this.IDS_IPAddresses.Value = "";
            this.IDS_DHCPEnabled.Name = "IDS_DHCPEnabled";
            this.IDS_DHCPEnabled.Value = "";
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.GroupFooter1.FormattingRules.Add(this.noRecord);
            this.GroupFooter1.HeightF = 20F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.IDS_Status.Name = "IDS_Status";
            this.IDS_Status.Value = "";
            this.IDS_Gateways.Name = "IDS_Gateways";
            this.IDS_Gateways.Value = "";
            this.IDS_DHCPServers.Name = "IDS_DHCPServers";
            this.IDS_DHCPServers.Value = "";
            this.IDS_DNSServers.Name = "IDS_DNSServers";
            this.IDS_DNSServers.Value = "";
            this.IDS_SerialNumber.Name = "IDS_SerialNumber";
            this.IDS_SerialNumber.Value = "";
            this.IDS_Blacklisted.Name = "IDS_Blacklisted";
            this.IDS_Blacklisted.Value = "";
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            this.IDS_True.Name = "IDS_True";
            this.IDS_True.Value = "";
            this.IDS_False.Name = "IDS_False";
            this.IDS_False.Value = "";
            this.IDS_Model.Name = "IDS_Model";
            this.IDS_Model.Value = "";
            this.IDS_Speed.Name = "IDS_Speed";
            this.IDS_Speed.Value = "";
            this.IDS_PhysicalMemory.Name = "IDS_PhysicalMemory";
            this.IDS_PhysicalMemory.Value = "";
            this.IDS_FreePhysicalMemory.Name = "IDS_FreePhysicalMemory";
            this.IDS_FreePhysicalMemory.Value = "";
            this.IDS_VirtualMemory.Name = "IDS_VirtualMemory";
            this.IDS_VirtualMemory.Value = "";
            this.IDS_FreeVirtualMemory.Name = "IDS_FreeVirtualMemory";
            this.IDS_FreeVirtualMemory.Value = "";
            this.IDS_Version.Name = "IDS_Version";
            this.IDS_Version.Value = "";
            this.IDS_BIOSName.Name = "IDS_BIOSName";
            this.IDS_BIOSName.Value = "";
            this.IDS_BIOSReleaseDate.Name = "IDS_BIOSReleaseDate";
            this.IDS_BIOSReleaseDate.Value = "";
            this.IDS_BIOSSN.Name = "IDS_BIOSSN";
            this.IDS_BIOSSN.Value = "";
            this.IDS_BIOSVendor.Name = "IDS_BIOSVendor";
            this.IDS_BIOSVendor.Value = "";
            this.IDS_BIOSVersion.Name = "IDS_BIOSVersion";
            this.IDS_BIOSVersion.Value = "";
            this.IDS_InterfaceType.Name = "IDS_InterfaceType";
            this.IDS_InterfaceType.Value = "";
            this.IDS_PartitionsCount.Name = "IDS_PartitionsCount";
            this.IDS_PartitionsCount.Value = "";
            this.IDS_Size.Name = "IDS_Size";
            this.IDS_Size.Value = "";
            this.IDS_InstalledRAM.Name = "IDS_InstalledRAM";
            this.IDS_InstalledRAM.Value = "";
            this.IDS_CurrentResolution.Name = "IDS_CurrentResolution";
            this.IDS_CurrentResolution.Value = "";
            this.IDS_DeviceClass.Name = "IDS_DeviceClass";
            this.IDS_DeviceClass.Value = "";
            this.cfCategory.DataMember = "DataTable1";
            this.cfCategory.DataSource = this.sR06FRHardwareDS1;
            this.cfCategory.Expression = resources.GetString("cfCategory.Expression");
            this.cfCategory.Name = "cfCategory";
            this.cfSubCategory.DataMember = "DataTable1";
            this.cfSubCategory.DataSource = this.sR06FRHardwareDS1;
            this.cfSubCategory.Expression = resources.GetString("cfSubCategory.Expression");
            this.cfSubCategory.Name = "cfSubCategory";
            this.IDS_MBFormat.Name = "IDS_MBFormat";
            this.IDS_MBFormat.Value = "";
            this.IDS_GBFormat.Name = "IDS_GBFormat";
            this.IDS_GBFormat.Value = "";
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            this.bottomMarginBand1.HeightF = 100F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.TitleRep1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleRep1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleRep1.Name = "TitleRep1";
            this.xrControlStyle1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.txtTitle1.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle1.ForeColor = System.Drawing.Color.Silver;
            this.txtTitle1.Name = "txtTitle1";
            this.txtNormal1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal1.Name = "txtNormal1";
            this.txtNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNoData1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoData1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNoData1.Name = "txtNoData1";
            this.txtNoData1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.txtNormal2.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNormal2.Name = "txtNormal2";
            this.txtNormal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtRepItemName1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtRepItemName1.BorderWidth = 2;
            this.txtRepItemName1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRepItemName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtRepItemName1.Name = "txtRepItemName1";
            this.tblHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblHeader1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader1.BorderWidth = 2;
            this.tblHeader1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblHeader1.Name = "tblHeader1";
            this.tblHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tblFirstColumnItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.tblFirstColumnItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblFirstColumnItem1.BorderWidth = 1;
            this.tblFirstColumnItem1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblFirstColumnItem1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblFirstColumnItem1.Name = "tblFirstColumnItem1";
            this.tblStandardItemEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemEven1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemEven1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemEven1.Name = "tblStandardItemEven1";
            this.tblStandardItemEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemEven1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tblStandardItemOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.tblStandardItemOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tblStandardItemOdd1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tblStandardItemOdd1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblStandardItemOdd1.Name = "tblStandardItemOdd1";
            this.tblStandardItemOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblStandardItemOdd1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.txtHeading1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading1.BorderWidth = 2;
            this.txtHeading1.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading1.Name = "txtHeading1";
            this.txtHeading2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading2.Name = "txtHeading2";
            this.txtHeading2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.regOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regOdd1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regOdd1.BorderWidth = 1;
            this.regOdd1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regOdd1.Name = "regOdd1";
            this.regEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.regEven1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.regEven1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.regEven1.BorderWidth = 1;
            this.regEven1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regEven1.Name = "regEven1";
            this.txtBold1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold1.Name = "txtBold1";
            this.txtBold1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.regBordered1.BackColor = System.Drawing.Color.Empty;
            this.regBordered1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.regBordered1.BorderWidth = 2;
            this.regBordered1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regBordered1.Name = "regBordered1";
            this.txtPageNo1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPageNo1.ForeColor = System.Drawing.Color.DarkGray;
            this.txtPageNo1.Name = "txtPageNo1";
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading3.Name = "txtHeading3";
            this.txtHeading3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtSearchHeading1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchHeading1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtSearchHeading1.Name = "txtSearchHeading1";
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial Unicode MS", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtHeading5.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(95)))), ((int)(((byte)(145)))));
            this.txtHeading5.Name = "txtHeading5";
            this.txtHeading5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.txtBoldEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoldEven1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoldEven1.Name = "txtBoldEven1";
            this.txtBoldEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBoldOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtBoldOdd1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoldOdd1.Name = "txtBoldOdd1";
            this.txtBoldOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormalEven1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNormalEven1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtNormalEven1.Name = "txtNormalEven1";
            this.txtNormalEven1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtNormalOdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(238)))), ((int)(((byte)(247)))));
            this.txtNormalOdd1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.txtNormalOdd1.Name = "txtNormalOdd1";
            this.txtNormalOdd1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtSearchNormal1.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchNormal1.Name = "txtSearchNormal1";
            this.txtSearchNormal1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBold2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold2.Name = "txtBold2";
            this.txtBold2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.txtBold3.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBold3.Name = "txtBold3";
            this.txtBold3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader,
            this.grhCategory,
            this.grhSubCategory,
            this.GroupFooter1,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfCategory,
            this.cfSubCategory});
            this.FilterString = "[ComputerID] = ?COM_ComputerID";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.CategoryNotDrives,
            this.CategoryDrives,
            this.noRecord,
            this.notNetworkOrDrives,
            this.CategoryNotNetwork,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 110, 0, 100);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.COM_ComputerID,
            this.IDS_Hardware,
            this.IDS_HDCat_USBDevices,
            this.IDS_HDCat_NetDevices,
            this.IDS_HDCat_LocalDrives,
            this.IDS_HDCat_Processors,
            this.IDS_HDCat_Motherboard,
            this.IDS_HDCat_MemoryDetails,
            this.IDS_HDCat_StorageDetails,
            this.IDS_HDCat_DisplayAdapters,
            this.IDS_HDCat_OtherDevices,
            this.IDS_NA,
            this.IDS_NetCat_Physical,
            this.IDS_NetCat_Wireless,
            this.IDS_NetCat_Virtual,
            this.IDS_NetCat_SoftwareEnum,
            this.IDS_Unknown,
            this.IDS_Name,
            this.IDS_Description,
            this.IDS_Manufacturer,
            this.IDS_Vendor,
            this.IDS_MACAddress,
            this.IDS_IPAddresses,
            this.IDS_DHCPEnabled,
            this.IDS_Status,
            this.IDS_Gateways,
            this.IDS_DHCPServers,
            this.IDS_DNSServers,
            this.IDS_SerialNumber,
            this.IDS_Blacklisted,
            this.IDS_Yes,
            this.IDS_No,
            this.IDS_True,
            this.IDS_False,
            this.IDS_Model,
            this.IDS_Speed,
            this.IDS_PhysicalMemory,
            this.IDS_FreePhysicalMemory,
            this.IDS_VirtualMemory,
            this.IDS_FreeVirtualMemory,
            this.IDS_Version,
            this.IDS_BIOSName,
            this.IDS_BIOSReleaseDate,
            this.IDS_BIOSSN,
            this.IDS_BIOSVendor,
            this.IDS_BIOSVersion,
            this.IDS_InterfaceType,
            this.IDS_PartitionsCount,
            this.IDS_Size,
            this.IDS_InstalledRAM,
            this.IDS_CurrentResolution,
            this.IDS_DeviceClass,
            this.IDS_TotalSpace,
            this.IDS_FreeSpace,
            this.IDS_FileSystemType,
            this.IDS_MBFormat,
            this.IDS_GBFormat,
            this.IDS_NoData});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.standardTxt1,
            this.NoData1,
            this.standardTxt2,
            this.RepItemName1,
            this.regionOdd1,
            this.regionEven1,
            this.standardTxtBold1,
            this.regionBordered1,
            this.pageNumber,
            this.standardTxtBoldIndented1,
            this.TitleRep1,
            this.xrControlStyle1,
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
            ((System.ComponentModel.ISupportInitialize)(this.sR06FRHardwareDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
