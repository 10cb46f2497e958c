/*
 * Lays out a DevExpress subreport that prints one computer's details, including host name, IP,
 * MAC, operating system, network role, virtualization and language, from the "Scan" data member.
 * Caption labels take their text from the IDS_ report parameters, while Detail_BeforePrint fills
 * the value labels from the current DataRowView. It falls back to the IDS_NA text for blank
 * fields. OSImage chooses an icon from imgListOS by matching keywords in the OS string, and
 * LanguageDisplayName turns a hexadecimal language id into an upper-case parent culture name. The
 * two formatting rules switch between the data controls and a single no-data label, depending on
 * whether the data source has rows.
 */
namespace CSOSubreports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using DevExpress.XtraReports.UI;

    using NorveRio;

    /// <summary>
    ///     The sr 02 computer details.
    /// </summary>
    public class SR02_ComputerDetails : XtraReport
    {
        /// <summary>
        ///     The b first usage.
        /// </summary>
        private bool bFirstUsage;

        /// <summary>
        ///     The components.
        /// </summary>
        private IContainer components;

        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        /// <summary>
        /// Caption labels such as this one get their text through a binding to an IDS_ parameter,
        /// and noRecord hides them when the data source is empty.
        /// </summary>
        private XRLabel xrlHostName;
        private XRLabel lblSR01;
        private XRControlStyle TitleRep1;
        private XRControlStyle StandardTxt1;
        private DevExpress.XtraReports.Parameters.Parameter IDS_SR02_CompDetails;
        private XRLabel xrlIP;
        private XRLabel xrlMac;
        private XRLabel xrlOS;
        private XRLabel xrlRole;
        private XRLabel xrlVirt;
        private XRLabel xrlLang;
        private DevExpress.XtraReports.Parameters.Parameter IDS_CompName;
        private DevExpress.XtraReports.Parameters.Parameter IDS_IP;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Mac;
        private DevExpress.XtraReports.Parameters.Parameter IDS_OSlong;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NetRole;
        private DevExpress.XtraReports.Parameters.Parameter IDS_VirtMach;
        private DevExpress.XtraReports.Parameters.Parameter IDS_Language;
        /// <summary>
        /// The value labels have no binding; Detail_BeforePrint overwrites their designer text for
        /// the first detail row.
        /// </summary>
        private XRLabel xrlHostnameVal;
        private XRLabel xrlIPval;
        private XRLabel xrlMacVal;
        private XRLabel xrlOSVal;
        private XRLabel xrlRoleVal;
        private XRLabel xrlVirtVal;
        private XRLabel xrlLangVal;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NA;
        private XRPictureBox xrPictureBox1;
        private XRPictureBox xrPictureBox2;
        private XRPictureBox xrPictureBox3;
        /// <summary>
        /// Its image is replaced per row by OSImage, while the other picture boxes keep the images
        /// loaded from resources.
        /// </summary>
        private XRPictureBox xrpbOS;
        private XRPictureBox xrPictureBox5;
        private XRPictureBox xrPictureBox6;
        private XRPictureBox xrPictureBox7;
        /// <summary>
        /// The image order must match the indices that OSImage returns; index 0 is the fallback for
        /// an unrecognised OS.
        /// </summary>
        private ImageList imgListOS;
        private XRLabel xrlNoData;
        private DevExpress.XtraReports.Parameters.Parameter IDS_NoData;
        /// <summary>
        /// Hides its controls when the row count is above zero, so only the no-data label shows in
        /// that case.
        /// </summary>
        private FormattingRule atLeastOneRecord;
        /// <summary>
        /// Hides its controls when the row count is zero, which covers every label and picture box
        /// apart from xrlNoData.
        /// </summary>
        private FormattingRule noRecord;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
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
        private DevExpress.XtraReports.Parameters.Parameter IDS_Yes;
        private DevExpress.XtraReports.Parameters.Parameter IDS_No;

        /// <summary>
        ///     Initializes a new instance of the <see cref="SR02_ComputerDetails" /> class.
        /// </summary>
        public SR02_ComputerDetails()
        {
            InitializeComponent();
            // Arms the one-time fill, so that only the first Detail print of this instance writes
            // row values into the labels.
            bFirstUsage = true;
        }

        /// <summary>
        ///     The detail_ before print.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Any exception, such as a missing column or a failed cast, is logged and leaves the
            // labels as they were.
            try
            {
                if (bFirstUsage)
                {
                    // Throws if the current row isn't a DataRowView, and the catch below then logs
                    // it.
                    var row = (DataRowView)Report.GetCurrentRow();

                    if (row != null)
                    {
                        // DBNull.ToString() returns an empty string, so this IsNullOrEmpty test
                        // treats database nulls and blanks alike as not available.
                        xrlHostnameVal.Text = string.IsNullOrEmpty(row.Row["Name"].ToString())
                                                  ? Parameters["IDS_NA"].Value.ToString()
                                                  : row.Row["Name"].ToString();
                        xrlIPval.Text = string.IsNullOrEmpty(row.Row["IP"].ToString())
                                            ? Parameters["IDS_NA"].Value.ToString()
                                            : row.Row["IP"].ToString();
                        xrlMacVal.Text = string.IsNullOrEmpty(row.Row["MAC"].ToString())
                                             ? Parameters["IDS_NA"].Value.ToString()
                                             : row.Row["MAC"].ToString();
                        xrlOSVal.Text = string.IsNullOrEmpty(row.Row["OperatingSystem"].ToString())
                                            ? Parameters["IDS_NA"].Value.ToString()
                                            : row.Row["OperatingSystem"].ToString();
                        // Gets the raw string even when it is empty, and an empty string falls
                        // through to the unknown icon at index 0.
                        xrpbOS.Image = OSImage(row.Row["OperatingSystem"].ToString());

                        xrlRoleVal.Text = string.IsNullOrEmpty(row.Row["NetworkRole"].ToString())
                                              ? Parameters["IDS_NA"].Value.ToString()
                                              : row.Row["NetworkRole"].ToString();

                        // A blank flag counts as "0", and only the exact text "1" marks a virtual
                        // machine. For example, "True" prints the No text.
                        var bIsVM = string.IsNullOrEmpty(row.Row["IsVirtualMachine"].ToString())
                                        ? "0"
                                        : row.Row["IsVirtualMachine"].ToString();
                        var strMachineType = row.Row["VirtualizationTechnology"].ToString();

                        if (bIsVM == "1")
                        {
                            if (string.IsNullOrEmpty(strMachineType))
                            {
                                xrlVirtVal.Text = Parameters["IDS_Yes"].Value.ToString();
                            }
                            else
                            {
                                // With the flag "1" and technology "T", this prints the Yes text
                                // followed by " (T)".
                                xrlVirtVal.Text = string.Format(
                                    "{0} ({1})", 
                                    Parameters["IDS_Yes"].Value.ToString(), 
                                    strMachineType);
                            }
                        }
                        else
                        {
                            xrlVirtVal.Text = Parameters["IDS_No"].Value.ToString();
                        }

                        xrlLangVal.Text = LanguageDisplayName(row.Row["LanguageID"].ToString());
                    }

                    // Cleared even when there was no row, so later Detail prints never fill or
                    // change the labels again.
                    bFirstUsage = false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        ///     The language display name.
        /// </summary>
        /// <param name="langID">
        ///     The lang id.
        /// </param>
        /// <returns>
        ///     The <see cref="string" />.
        /// </returns>
        private string LanguageDisplayName(string langID)
        {
            string rval = string.Empty;

            int iLangID;
            // Parses as hex, so "0409" becomes 1033. A value that fails to parse leaves iLangID at
            // 0, and that is still passed to CultureInfo.
            int.TryParse(langID, NumberStyles.HexNumber, null, out iLangID);

            try
            {
                // Any id that CultureInfo rejects throws here and falls through to the IDS_NA
                // text.
                var culture = new CultureInfo(iLangID);
                // For 1033 the culture is en-US, whose parent is "en", and the method returns
                // "EN".
                rval = culture.Parent.Name.ToUpper();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught, error returned: {0}", ex.Message);
                rval = Parameters["IDS_NA"].Value.ToString();
            }

            return rval;
        }

        /// <summary>
        ///     The os image.
        /// </summary>
        /// <param name="os">
        ///     The os.
        /// </param>
        /// <returns>
        ///     The <see cref="Image" />.
        /// </returns>
        private Image OSImage(string os)
        {
            // Upper-casing makes every keyword test below case-insensitive.
            os = os.ToUpper();
            int os_icon = 0;
            
            // The first matching test wins, so the order matters. For example, "WINDOWS SERVER
            // 2008 ... 7600" reaches the 2008 test before the "7" test and gets 8, not 9.
            if (os.Contains("WINDOWS 9"))
                os_icon = 1;
            else if (os.Contains("WINDOWS ME"))
                os_icon = 2;
            else if (os.Contains("WINDOWS") && Regex.IsMatch(os, @"\bNT\b"))
                os_icon = 3;
            else if (os.Contains("WINDOWS") && os.Contains("2000"))
                 os_icon = 4;
            else if (os.Contains("WINDOWS XP"))
                 os_icon = 5;
            else if (os.Contains("WINDOWS") && os.Contains("2003"))
                 os_icon = 6;
            else if (os.Contains("WINDOWS") && os.Contains("VISTA"))
                 os_icon = 7;
            else if (os.Contains("WINDOWS") && (os.Contains("2008") || os.Contains("LONGHORN"))) 
                    os_icon = 8;
            else if (os.Contains("WINDOWS") && os.Contains("7"))
                os_icon = 9;
            else if (os.Contains("RED") && os.Contains("HAT"))
                os_icon = 10;
            else if (os.Contains("SUNOS"))
                os_icon = 11;
            else if (os.Contains("MACOS") || os.Contains("DARWIN"))
                os_icon = 12;
            else if (os.Contains("NOVELL"))
                os_icon = 13;
            else if (os.Contains("FEDORA"))
                os_icon = 14;
            else if (os.Contains("SUSE"))
                os_icon = 15;
            else if (os.Contains("MANDRAKE") || os.Contains("MANDRIVA"))
                os_icon = 16;
            else if (os.Contains("PCLINUXOS"))
                os_icon = 17;
            else if (os.Contains("DEBIAN"))
                os_icon = 18;
            else if (os.Contains("UBUNTU"))
                os_icon = 19;
            else if (os.Contains("GENTOO"))
                os_icon = 20;
            else if (os.Contains("SLACK"))
                os_icon = 21;
            else if (os.Contains("FREEBSD"))
                os_icon = 22;
            else if (os.Contains("OPENBSD"))
                os_icon = 23;
            else if (os.Contains("NETBSD"))
                os_icon = 24;
            else if (os.Contains("CENTOS"))
                os_icon = 25;
            else if (os.Contains("FRUGALWARE"))
                os_icon = 26;
            else if (os.Contains("KNOPPIX"))
                os_icon = 27;
            else if (os.Contains("LINUX") || os.Contains("UNIX") || os.Contains("IRIX") || os.Contains("HP-UX"))
                os_icon = 28;
            else
                os_icon = 0;
            
            // Every index set above falls in 0..28, which matches the keys assigned to imgListOS.
            return imgListOS.Images[os_icon];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The image list was created with this components container, so disposing the
            // container also releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SR02_ComputerDetails));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlHostName = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_CompName = new DevExpress.XtraReports.Parameters.Parameter();
            this.noRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.lblSR01 = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_SR02_CompDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlIP = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_IP = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlMac = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Mac = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlOS = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_OSlong = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlRole = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NetRole = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlVirt = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_VirtMach = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlLang = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_Language = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlHostnameVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlIPval = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMacVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlOSVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlRoleVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlVirtVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlLangVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrpbOS = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBox7 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrlNoData = new DevExpress.XtraReports.UI.XRLabel();
            this.IDS_NoData = new DevExpress.XtraReports.Parameters.Parameter();
            this.atLeastOneRecord = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.TitleRep1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardTxt1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.IDS_NA = new DevExpress.XtraReports.Parameters.Parameter();
            this.imgListOS = new System.Windows.Forms.ImageList(this.components);
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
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
            this.IDS_Yes = new DevExpress.XtraReports.Parameters.Parameter();
            this.IDS_No = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlHostName,
            this.lblSR01,
            this.xrlIP,
            this.xrlMac,
            this.xrlOS,
            this.xrlRole,
            this.xrlVirt,
            this.xrlLang,
            this.xrlHostnameVal,
            this.xrlIPval,
            this.xrlMacVal,
            this.xrlOSVal,
            this.xrlRoleVal,
            this.xrlVirtVal,
            this.xrlLangVal,
            this.xrPictureBox1,
            this.xrPictureBox2,
            this.xrPictureBox3,
            this.xrpbOS,
            this.xrPictureBox5,
            this.xrPictureBox6,
            this.xrPictureBox7,
            this.xrlNoData});
            this.Detail.HeightF = 180F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrlHostName
            // 
            this.xrlHostName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_CompName, "Text", "")});
            this.xrlHostName.FormattingRules.Add(this.noRecord);
            this.xrlHostName.LocationFloat = new DevExpress.Utils.PointFloat(47F, 30F);
            this.xrlHostName.Name = "xrlHostName";
            this.xrlHostName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlHostName.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrlHostName.StyleName = "StandardTxt1";
            this.xrlHostName.Text = "xrlHostName";
            // 
            // IDS_CompName
            // 
            this.IDS_CompName.Name = "IDS_CompName";
            this.IDS_CompName.Value = "";
            // 
            // noRecord
            // 
            this.noRecord.Condition = "[DataSource.RowCount] == 0";
            this.noRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.noRecord.Name = "noRecord";
            // 
            // lblSR01
            // 
            this.lblSR01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.lblSR01.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(210)))), ((int)(((byte)(234)))));
            this.lblSR01.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblSR01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_SR02_CompDetails, "Text", "")});
            this.lblSR01.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSR01.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblSR01.Name = "lblSR01";
            this.lblSR01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSR01.SizeF = new System.Drawing.SizeF(380F, 25F);
            this.lblSR01.StyleName = "TitleRep1";
            // 
            // IDS_SR02_CompDetails
            // 
            this.IDS_SR02_CompDetails.Name = "IDS_SR02_CompDetails";
            this.IDS_SR02_CompDetails.Value = "";
            // 
            // xrlIP
            // 
            this.xrlIP.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_IP, "Text", "")});
            this.xrlIP.FormattingRules.Add(this.noRecord);
            this.xrlIP.LocationFloat = new DevExpress.Utils.PointFloat(47F, 51F);
            this.xrlIP.Name = "xrlIP";
            this.xrlIP.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlIP.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrlIP.StyleName = "StandardTxt1";
            this.xrlIP.Text = "xrlHostName";
            // 
            // IDS_IP
            // 
            this.IDS_IP.Name = "IDS_IP";
            this.IDS_IP.Value = "";
            // 
            // xrlMac
            // 
            this.xrlMac.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Mac, "Text", "")});
            this.xrlMac.FormattingRules.Add(this.noRecord);
            this.xrlMac.LocationFloat = new DevExpress.Utils.PointFloat(47F, 72F);
            this.xrlMac.Name = "xrlMac";
            this.xrlMac.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMac.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrlMac.StyleName = "StandardTxt1";
            this.xrlMac.Text = "xrlHostName";
            // 
            // IDS_Mac
            // 
            this.IDS_Mac.Name = "IDS_Mac";
            this.IDS_Mac.Value = "";
            // 
            // xrlOS
            // 
            this.xrlOS.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_OSlong, "Text", "")});
            this.xrlOS.FormattingRules.Add(this.noRecord);
            this.xrlOS.LocationFloat = new DevExpress.Utils.PointFloat(47F, 93F);
            this.xrlOS.Name = "xrlOS";
            this.xrlOS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlOS.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrlOS.StyleName = "StandardTxt1";
            this.xrlOS.Text = "xrlHostName";
            // 
            // IDS_OSlong
            // 
            this.IDS_OSlong.Name = "IDS_OSlong";
            this.IDS_OSlong.Value = "";
            // 
            // xrlRole
            // 
            this.xrlRole.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NetRole, "Text", "")});
            this.xrlRole.FormattingRules.Add(this.noRecord);
            this.xrlRole.LocationFloat = new DevExpress.Utils.PointFloat(47F, 114F);
            this.xrlRole.Name = "xrlRole";
            this.xrlRole.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlRole.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrlRole.StyleName = "StandardTxt1";
            this.xrlRole.Text = "xrlHostName";
            // 
            // IDS_NetRole
            // 
            this.IDS_NetRole.Name = "IDS_NetRole";
            this.IDS_NetRole.Value = "";
            // 
            // xrlVirt
            // 
            this.xrlVirt.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_VirtMach, "Text", "")});
            this.xrlVirt.FormattingRules.Add(this.noRecord);
            this.xrlVirt.LocationFloat = new DevExpress.Utils.PointFloat(47F, 134F);
            this.xrlVirt.Name = "xrlVirt";
            this.xrlVirt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlVirt.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrlVirt.StyleName = "StandardTxt1";
            this.xrlVirt.Text = "xrlHostName";
            // 
            // IDS_VirtMach
            // 
            this.IDS_VirtMach.Name = "IDS_VirtMach";
            this.IDS_VirtMach.Value = "";
            // 
            // xrlLang
            // 
            this.xrlLang.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_Language, "Text", "")});
            this.xrlLang.FormattingRules.Add(this.noRecord);
            this.xrlLang.LocationFloat = new DevExpress.Utils.PointFloat(47F, 156F);
            this.xrlLang.Name = "xrlLang";
            this.xrlLang.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLang.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrlLang.StyleName = "StandardTxt1";
            this.xrlLang.Text = "xrlHostName";
            // 
            // IDS_Language
            // 
            this.IDS_Language.Name = "IDS_Language";
            this.IDS_Language.Value = "";
            // 
            // xrlHostnameVal
            // 
            this.xrlHostnameVal.FormattingRules.Add(this.noRecord);
            this.xrlHostnameVal.LocationFloat = new DevExpress.Utils.PointFloat(178F, 30F);
            this.xrlHostnameVal.Name = "xrlHostnameVal";
            this.xrlHostnameVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlHostnameVal.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrlHostnameVal.StyleName = "StandardTxt1";
            this.xrlHostnameVal.Text = "xrlHostnameVal";
            // 
            // xrlIPval
            // 
            this.xrlIPval.FormattingRules.Add(this.noRecord);
            this.xrlIPval.LocationFloat = new DevExpress.Utils.PointFloat(178F, 51F);
            this.xrlIPval.Name = "xrlIPval";
            this.xrlIPval.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlIPval.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrlIPval.StyleName = "StandardTxt1";
            this.xrlIPval.Text = "xrLabel6";
            // 
            // xrlMacVal
            // 
            this.xrlMacVal.FormattingRules.Add(this.noRecord);
            this.xrlMacVal.LocationFloat = new DevExpress.Utils.PointFloat(178F, 72F);
            this.xrlMacVal.Name = "xrlMacVal";
            this.xrlMacVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlMacVal.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrlMacVal.StyleName = "StandardTxt1";
            this.xrlMacVal.Text = "xrLabel6";
            // 
            // xrlOSVal
            // 
            this.xrlOSVal.FormattingRules.Add(this.noRecord);
            this.xrlOSVal.LocationFloat = new DevExpress.Utils.PointFloat(178F, 93F);
            this.xrlOSVal.Name = "xrlOSVal";
            this.xrlOSVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlOSVal.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrlOSVal.StyleName = "StandardTxt1";
            this.xrlOSVal.Text = "xrLabel6";
            // 
            // xrlRoleVal
            // 
            this.xrlRoleVal.FormattingRules.Add(this.noRecord);
            this.xrlRoleVal.LocationFloat = new DevExpress.Utils.PointFloat(178F, 114F);
            this.xrlRoleVal.Name = "xrlRoleVal";
            this.xrlRoleVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlRoleVal.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrlRoleVal.StyleName = "StandardTxt1";
            this.xrlRoleVal.Text = "xrLabel6";
            // 
            // xrlVirtVal
            // 
            this.xrlVirtVal.FormattingRules.Add(this.noRecord);
            this.xrlVirtVal.LocationFloat = new DevExpress.Utils.PointFloat(178F, 135F);
            this.xrlVirtVal.Name = "xrlVirtVal";
            this.xrlVirtVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlVirtVal.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrlVirtVal.StyleName = "StandardTxt1";
            this.xrlVirtVal.Text = "xrLabel6";
            // 
            // xrlLangVal
            // 
            this.xrlLangVal.FormattingRules.Add(this.noRecord);
            this.xrlLangVal.LocationFloat = new DevExpress.Utils.PointFloat(178F, 156F);
            this.xrlLangVal.Name = "xrlLangVal";
            this.xrlLangVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLangVal.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.xrlLangVal.StyleName = "StandardTxt1";
            this.xrlLangVal.Text = "xrLabel6";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.FormattingRules.Add(this.noRecord);
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(22F, 30F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.FormattingRules.Add(this.noRecord);
            this.xrPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox2.Image")));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(22F, 51F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.FormattingRules.Add(this.noRecord);
            this.xrPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox3.Image")));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(22F, 72F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrpbOS
            // 
            this.xrpbOS.FormattingRules.Add(this.noRecord);
            this.xrpbOS.Image = ((System.Drawing.Image)(resources.GetObject("xrpbOS.Image")));
            this.xrpbOS.LocationFloat = new DevExpress.Utils.PointFloat(22F, 93F);
            this.xrpbOS.Name = "xrpbOS";
            this.xrpbOS.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrpbOS.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox5
            // 
            this.xrPictureBox5.FormattingRules.Add(this.noRecord);
            this.xrPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox5.Image")));
            this.xrPictureBox5.LocationFloat = new DevExpress.Utils.PointFloat(22F, 114F);
            this.xrPictureBox5.Name = "xrPictureBox5";
            this.xrPictureBox5.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPictureBox5.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox6
            // 
            this.xrPictureBox6.FormattingRules.Add(this.noRecord);
            this.xrPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox6.Image")));
            this.xrPictureBox6.LocationFloat = new DevExpress.Utils.PointFloat(22F, 135F);
            this.xrPictureBox6.Name = "xrPictureBox6";
            this.xrPictureBox6.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPictureBox6.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox7
            // 
            this.xrPictureBox7.FormattingRules.Add(this.noRecord);
            this.xrPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox7.Image")));
            this.xrPictureBox7.LocationFloat = new DevExpress.Utils.PointFloat(22F, 156F);
            this.xrPictureBox7.Name = "xrPictureBox7";
            this.xrPictureBox7.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPictureBox7.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrlNoData
            // 
            this.xrlNoData.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.IDS_NoData, "Text", "")});
            this.xrlNoData.FormattingRules.Add(this.atLeastOneRecord);
            this.xrlNoData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrlNoData.Name = "xrlNoData";
            this.xrlNoData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlNoData.SizeF = new System.Drawing.SizeF(383F, 150F);
            this.xrlNoData.StyleName = "txtNoData1";
            this.xrlNoData.StylePriority.UseTextAlignment = false;
            this.xrlNoData.Text = "xrlNoData";
            this.xrlNoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // IDS_NoData
            // 
            this.IDS_NoData.Name = "IDS_NoData";
            this.IDS_NoData.Value = "";
            // 
            // atLeastOneRecord
            // 
            this.atLeastOneRecord.Condition = "[DataSource.RowCount] >  0";
            this.atLeastOneRecord.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.atLeastOneRecord.Name = "atLeastOneRecord";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            // IDS_NA
            // 
            this.IDS_NA.Name = "IDS_NA";
            this.IDS_NA.Value = "";
            // 
            // imgListOS
            // 
            this.imgListOS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListOS.ImageStream")));
            this.imgListOS.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListOS.Images.SetKeyName(0, "00.osunknown.gif");
            this.imgListOS.Images.SetKeyName(1, "01.oswin9x.gif");
            this.imgListOS.Images.SetKeyName(2, "02.oswinme.gif");
            this.imgListOS.Images.SetKeyName(3, "03.oswinnt.gif");
            this.imgListOS.Images.SetKeyName(4, "04.oswin2k.gif");
            this.imgListOS.Images.SetKeyName(5, "05.oswinxp.gif");
            this.imgListOS.Images.SetKeyName(6, "06.oswin2k3.gif");
            this.imgListOS.Images.SetKeyName(7, "07.oswinvista.gif");
            this.imgListOS.Images.SetKeyName(8, "08.oswindows2008.gif");
            this.imgListOS.Images.SetKeyName(9, "09.oswindows7.gif");
            this.imgListOS.Images.SetKeyName(10, "10.osredhat.gif");
            this.imgListOS.Images.SetKeyName(11, "11.ossun.gif");
            this.imgListOS.Images.SetKeyName(12, "12.osmac.gif");
            this.imgListOS.Images.SetKeyName(13, "13.osnovell.gif");
            this.imgListOS.Images.SetKeyName(14, "14.osfedora.gif");
            this.imgListOS.Images.SetKeyName(15, "15.ossuse.gif");
            this.imgListOS.Images.SetKeyName(16, "16.osmandriva.gif");
            this.imgListOS.Images.SetKeyName(17, "17.ospclinuxos.gif");
            this.imgListOS.Images.SetKeyName(18, "18.osdebian.gif");
            this.imgListOS.Images.SetKeyName(19, "19.osubuntu.gif");
            this.imgListOS.Images.SetKeyName(20, "20.osgentoo.gif");
            this.imgListOS.Images.SetKeyName(21, "21.osslack.gif");
            this.imgListOS.Images.SetKeyName(22, "22.osfreebsd.gif");
            this.imgListOS.Images.SetKeyName(23, "23.osopenbsd.gif");
            this.imgListOS.Images.SetKeyName(24, "24.osnetbsd.gif");
            this.imgListOS.Images.SetKeyName(25, "25.oscentos.gif");
            this.imgListOS.Images.SetKeyName(26, "26.osfrugalware.gif");
            this.imgListOS.Images.SetKeyName(27, "27.osknoppix.gif");
            this.imgListOS.Images.SetKeyName(28, "28.osunix.gif");
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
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
            this.txtHeading2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
            this.txtHeading2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading2.BorderWidth = 1;
            this.txtHeading2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189)))));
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
            this.regBordered1.Borders = DevExpress.XtraPrinting.BorderSide.All;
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
            this.txtHeading3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
            this.txtHeading3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading3.BorderWidth = 1;
            this.txtHeading3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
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
            this.txtHeading4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtHeading4.BorderWidth = 1;
            this.txtHeading4.Font = new System.Drawing.Font("Arial", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.txtHeading4.Name = "txtHeading4";
            this.txtHeading4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // txtHeading5
            // 
            this.txtHeading5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeading5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(179)))), ((int)(((byte)(215)))));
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
            // IDS_Yes
            // 
            this.IDS_Yes.Name = "IDS_Yes";
            this.IDS_Yes.Value = "";
            // 
            // IDS_No
            // 
            this.IDS_No.Name = "IDS_No";
            this.IDS_No.Value = "";
            // 
            // SR02_ComputerDetails
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.DataMember = "Scan";
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.noRecord,
            this.atLeastOneRecord});
            this.Margins = new System.Drawing.Printing.Margins(100, 367, 0, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.IDS_SR02_CompDetails,
            this.IDS_CompName,
            this.IDS_IP,
            this.IDS_Mac,
            this.IDS_OSlong,
            this.IDS_NetRole,
            this.IDS_VirtMach,
            this.IDS_Language,
            this.IDS_NA,
            this.IDS_NoData,
            this.IDS_Yes,
            this.IDS_No});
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
