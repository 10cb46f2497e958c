/*
 * Static helpers for the hardware views. They map class GUID strings to captions, turn enum and
 * integer codes into resource text, and format byte counts. Other helpers add, trim and clear rows
 * of labels in a TableLayoutPanel and insert ListView columns. ExportItems asks for a file, puts
 * logos in the page header and footer of a PrintableComponentLink, and hooks
 * CreateMarginalHeaderArea and CreateMarginalFooterArea to draw the date and page numbers. It then
 * builds the document and exports it in the chosen format. Failures while drawing margins,
 * exporting and matching OS text are logged through LANDETROLog rather than thrown.
 */
using System;
using System.Linq;
using AnalyzeCatHardware.Properties;
using NorveRio;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Utils;

namespace AnalyzeCatHardware.Utils
{
    /// <summary>
    /// The only fields are the two lookup arrays below, and every method is static.
    /// </summary>
    static class CatHardwareUtils
    {
        /// <summary>
        /// Parallel to ArrayClassCaption: the GUID at index i belongs to the caption at index i.
        /// Both arrays hold 58 entries, so an entry added or removed here must be added or removed
        /// at the same position there.
        /// </summary>
        public static String[] ArrayClassGUID = new string[]{
            "{72631e54-78a4-11d0-bcf7-00aa00b7b32a}",
            "{53D29EF7-377C-4D14-864B-EB3A85769359}",
            "{e0cbf06c-cd8b-4647-bb8a-263b43f0f974}",
            "{4d36e965-e325-11ce-bfc1-08002be10318}", // CDROM class guid 
            "{4d36e967-e325-11ce-bfc1-08002be10318}",
            "{4d36e968-e325-11ce-bfc1-08002be10318}",
            "{4d36e969-e325-11ce-bfc1-08002be10318}",
            "{4d36e980-e325-11ce-bfc1-08002be10318}",
            "{4d36e96a-e325-11ce-bfc1-08002be10318}",
            "{745a17a0-74d3-11d0-b6fe-00a0c90f57da}",
            "{48721b56-6795-11d2-b1a8-0080c72e74a2}",
            "{49ce6ac8-6f86-11d2-ble5-0080c72e74a2}",
            "{7ebefbc0-3200-11d2-b4c2-00a0C9697d07}",
            "{c06ff265-ae09-48f0-812c-16753d7cba83}",
            "{d48179be-ec20-11d1-b6b8-00c04fa372a7}",
            "{6bdd1fc1-810f-11d0-bec7-08002be2092f}",
            "{6bdd1fc6-810f-11d0-bec7-08002be2092f}",
            "{6bdd1fc5-810f-11d0-bec7-08002be2092f}",
            "{4d36e96b-e325-11ce-bfc1-08002be10318}",
            "{ce5939ae-ebde-11d0-b181-0000f8753ec4}",
            "{4d36e970-e325-11ce-bfc1-08002be10318}",
            "{4d36e96d-e325-11ce-bfc1-08002be10318}",
            "{4d36e96e-e325-11ce-bfc1-08002be10318}",
            "{4d36e96f-e325-11ce-bfc1-08002be10318}",
            "{4d36e971-e325-11ce-bfc1-08002be10318}",
            "{4d36e96c-e325-11ce-bfc1-08002be10318}",
            "{50906cb8-ba12-11d1-bf5d-0000f805f530}",
            "{4d36e972-e325-11ce-bfc1-08002be10318}",
            "{4d36e973-e325-11ce-bfc1-08002be10318}",
            "{4d36e974-e325-11ce-bfc1-08002be10318}",
            "{4d36e975-e325-11ce-bfc1-08002be10318}",
            "{268c95a1-edfe-11d3-95c3-0010dc4050a5}",
            "{4d36e977-e325-11ce-bfc1-08002be10318}",
            "{4d36e978-e325-11ce-bfc1-08002be10318}",
            "{4d36e979-e325-11ce-bfc1-08002be10318}",
            "{4658ee7e-f050-11d1-b6bd-00c04fa372a7}",
            "{50127dc3-0f36-415e-a6cc-4cb3be910b65}",
            "{4d36e97b-e325-11ce-bfc1-08002be10318}",
            "{50dd5230-ba8a-11d1-bf5d-0000f805f530}",
            "{71a27cdd-812a-11d0-bec7-08002be2092f}",
            "{4d36e97d-e325-11ce-bfc1-08002be10318}",
            "{6d807884-7d21-11cf-801c-08002be10318}",
            "{36fc9e60-c465-11cf-8056-444553540000}",
            "{25dbce51-6c8f-4a72-8a6d-b54c2b4fc835}",
            "{997b5d8d-c442-4f2e-baf3-9c8e671e9e21}",
            "{4d36e964-e325-11ce-bfc1-08002be10318}",
            "{d45b1c18-c8fa-11d1-9f77-0000f805f530}",
            "{4d36e966-e325-11ce-bfc1-08002be10318}",
            "{6bdd1fc2-810f-11d0-bec7-08002be2092f}",
            "{6bdd1fc3-810f-11d0-bec7-08002be2092f}",
            "{66f250d6-7801-4a64-b139-eea80a450b24}",
            "{c459df55-db08-11d1-b009-00a0c9081ff6}",
            "{4d36e976-e325-11ce-bfc1-08002be10318}",
            "{8ecc055d-047f-11d1-a537-0000f8753ed1}",
            "{4d36e97e-e325-11ce-bfc1-08002be10318}",
            "{4d36e97a-e325-11ce-bfc1-08002be10318}",
            "{4d36e97c-e325-11ce-bfc1-08002be10318}",
            "{533c5b84-ec70-11d2-9505-00c04F79deaf}" };

