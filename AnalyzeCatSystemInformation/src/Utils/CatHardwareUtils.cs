/*
 * Turns raw system-information values into resource strings for display and exports the focused
 * grid of a print link to a file. SecToStandard breaks a second count into day, hour, minute and
 * second parts and joins the nonzero ones with commas. GetServiceStatus, GetStartUpType and
 * SoftwareCategoryTypeToString map codes to resource strings and return an empty string for
 * anything they do not list. ExportItems asks for a target file, adds logo images and hooks the
 * two marginal-area handlers to the link before building the document, then exports in the chosen
 * format and opens the file. GetImageIndex picks an icon index from an operating-system name by
 * substring tests.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using System.Diagnostics;
using System.Drawing;
using AnalyzeCatSystemInformation.Properties;
using NorveRio;

namespace AnalyzeCatSystemInformation.Utils
{
    /******************************************************************************************************
     * Purpose        : General util, that needs access to App Resources
     * Platform(s)    : Windows
     ******************************************************************************************************/
    static class CatHardwareUtils
    {
        #region Constant
        /// <summary>
        /// Service state codes 1–7, matched one-to-one by GetServiceStatus.
        /// </summary>
        const int SERVICE_STOPPED = 1;
        const int SERVICE_START_PENDING = 2;
        const int SERVICE_STOP_PENDING = 3;
        const int SERVICE_RUNNING = 4;
        const int SERVICE_CONTINUE_PENDING = 5;
        const int SERVICE_PAUSE_PENDING = 6;
        const int SERVICE_PAUSED = 7;
        /// <summary>
        /// Start-up type codes 2–4 used by GetStartUpType; any other value, such as 0 or 1, falls
        /// through to an empty string.
        /// </summary>
        const int STARTUP_AUTOMATIC = 2;
        const int STARTUP_MANUAL = 3;
        const int STARTUP_DISABLED = 4;
        #endregion
        #region apptherpview Component Search & Navigation Utils

        #region Software Inventory
        /// <summary>
        /// Builds the text in descending units, dropping every zero part. Example: 90061 gives 1
        /// day (rem 3661), 1 hour (rem 61), 1 minute, 1 second, so the four singular resources are
        /// joined by ", ". useDelay only changes the result for inputs below 1.
        /// </summary>
        public static string SecToStandard(int secNo, bool useDelay = false)
        {
            decimal day, hour, minute, second;
            string strTemp = "";

            // Zero and negative inputs stop here, so the division steps below only ever see
            // positive counts.
            if (secNo < 1)
            {
                if (useDelay)
                {
                    return Resources.IDS_NoDelay;
                }
                else
                {
                    return string.Format(Resources.IDS_Seconds, 0);
                }
            }

            // Both operands are int, so the division already truncates and the decimal holds a
            // whole day count; the remainder is carried into the hour step.
            decimal result = secNo / 86400; // 24*60*60 sec
            day = System.Math.Floor(result);
            secNo = secNo % 86400;

            decimal tempHour = secNo / 3600; //60*60
            hour = System.Math.Floor(tempHour);
            secNo = secNo % 3600;

            decimal tempMinute = secNo / 60; // 60 sec
            minute = System.Math.Floor(tempMinute);
            second = secNo % 60;

            // The singular resource is used only for exactly 1, and a zero part adds nothing, so
            // 7200 yields just the plural hours text.
            if (day > 0)
            {
                if (day == 1)
                {
                    strTemp += string.Format(Resources.IDS_Day, day);
                }
                else
                {
                    strTemp += string.Format(Resources.IDS_Days, day);
                }
            }
            if (hour > 0)
            {
                // An empty result so far means this is the first part and needs no leading ", ".
                // This keeps separators only between emitted parts: 86405 gives the day text, then
                // ", " and the seconds text, with no hours or minutes.
                if (strTemp.Trim() == "")
                {
                    if (hour == 1)
                    {
                        strTemp += string.Format(Resources.IDS_Hour, hour);
                    }
                    else
                    {
                        strTemp += string.Format(Resources.IDS_Hours, hour);
                    }
                }
                else
                {
                    if (hour == 1)
                    {
                        strTemp += ", " + string.Format(Resources.IDS_Hour, hour);
                    }
                    else
                    {
                        strTemp += ", " + string.Format(Resources.IDS_Hours, hour);
                    }
                }
            }
            if (minute > 0)
            {
                if (strTemp.Trim() == "")
                {
                    if (minute == 1)
                    {
                        strTemp += string.Format(Resources.IDS_Minute, minute);
                    }
                    else
                    {
                        strTemp += string.Format(Resources.IDS_Minutes, minute);
                    }
                }
                else
                {
                    if (minute == 1)
                    {
                        strTemp = strTemp + ", " + string.Format(Resources.IDS_Minute, minute);
                    }
                    else
                    {
                        strTemp = strTemp + ", " + string.Format(Resources.IDS_Minutes, minute);
                    }
                }
            }
            if (second > 0)
            {
                if (strTemp.Trim() == "")
                {
                    if (second == 1)
                    {
                        strTemp += string.Format(Resources.IDS_Second, second);
                    }
                    else
                    {
                        strTemp += string.Format(Resources.IDS_Seconds, second);
                    }
                }
                else
                {
                    if (second == 1)
                    {
                        strTemp = strTemp + ", " + string.Format(Resources.IDS_Second, second);
                    }
                    else
                    {
                        strTemp = strTemp + ", " + string.Format(Resources.IDS_Seconds, second);
                    }
                }
            }
            // For any input of at least 1 some part is nonzero, so the text returned here is never
            // empty.
            return strTemp;
        }

        /// <summary>
        /// Only Shares and Services have names here; every other enum value yields an empty string.
        /// </summary>
        public static string SoftwareCategoryTypeToString(SystemInformationType HardCatType)
        {
            switch (HardCatType)
            {
                case SystemInformationType.Shares: return Resources.IDS_Shares;
                case SystemInformationType.Services: return Resources.IDS_Services;
            }
            return "";
        }

        /// <summary>
        /// Unknown status codes return an empty string instead of throwing.
        /// </summary>
        public static string GetServiceStatus(int nStatus)
        {
            switch (nStatus)
            {
                case SERVICE_STOPPED:
                    return Resources.IDS_SERVICE_STOPPED;
                case SERVICE_START_PENDING:
                    return Resources.IDS_SERVICE_START_PENDING;
                case SERVICE_STOP_PENDING:
                    return Resources.IDS_SERVICE_STOP_PENDING;
                case SERVICE_RUNNING:
                    return Resources.IDS_SERVICE_RUNNING;
                case SERVICE_CONTINUE_PENDING:
                    return Resources.IDS_SERVICE_CONTINUE_PENDING;
                case SERVICE_PAUSE_PENDING:
                    return Resources.IDS_SERVICE_PAUSE_PENDING;
                case SERVICE_PAUSED:
                    return Resources.IDS_SERVICE_PAUSED;
            }
            return "";
        }

        public static string GetStartUpType(int nStartUpType)
        {
            switch (nStartUpType)
            {
                case STARTUP_AUTOMATIC:
                    return Resources.IDS_STARTUP_AUTOMATIC;
                case STARTUP_MANUAL:
                    return Resources.IDS_STARTUP_MANUAL;
                case STARTUP_DISABLED:
                    return Resources.IDS_STARTUP_DISABLED;
            }
            return "";
        }
        #endregion

        #region Reused Methods
        /// <summary>
        /// Marginal-header handler attached by ExportItems. It draws the current date and time at
        /// the near edge, with the font size taken from the focused grid view's print row font. If
        /// the sender is not a link over a GridControl whose focused view is a GridView, a cast
        /// yields null. The resulting exception is caught and logged, so no brick is drawn.
        /// </summary>
        internal static void CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                GridView currGridView = ((sender as PrintableComponentLink).Component as GridControl).FocusedView as GridView;
                e.Graph.Font = new Font(global::Utils.PrintingUtils.GetAppropriateFontFamily(), currGridView.AppearancePrint.Row.Font.Size);
                // Zero width here, together with AutoWidth below, lets the brick size itself to
                // its text. The 5 is a vertical offset.
                RectangleF pageInfoBounds = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.DateTime,
                "", e.Graph.ForeColor, pageInfoBounds, BorderSide.None);
                brick.Alignment = BrickAlignment.Near;
                brick.AutoWidth = true;
            }
            catch (System.Exception ex)
            {
                // Only the message is logged; the stack trace is not kept.
                LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Marginal-footer counterpart of the header handler: draws "Page X of Y" in black at the
        /// far edge, with the same font sizing and error handling.
        /// </summary>
        internal static void CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                GridView currGridView = ((sender as PrintableComponentLink).Component as GridControl).FocusedView as GridView;
                e.Graph.Font = new Font(global::Utils.PrintingUtils.GetAppropriateFontFamily(), currGridView.AppearancePrint.Row.Font.Size);
                RectangleF pageInfoBounds = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal,
                "Page {0} of {1}", Color.Black, pageInfoBounds, BorderSide.None);
                brick.Alignment = BrickAlignment.Far;
                brick.AutoWidth = true;
            }
            catch (System.Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled. Otherwise it adds two logos and the
        /// header/footer layout, attaches the marginal handlers, builds the document and exports
        /// it. Any failure from loading images to opening the result is caught and logged.
        /// </summary>
        internal static void ExportItems(PrintableComponentLink printableComponentLink1)
        {
            GridView currGridView = (printableComponentLink1.Component as GridControl).FocusedView as GridView;

            SaveFileDialog fileex = new SaveFileDialog();
            fileex.Filter = Resources.IDS_ExportFilter;
            if (fileex.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Font pngFont = new System.Drawing.Font(global::Utils.PrintingUtils.GetAppropriateFontFamily(), currGridView.AppearancePrint.Row.Font.Size);
                    // The "[Image 0]" and "[Image 1]" placeholders below refer to images by their
                    // index in this collection, so the header logo must be added before the footer
                    // logo. The header logo sits in the third slot and the footer logo in the
                    // middle slot.
                    printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    printableComponentLink1.Images.Add(Image.FromFile(global::Utils.ProductDirectories.GetDataGraphicsFooterLogoFilePath()));
                    printableComponentLink1.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(
                        new string[] { "", "", "[Image 0]" }, pngFont, BrickAlignment.Near),
                        new PageFooterArea(new string[] { "", "[Image 1]", "" }, pngFont, BrickAlignment.Near));

                    printableComponentLink1.CreateMarginalHeaderArea +=
                        new DevExpress.XtraPrinting.CreateAreaEventHandler(CreateMarginalHeaderArea);
                    printableComponentLink1.CreateMarginalFooterArea +=
                        new DevExpress.XtraPrinting.CreateAreaEventHandler(CreateMarginalFooterArea);
                    // The document is built only after the handlers are attached, so the marginal
                    // areas appear in it. The HTML, MHT, XLS and XLSX branches export this build
                    // unchanged.
                    printableComponentLink1.CreateDocument();

                    // FilterIndex is the 1-based position of the chosen entry in IDS_ExportFilter,
                    // so the order of these cases must match the order of entries in that resource
                    // string.
                    switch (fileex.FilterIndex)
                    {
                        // The PDF branch changes the grid's print appearance and then builds the
                        // document again. These settings also stay on the view for later prints
                        // and exports.
                        case 1:
                            currGridView.AppearancePrint.Row.Options.UseFont = true;
                            currGridView.OptionsPrint.UsePrintStyles = true;
                            currGridView.AppearancePrint.Row.Font = pngFont;
                            printableComponentLink1.CreateDocument();
                            printableComponentLink1.PrintingSystem.ExportToPdf(fileex.FileName);
                            break;
                        case 2:
                            //HTML
                            DevExpress.XtraPrinting.HtmlExportOptions options = new DevExpress.XtraPrinting.HtmlExportOptions();
                            // UTF-8 output; SingleFile mode writes the whole document to one HTML
                            // file.
                            options.CharacterSet = "Unicode (UTF-8)";
                            options.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile;
                            options.Title = "";

                            printableComponentLink1.PrintingSystem.ExportToHtml(fileex.FileName, options);
                            break;
                        case 3:
                            // Same character set and single-file settings as the HTML branch,
                            // applied to MHT output.
                            DevExpress.XtraPrinting.MhtExportOptions optionsMTH = new DevExpress.XtraPrinting.MhtExportOptions();
                            optionsMTH.CharacterSet = "Unicode (UTF-8)";
                            optionsMTH.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFile;
                            optionsMTH.Title = "";

                            printableComponentLink1.PrintingSystem.ExportToMht(fileex.FileName, optionsMTH);
                            break;
                        case 4:
                            printableComponentLink1.PrintingSystem.ExportToXls(fileex.FileName);
                            break;
                        case 5:
                            printableComponentLink1.PrintingSystem.ExportToXlsx(fileex.FileName);
                            break;
                    }
                    // Opens the exported file with the shell's associated application. A failure
                    // here, such as no associated program, is caught and logged like the export
                    // errors.
                    Process.Start(fileex.FileName);
                }
                catch (System.Exception ex)
                {
                    LANDETROLog.LogError(ex.Message);
                }
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Checks run in order and the first match wins, so order decides overlapping names. A name
        /// containing both "2000" and " NT" gets 3, because the 2000 test comes first. Unmatched
        /// names give 0, and a null name throws in ToUpper, is caught and also gives 0.
        /// </summary>
        static internal int GetImageIndex(string strOS)
        {
            int imageIndex = 0;
            try
            {
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2003"))
                    imageIndex = 5;
                else if (strOS.ToUpper().Contains("WINDOWS XP"))
                    imageIndex = 4;
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2000"))
                    imageIndex = 3;
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" NT"))
                    imageIndex = 6;
                else if (strOS.ToUpper().Contains("WINDOWS ME"))
                    imageIndex = 2;
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("VISTA"))
                    imageIndex = 7;
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2008"))
                    imageIndex = 8;
                else if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" 7"))
                    imageIndex = 9;
            }
            catch (Exception ex)
            {
                // The method name is prefixed so the log entry shows where the failure came from.
                LANDETROLog.LogError("GetImageIndex<<" + ex.Message);
            }
            return imageIndex;
        }
    }
}
