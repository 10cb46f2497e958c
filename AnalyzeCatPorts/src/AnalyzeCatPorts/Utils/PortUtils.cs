/*
 * Static helpers that turn port data into display strings and bitmaps, parse hyphen-separated
 * dates, pick an OS icon index and export a DevExpress grid to a file. ExportItems drives the
 * printing path: it sets up page header and footer images, attaches CreateMarginalHeaderArea and
 * CreateMarginalFooterArea so each page gets a date line and a page count, builds the document,
 * then writes the format chosen in a save dialog and opens the result. Several helpers catch
 * exceptions, log the message through LANDETROLog and return an empty, null or zero result instead
 * of throwing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NorveRio;
using AnalyzeCatPorts.Properties;
using Utils;

namespace AnalyzeCatPorts.Utils
{
    // Some common tools to manipulate ports, port information, formatting, icons and date time
    static class PortUtils
    {
        // converts a port category to its display string
        public static String PortCategoryToString(PortInfo port)
        {
            // Trojan status wins over the category, so a trojan port gets the trojan text whether
            // it is filed under TCP or UDP.
            if (port.IsTrojan)
                return Resources.OpenTrojanPort;
            else
            {
                switch (port.ParentCategory)
                {
                    case PortCategoryType.TCPPorts:
                        return Resources.OpenTCPPort;
                    case PortCategoryType.UDPPorts:
                        return Resources.OpenUDPPort;
                    // Categories other than TCP and UDP get an empty string.
                    default:
                        return String.Empty;
                }
            }
        }

        // converts a port type object to its string representation
        public static String PortTypeToString(PortType portType)
        {
            switch (portType)
            {
                case PortType.TCP:
                    return Resources.TCP;
                case PortType.UDP:
                    return Resources.UDP;
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Parses a year-month-day string split on '-', with parts[0] as the year, parts[1] as the
        /// month and parts[2] as the day; any parts after the third are ignored. Null, empty or
        /// fewer than three parts give DateTime.MinValue. A non-numeric part makes Convert.ToInt32
        /// throw, and an out-of-range month or day makes the DateTime constructor throw; either is
        /// logged and MinValue is returned.
        /// </summary>
        public static DateTime ConvertStringDateToDateTime(String date)
        {
            DateTime result = DateTime.MinValue;
            try
            {
                if (!String.IsNullOrEmpty(date))
                {
                    String[] parts = date.Split('-');
                    if (parts.Length >= 3)
                        result = new DateTime(Convert.ToInt32(parts[0]),
                            Convert.ToInt32(parts[1]),
                            Convert.ToInt32(parts[2]));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
            return result;
        }

        public static Bitmap GetBitmapFromPort(PortInfo port)
        {
            try
            {
                // The bitmap is chosen by ParentCategory, not by PortType. Any other category, or
                // a null port (whose exception is caught and logged), gives null.
                switch (port.ParentCategory)
                {
                    case PortCategoryType.TCPPorts:
                        return port.IsTrojan ? Resources.TrojanTCP_32x32 : Resources.port32x32;
                    case PortCategoryType.UDPPorts:
                        return port.IsTrojan ? Resources.TrojanUDP_32x32 : Resources.UDPport32x32;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return null;
        }

        // Get the diplay text for a port type
        public static String GetDisplayTextForPort(PortType portType, String portName)
        {
            // Builds the protocol resource string, a space and the port name; a port type that is
            // neither TCP nor UDP gives an empty string.
            if (portType == PortType.TCP)
            {
                return Resources.TCP + " " + portName;
            }
            else if (portType == PortType.UDP)
            {
                return Resources.UDP + " " + portName;
            }
            else
            {
                return "";
            }
        }

        public static void HideNAControls(bool condition, Control field, Control value)
        {
            // A true condition hides both the label control and its value control; false shows
            // both.
            field.Visible = !condition;
            value.Visible = !condition;
        }


        #region Printing/Exporting

        /// <summary>
        /// Event handler that draws the current date and time, centred, in the top margin of every
        /// page. The sender must be a PrintableComponentLink whose component is a GridControl
        /// focused on a GridView; any other sender throws, and the exception is logged so printing
        /// goes on without the header.
        /// </summary>
        internal static void CreateMarginalHeaderArea(Object sender, CreateAreaEventArgs e)
        {
            try
            {
                GridView gridView = ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView as GridView;

                // Matches the margin font size to the grid's printed row font.
                e.Graph.Font = new System.Drawing.Font(PrintingUtils.GetAppropriateFontFamily(), gridView.AppearancePrint.Row.Font.Size);
                // The width is zero because AutoWidth below sizes the brick to its text; the
                // height is one line of the chosen font, 5 units from the top.
                RectangleF brickRect = new RectangleF(0, 5, 0, e.Graph.Font.Height);

                PageInfoBrick pib = e.Graph.DrawPageInfo(PageInfo.DateTime, String.Empty, e.Graph.ForeColor, brickRect, BorderSide.None);
                pib.Alignment = BrickAlignment.Center;
                pib.AutoWidth = true;
            }
            catch (Exception ex2)
            {
                LANDETROLog.LogError(ex2.Message);
            }
        }

        /// <summary>
        /// Same setup as the header handler, but draws a "Page {0} of {1}" counter in black,
        /// aligned to the far side of the bottom margin.
        /// </summary>
        internal static void CreateMarginalFooterArea(Object sender, CreateAreaEventArgs e)
        {
            try
            {
                GridView gridView = ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView as GridView;

                e.Graph.Font = new System.Drawing.Font(PrintingUtils.GetAppropriateFontFamily(), gridView.AppearancePrint.Row.Font.Size);
                RectangleF brickRect = new RectangleF(0, 5, 0, e.Graph.Font.Height);

                PageInfoBrick pib = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0} of {1}", Color.Black, brickRect, BorderSide.None);
                pib.Alignment = BrickAlignment.Far;
                pib.AutoWidth = true;
            }
            catch (Exception ex2)
            {
                LANDETROLog.LogError(ex2.Message);
            }
        }


        /// <summary>
        /// Asks for a target file, builds the printable document from the link's grid and exports
        /// it in the format chosen by the dialog's filter, then opens the written file with its
        /// associated program. Nothing happens if the dialog is cancelled; errors after that point
        /// are logged instead of thrown.
        /// </summary>
        internal static void ExportItems(PrintableComponentLink printableComponentLink1)
        {
            GridView gridControlView = ((printableComponentLink1.Component as DevExpress.XtraGrid.GridControl).FocusedView as GridView);
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = Resources.IDS_ExportFilter;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    System.Drawing.Font headerFont = new System.Drawing.Font(PrintingUtils.GetAppropriateFontFamily(),
                                                                             gridControlView.AppearancePrint.Row.Font.Size);
                    // update the format and images available
                    printableComponentLink1.Images.Add(System.Drawing.Image.FromFile(ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    // index 1
                    printableComponentLink1.Images.Add(System.Drawing.Image.FromFile(ProductDirectories.GetDataGraphicsFooterLogoFilePath()));

                    // "[Image 0]" and "[Image 1]" refer to the images just added, by their
                    // position in the link's Images collection, so the header logo goes in the
                    // right slot of the header and the footer logo in the centre slot of the
                    // footer.
                    printableComponentLink1.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[]{String.Empty, String.Empty, "[Image 0]"}, headerFont, BrickAlignment.Center), new PageFooterArea(new string[3]{String.Empty, "[Image 1]", String.Empty}, headerFont, BrickAlignment.Center));

                    printableComponentLink1.CreateMarginalHeaderArea += PortUtils.CreateMarginalHeaderArea;
                    printableComponentLink1.CreateMarginalFooterArea += PortUtils.CreateMarginalFooterArea;
                    // The margin handlers must be attached before CreateDocument, since they run
                    // while the document is built.
                    printableComponentLink1.CreateDocument();

                    // SaveFileDialog.FilterIndex is 1-based, so case 1 is the first entry in the
                    // filter resource string; the order of the cases must follow the order of the
                    // entries in that string.
                    switch (dialog.FilterIndex)
                    {
                        // For the first filter entry the grid is switched to print styles with the
                        // margin font, and the document is rebuilt so the PDF uses that font.
                        case 1:
                            //export
                            gridControlView.AppearancePrint.Row.Options.UseFont = true;
                            gridControlView.OptionsPrint.UsePrintStyles = true;

                            gridControlView.AppearancePrint.Row.Font = headerFont;
                            printableComponentLink1.CreateDocument();
                            printableComponentLink1.PrintingSystem.ExportToPdf(dialog.FileName);
                            break;
                        case 2:
                            // HTML and MHT are written as a single file with UTF-8 encoding and an
                            // empty title.
                            HtmlExportOptions htmlOptions = new HtmlExportOptions();
                            htmlOptions.CharacterSet = "Unicode (UTF-8)";
                            htmlOptions.ExportMode = HtmlExportMode.SingleFile;
                            htmlOptions.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToHtml(dialog.FileName, htmlOptions);
                            break;
                        case 3:
                            MhtExportOptions mthOptions = new MhtExportOptions();
                            mthOptions.CharacterSet = "Unicode (UTF-8)";
                            mthOptions.ExportMode = HtmlExportMode.SingleFile;
                            mthOptions.Title = "";
                            printableComponentLink1.PrintingSystem.ExportToMht(dialog.FileName, mthOptions);
                            break;
                        case 4:
                            printableComponentLink1.PrintingSystem.ExportToXls(dialog.FileName);
                            break;
                        case 5:
                            printableComponentLink1.PrintingSystem.ExportToXlsx(dialog.FileName);
                            break;
                        default:
                            break;
                    }

                    // The file is opened after the switch, whichever case ran.
                    Process.Start(dialog.FileName);
                }
                catch (Exception ex)
                {
                    LANDETROLog.LogError(ex.Message);
                }
            }
        }
        #endregion

        // Selects an appropriate icon for an OS entry
        internal static int GetImageIndex(string strOS)
        {
            //display icon according to os type
            try
            {
                // Checks run in this order, and the first match wins, on an upper-cased copy of
                // the text, so the matching ignores case. For example, "Windows 2000 NT" hits the
                // 2000 test before the " NT" test and returns 3.
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2003"))
                {
                    return 5;  //Windows 2003
                }
                else if (strOS.ToUpper().Contains("WINDOWS XP"))
                {
                    return 4;  //Windows XP
                }
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2000"))
                {
                    return 3;
                }
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" NT"))
                {
                    return 6;
                }
                else if (strOS.ToUpper().Contains("WINDOWS ME"))
                {
                    return 2;
                }
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("VISTA"))
                {
                    return 7;
                }
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2008"))
                {
                    return 8;
                }
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" 7"))
                {
                    return 9;
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("GetImageIndex<<" + ex.Message);
            }

            // Text matching none of the tests, or a null strOS whose exception is caught and
            // logged, gives 0.
            return 0;//all other OS
        }
    }
}