        /// <summary>
        /// Read only by index through GetClassNameUsingGUID, so a caption moved without its GUID
        /// would label a different class.
        /// </summary>
        public static String[] ArrayClassCaption = new string[]{
            "Battery Devices",
            "Biometric Device",
            "Bluetooth Devices",
            "CD-ROM Drives",
            "Disk Drives",
            "Display Adapters",
            "Floppy Disk Controllers",
            "Floppy Disk Drives",
            "Hard Disk Controllers",
            "Human Interface Devices (HID)",
            "IEEE 1284.4 Devices",
            "IEEE 1284.4 Print Functions",
            "IEEE 1394 Devices That Support the 61883 Protocol",
            "IEEE 1394 Devices That Support the AVC Protocol",
            "IEEE 1394 Devices That Support the SBP2 Protocol",
            "IEEE 1394 Host Bus Controller",
            "Imaging Device",
            "IrDA Devices",
            "Keyboard",
            "Media Changers",
            "Memory Technology Driver",
            "Modem",
            "Monitor",
            "Mouse",
            "Multifunction Devices",
            "Multimedia",
            "Multiport Serial Adapters",
            "Network Adapter",
            "Network Client",
            "Network Service",
            "Network Transport",
            "PCI SSL Accelerator",
            "PCMCIA Adapters",
            "Ports (COM & LPT ports)",
            "Printers",
            "Printers, Bus-specific class drivers",
            "Processors",
            "SCSI and RAID Controllers",
            "Smart Card Readers",
            "Storage Volumes",
            "System Devices",
            "Tape Drives",
            "USB",
            "Windows CE USB ActiveSync Devices",
            "Windows SideShow",
            "Adapter",
            "APM",
            "Computer",
            "Decoders",
            "Global Positioning System",
            "Host-side IEEE 1394 Kernel Debugger Support",
            "IEEE 1394 IP Network Enumerator",
            "No driver",
            "Non-Plug and Play Drivers",
            "Other Devices",
            "Printer Upgrade",
            "Sound",
            "Storage Volume Snapshots" };

        //*****Static functions Start*******
        public static string GetClassNameUsingGUID(string strGUID)
        {
            // Linear scan using string equality, which is ordinal and case-sensitive. The input
            // must match the stored text exactly, braces and letter case included, so an
            // upper-case form of a stored lower-case GUID finds nothing.
            for (int i = 0; i < ArrayClassGUID.Length; i++)
            {
                if (ArrayClassGUID[i] == strGUID)
                {
                    // Uses the matched index in the caption array, which relies on both arrays
                    // having the same length.
                    return ArrayClassCaption[i];
                }
            }

            // Null, unknown or differently formatted input falls through to an empty string rather
            // than an error, because comparing null with ==  is simply false.
            return "";
        }

        /// <summary>
        /// Only NetworkDevices and USBDevices have text here; every other HardwareCategoryType
        /// value reaches the final return and gives an empty string.
        /// </summary>
        public static String SoftwareCategoryTypeToString(HardwareCategoryType HardCatType)
        {
            switch (HardCatType)
            {
                case HardwareCategoryType.NetworkDevices:
                    return Resources.IDS_NetworkDevices;
                case HardwareCategoryType.USBDevices:
                    return Resources.IDS_USBDevices;
            }

            return "";
        }
        
        /// <summary>
        /// Appends one row made of two AutoSize labels: a bold field name in column 0 and the value
        /// in column 1, at a fixed height of 20 pixels. It returns the value label so the caller
        /// can change its text later.
        /// </summary>
        public static System.Windows.Forms.Label AddTableRow(string FieldName, string FieldValue, TableLayoutPanel tableLayoutPanelDetails)
        {
            // Post-increment yields the old count as the new row's index. On a panel with RowCount
            // 3 the labels go into row 3, and RowCount ends at 4.
            int RowIndex = tableLayoutPanelDetails.RowCount++;
            // One RowStyle is added per row so that RowStyles.Count stays equal to RowCount, which
            // RemoveAdditionalRows and RemoveAllRows rely on when they reset RowCount from it.
            RowStyle RowStyle = new RowStyle(SizeType.Absolute, 20F);
            tableLayoutPanelDetails.RowStyles.Add(RowStyle);

            Label FieldHeader = new Label();
            FieldHeader.AutoSize = true;
            // The bold font is built from the label's inherited font, so family and size stay the
            // same.
            FieldHeader.Font = new Font(FieldHeader.Font, FontStyle.Bold);
            FieldHeader.Text = FieldName;
            FieldHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            tableLayoutPanelDetails.Controls.Add(FieldHeader, 0, RowIndex);

            Label FieldValueControl = new Label();
            FieldValueControl.AutoSize = true;
            FieldValueControl.Text = FieldValue;
            FieldValueControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            tableLayoutPanelDetails.Controls.Add(FieldValueControl, 1, RowIndex);

            return FieldValueControl;
        }

        /// <summary>
        /// Trims the panel back to its first row by removing every control after index
        /// DeletePosition and every RowStyle except the first. If each row came from AddTableRow,
        /// each row holds two controls, so DeletePosition 1 keeps the first row's name and value
        /// labels.
        /// </summary>
        public static void RemoveAdditionalRows(TableLayoutPanel tableLayoutPanelDetails, int DeletePosition)
        {
            // Runs from the end so that removals do not shift the indices still to be visited. A
            // DeletePosition at or beyond the last index removes no controls.
            for (int i = tableLayoutPanelDetails.Controls.Count - 1; i > DeletePosition; i--)
            {
                tableLayoutPanelDetails.Controls.RemoveAt(i);
            }

            // Stops before index 0, leaving RowStyles[0] in place; on a panel with no row styles
            // the loop does nothing.
            for (int i = tableLayoutPanelDetails.RowStyles.Count - 1; i > 0; i--)
            {
                tableLayoutPanelDetails.RowStyles.RemoveAt(i);
            }

            // RowCount becomes 1, or 0 if the panel had no row styles, whatever number of controls
            // DeletePosition kept.
            tableLayoutPanelDetails.RowCount = tableLayoutPanelDetails.RowStyles.Count;
        }

        /// <summary>
        /// Like RemoveAdditionalRows but keeps nothing: every control and row style is removed,
        /// leaving RowCount 0 so the next AddTableRow writes to row 0.
        /// </summary>
        public static void RemoveAllRows(TableLayoutPanel tableLayoutPanelDetails)
        {
            for (int i = tableLayoutPanelDetails.Controls.Count - 1; i >= 0; i--)
            {
                tableLayoutPanelDetails.Controls.RemoveAt(i);
            }

            for (int i = tableLayoutPanelDetails.RowStyles.Count - 1; i >= 0; i--)
            {
                tableLayoutPanelDetails.RowStyles.RemoveAt(i);
            }

            tableLayoutPanelDetails.RowCount = tableLayoutPanelDetails.RowStyles.Count;
        }

        /// <summary>
        /// Inserts rather than appends, so the column at InsertPosition and every column after it
        /// move one place right.
        /// </summary>
        public static void InsertNewColumn(string Caption, Int32 width, Int32 Tag, Int32 InsertPosition, ListView listViewHarware)
        {
            ColumnHeader NewColumn = new ColumnHeader();
            NewColumn.Text = Caption;
            NewColumn.Width = width;
            // Tag stores the integer boxed as object, so code that reads it back must unbox it as
            // Int32.
            NewColumn.Tag = Tag;
            listViewHarware.Columns.Insert(InsertPosition, NewColumn);
        }        

        /// <summary>
        /// Handler for the link's CreateMarginalHeaderArea event, hooked in ExportItems. It draws
        /// the current date and time centred in the top margin, using the print row font size of
        /// the grid's focused view.
        /// </summary>
        internal static void CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Expects the sender to be a PrintableComponentLink whose Component is a
                // GridControl with a GridView in focus. Any other shape makes an as-cast yield
                // null, and the resulting NullReferenceException is caught and logged below.
                GridView focusedView =
                  ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView as GridView;

                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), focusedView.AppearancePrint.Row.Font.Size);
                // Zero width together with AutoWidth lets the brick size itself to its text. The
                // top edge sits 5 units down and the height is one line of the chosen font.
                RectangleF rec = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.DateTime, string.Empty, e.Graph.ForeColor, rec, BorderSide.None);
                brick.Alignment = BrickAlignment.Center;
                brick.AutoWidth = true;
            }
            catch (Exception ex)
            {
                // Only the message is logged; the exception is swallowed and does not propagate to
                // the code that raised the event.
                LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of CreateMarginalHeaderArea for the bottom margin. It uses the same font and
        /// rectangle, but draws "Page {0} of {1}" with the current and total page numbers filled
        /// in, in black and aligned to the far side.
        /// </summary>
        internal static void CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                GridView focusedView =
                   ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView as GridView;

                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), focusedView.AppearancePrint.Row.Font.Size);
                RectangleF rec = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0} of {1}", Color.Black, rec, BorderSide.None);
                brick.Alignment = BrickAlignment.Far;
                brick.AutoWidth = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }
           

        /// <summary>
        /// Asks for a target file, builds the printable document with logos and the marginal
        /// handlers, and exports it in the format picked in the dialog. It then opens the written
        /// file. A cancelled dialog does nothing, and any failure after that is logged.
        /// </summary>
        internal static void ExportItems(PrintableComponentLink printableComponentLink1)
        {
            // The focused GridView supplies the row font size for the export and, in the PDF case,
            // receives the print font.
            GridView attributeView = (((printableComponentLink1.Component as
               DevExpress.XtraGrid.GridControl).FocusedView as GridView));
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = Resources.IDS_ExportFilter;

            // On cancel the link is left as it was: no images, handlers or document are added.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                
                try
                {
                    // Same font helper and row font size as the marginal handlers. This font is
                    // used for the header and footer areas and, for PDF, for the rows.
                    Font curFont = new Font(PrintingUtils.GetAppropriateFontFamily(), attributeView.AppearancePrint.Row.Font.Size);
                    // The header logo is added before the footer logo because the "[Image 0]" and
                    // "[Image 1]" placeholders below refer to images by their position in Images,
                    // counting from an empty collection.
                    printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsFooterLogoFilePath()));
                    // Each area takes three section strings: the header logo fills the third
                    // section, the footer logo the middle one, and the other sections stay empty.
                    printableComponentLink1.PageHeaderFooter =
                        new PageHeaderFooter(new PageHeaderArea(new string[] { "", "", "[Image 0]" }, curFont, BrickAlignment.Center),
                                     new PageFooterArea(new string[] { "", "[Image 1]", "" }, curFont, BrickAlignment.Center));

                    // The handlers are attached before CreateDocument because the marginal areas
                    // are drawn while the document is built.
                    printableComponentLink1.CreateMarginalHeaderArea += CreateMarginalHeaderArea;
                    printableComponentLink1.CreateMarginalFooterArea += CreateMarginalFooterArea;
                    // This first build serves every format; only the PDF branch builds again.
                    printableComponentLink1.CreateDocument();
                    
                    // FilterIndex is 1-based and follows the order of entries in
                    // Resources.IDS_ExportFilter, so cases 1 to 5 must stay in step with that
                    // filter text.
                    switch (dlg.FilterIndex)
                    {
                        case 1:
                            // The print font is set only for PDF, so the document is built again
                            // after it.
                            attributeView.AppearancePrint.Row.Options.UseFont = true;
                            attributeView.OptionsPrint.UsePrintStyles = true;
                            attributeView.AppearancePrint.Row.Font = curFont;
                            printableComponentLink1.CreateDocument();
                            printableComponentLink1.PrintingSystem.ExportToPdf(dlg.FileName); break;
                        case 2:
                            // HTML and MHT use the same settings: UTF-8 text, a single output file
                            // and an empty page title.
                            HtmlExportOptions htmlopt = new HtmlExportOptions();
                            htmlopt.CharacterSet = "Unicode (UTF-8)";
                            htmlopt.ExportMode = HtmlExportMode.SingleFile;
                            htmlopt.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToHtml(dlg.FileName, htmlopt);
                            break;
                        case 3:
                            MhtExportOptions mhtopt = new MhtExportOptions();
                            mhtopt.CharacterSet = "Unicode (UTF-8)";
                            mhtopt.ExportMode = HtmlExportMode.SingleFile;
                            mhtopt.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToMht(dlg.FileName, mhtopt);
                            break;
                        case 4:
                            // XLS and XLSX are exported with the library's default options.
                            printableComponentLink1.PrintingSystem.ExportToXls(dlg.FileName); break;
                        case 5:
                            printableComponentLink1.PrintingSystem.ExportToXlsx(dlg.FileName); break;
                    }

                    // Opens the saved file with the program the shell associates with its
                    // extension; if that fails, the catch logs it like an export failure.
                    Process.Start(dlg.FileName);
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Picks an image index from free OS text by substring tests on the upper-cased text. The
        /// tests run in a fixed order and the first match wins; text that matches none returns 0.
        /// </summary>
        internal static int GetImageIndex(string strOS)
        {
            int nIndex = 0; //Defaults is unknown

            try
            {
                // Order decides overlapping text. "Windows 2000 (NT 5.0)" passes the 2000 test and
                // gives 3 before the " NT" test is reached, and "Microsoft Windows Server 2003"
                // gives 5.
                if (((strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2003"))))
                {
                    nIndex = 5;
                }
                else if ((strOS.ToUpper().Contains("WINDOWS XP")))
                {
                    nIndex = 4;
                }
                else if ((strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2000")))
                {
                    nIndex = 3;
                }
                else if ((strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" NT")))
                {
                    // The leading space in " NT" keeps words that merely contain those letters,
                    // such as "CENTER", from matching.
                    nIndex = 6;
                }
                else if ((strOS.ToUpper().Contains("WINDOWS ME")))
                {
                    nIndex = 2;
                }
                else if ((strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("VISTA")))
                {
                    nIndex = 7;
                }
                else if ((strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2008")))
                {
                    nIndex = 8;
                }
                else if ((strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" 7")))
                {
                    // Reached only when no earlier test matched. "Microsoft Windows 7
                    // Professional" contains none of the earlier substrings and ends here with 9.
                    nIndex = 9;
                }                                
            }
            catch (Exception ex)
            {
                // A null strOS throws on ToUpper and lands here, so after logging the method still
                // returns 0.
                LANDETROLog.LogError("GetImageIndex<<" + ex.Message);
            }

            return nIndex;
        }

        /// <summary>
        /// Text of a network DeviceType code (1 physical, 2 virtual, 3 software enumerated, 4
        /// wireless); any other code is unknown.
        /// </summary>
        internal static string GetNetworkTypeString(int deviceType)
        {
            switch (deviceType)
            {
                case 1:
                    return Resources.IDS_NetworkPhysicalDevice;
                case 2:
                    return Resources.IDS_NetworkVirtualDevice;
                case 3:
                    return Resources.IDS_NetworkSoftwareDevice;
                case 4:
                    return Resources.IDS_NetworkWirelessDevice;
                default:
                    return Resources.IDS_NetworkUnknowDevice;
            }
        }

        /// <summary>
        /// Text of a storage MediaType code (0 unknown, 2 removable, 3 fixed disk, 5 optical, 10
        /// external disk, 11 floppy); any other code is unknown.
        /// </summary>
        internal static string GetMediaTypeString(int mediaType)
        {
            switch (mediaType)
            {
                case 2:
                    return Resources.IDS_MediaTypeRemovable;
                case 3:
                    return Resources.IDS_MediaTypeFixedHDD;
                case 5:
                    return Resources.IDS_MediaTypeOpticalDisk;
                case 10:
                    return Resources.IDS_MediaTypeExternalHDD;
                case 11:
                    return Resources.IDS_MediaTypeFloppyDisk;
                default:
                    return Resources.IDS_MediaTypeUnknown;
            }
        }

        /// <summary>
        /// A byte count given as text in binary units, e.g. "1610612736" gives "1.50 GB"; text that
        /// is not a count above 1 MB gives an empty string.
        /// </summary>
        internal static string BytesToStandard(string size)
        {
            // A binary megabyte, 2^20 bytes, held as a double so every division below is floating
            // point and keeps its fraction.
            const double MB = 1048576;
            long bytes;
            // The parse result is ignored: on failure bytes stays 0, which passes no test and
            // gives the empty string.
            Int64.TryParse(size, out bytes);

            // MB * MB is 2^40 bytes; from there up the value is shown in TB, e.g. 2199023255552
            // gives "2.00" followed by the TB text.
            if (bytes >= MB * MB)
                return String.Format("{0} {1}", (bytes / (MB * MB)).ToString("0.00"), Resources.IDS_TB);
            // "0.00" formatting uses the current culture, so the decimal separator may be a comma.
            if (bytes >= 1024 * MB)
                return String.Format("{0} {1}", (bytes / (1024 * MB)).ToString("0.00"), Resources.IDS_GB);
            // Strict comparison: exactly 1048576 bytes is not formatted, whereas the GB and TB
            // tests include their bounds.
            if (bytes > MB)
                return String.Format("{0} {1}", (bytes / MB).ToString("0.00"), Resources.IDS_MB);
            return String.Empty;
        }

        //*****Static functions End*******        
    }
}
