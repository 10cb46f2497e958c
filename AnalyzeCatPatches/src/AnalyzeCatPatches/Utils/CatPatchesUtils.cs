using System;
using System.Windows.Forms;
using System.Drawing;
using NorveRio;
using AnalyzeCatPatches.Properties;
using LsapiDotnet;
using Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace AnalyzeCatPatches.Utils
{
    /// <summary>
    /// Conversions and export helpers shared by the patch views. Most methods catch and log
    /// exceptions and return a fallback value instead of throwing.
    /// </summary>
    static class CatPatchesUtils
    {
        /// <summary>
        /// Convert patch category type enum into string
        /// </summary>
        /// <param name="patchCatType"> PatchTypeCategory type enum to convert </param>
        /// <returns> The converted string </returns>
        public static string PatchCategoryTypeToString(PatchCategoryType patchCatType)
        {
            switch (patchCatType)
            {                                      
                case PatchCategoryType.MissingPatches:
                    return Resources.MissingPatch;
                case PatchCategoryType.MissingServicePacks:
                    return Resources.MissingServicePack;
                case PatchCategoryType.InstalledPatches:                    
                    return Resources.InstalledPatch;
                case PatchCategoryType.InstalledServicePacks:
                    return Resources.InstalledServicePack;
                default:
                    // Undefined and any other category give an empty string.
                    return "";
            }
        }

        /// <summary>
        /// Convert of the string type in database table into enum type.
        /// </summary>
        /// <param name="severityString"></param>
        /// <returns></returns>
        public static PatchSeverity ConvertStringToPatchSeverity(string severityString)
        {
            switch (severityString)
            {
                // An empty severity string counts as Critical. Matching is case-sensitive, so
                // "critical" gives NA, and so does null.
                case "":
                case "Critical":
                    return PatchSeverity.Critical;                                        
                case "Important":
                    return PatchSeverity.Important;                    
                case "Moderate":
                    return PatchSeverity.Moderate;                    
                case "Low":
                    return PatchSeverity.Low;                    
                default:                    
                    return PatchSeverity.NA;
            }                   
        }

        /// <summary>
        /// Convert the <see cref="PatchSeverity"/> to human-readable string localized.
        /// </summary>
        /// <param name="severity"></param>
        public static string ConvertPatchSeverityToString(PatchSeverity severity)
        {
            switch (severity)
            { 
                    case PatchSeverity.Critical:                                       
                        return Resources.IDS_SeverityCritical;                                        
                    case PatchSeverity.Important:
                        return Resources.IDS_SeverityImportant;                
                    case PatchSeverity.Moderate:
                        return Resources.IDS_SeverityModerate;                    
                    case PatchSeverity.Low:
                        return Resources.IDS_SeverityLow;                    
                    default:                                   
                        // NA and any unlisted value show the localized NA text.
                        return Resources.NA;
            }
        }

        /// <summary>
        /// Converts a date string in YYYY-MM-DD format to type DateTime. If the string can't be parsed, returns DateTime.MinValue.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime ConvertStringDateToDateTime(string date)
        {
            // DateTime.MinValue is returned for null or empty input and for fewer than three
            // parts. It is also returned when a part is not a number or is out of range; that case
            // throws inside and is logged. A fourth part and beyond is ignored.
            DateTime dateTime = DateTime.MinValue;
            try
            {
                if (!string.IsNullOrEmpty(date))
                {
                    string[] split = date.Split('-');
                    if (split.Length >= 3)
                    {
                        dateTime = new DateTime(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]),
                                                Convert.ToInt32(split[2]));
                    }
                }
            }
            catch (Exception e)
            {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
            }
            return dateTime;
        }

       /// <summary>
       /// Returns null for a null patch (the exception is logged), for categories other than
       /// installed or missing, and for a missing patch whose severity is NA.
       /// </summary>
       public static Bitmap GetBitmapForPatch(IPatch patch)
       {
           try
           {
               switch (patch.ParentCategory)
               {
                   case PatchCategoryType.InstalledPatches:
                   case PatchCategoryType.InstalledServicePacks:
                       return Resources.InstalledUpdates32x32;                       
                   case PatchCategoryType.MissingPatches:
                   case PatchCategoryType.MissingServicePacks:
                       switch (patch.Severity)
                       {
                           case PatchSeverity.Critical:
                           case PatchSeverity.Important:
                               return Resources.Patch_Severity_Red_32x32;                               
                           case PatchSeverity.Moderate:
                               return Resources.Patch_Severity_Orange_32x32;                               
                           case PatchSeverity.Low:
                               return Resources.Patch_Severity_Yellow_32x32;                               
                       }
                       break;
               }
           }
           catch (Exception e)
           {
                LANDETROLog.LogError("Exception caught: {0}", e.Message);
           }
           return null;
       }

        /// <summary>
        /// Method to do the work of Hiding NA value controls.
        /// </summary>
        /// <param name="condition">The value of the label to check if it is NA or not.</param>
        /// <param name="field">The field label control. Eg: Label_BulletinID</param>
        /// <param name="value">The value label control where the field label control 
        /// will be populated with Eg: Label_BulletinID_Value.</param>
        public static void HideNAControls(bool condition, Control field, Control value)
        {   
            // true hides both the caption and the value control; false shows both.
            value.Visible = field.Visible = !condition;
        }

        /// <summary>
        /// Gets the current language of the computer.
        /// </summary>
        /// <returns>Language used by the computer.</returns>
        public static string GetLanguage()
        {
            // Any other branding value, including an empty one, falls back to "en".
            switch (BrandingLsapi.LoadBrandingString(26))
            {             
                case "1031":
                    return "de";
                case "1040":
                    return "it";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// Gets the severity text of a given string and translates it into the current language.
        /// </summary>
        /// <param name="severityString">The string followed by the "getSeverityText" column.</param>
        /// <returns>The severity of the patch translated into the current language.</returns>
        public static string GetSeverityText(string severityString)
        {
            // Unlike ConvertPatchSeverityToString, unknown input gives "" rather than the NA text.
            // Unlike ConvertStringToPatchSeverity, "" is not treated as Critical.
            switch (severityString)
            {
                case "Critical":
                    return Resources.IDS_SeverityCritical;
                case "Important":
                    return Resources.IDS_SeverityImportant;
                case "Moderate":
                    return Resources.IDS_SeverityModerate;
                case "Low":
                    return Resources.IDS_SeverityLow;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Converts a string into a datetime object.
        /// </summary>
        /// <param name="PatchDate">The date provided by Core in YYYY-MM-DD format as a string.</param>
        /// <returns>Returns a DateTime object parsed from the date.</returns>
        public static DateTime GetDateTimeFromString(string PatchDate)
        {
            // This fallback differs from ConvertStringDateToDateTime, which returns
            // DateTime.MinValue. Code that tests for an unparsed date must check the value
            // matching the parser it used.
            DateTime dt = new DateTime(1899, 12, 30);
            try
            {
                if (!String.IsNullOrEmpty(PatchDate))
                {
                    String[] splitDate = PatchDate.Split('-');
                    // Fewer than three parts throw IndexOutOfRangeException, which is caught and
                    // logged, so the fallback date is returned.
                    dt = new DateTime(Convert.ToInt32(splitDate[0]),
                        Convert.ToInt32(splitDate[1]), Convert.ToInt32(splitDate[2]));
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
            return dt;
        }


        #region Printing
        /// <summary>
        /// Creates the top header of the page (aka the marginal header). 
        /// This is called when the document is being processed.
        /// </summary>
        /// <param name="sender">The object calling this method.</param>
        /// <param name="e">The arguments to the page.</param>
        internal static void CreateMarginalHeaderArea(Object sender, CreateAreaEventArgs e)
        {
            try
            {
                // sender must be a PrintableComponentLink whose Component is a GridControl focused
                // on a GridView. Otherwise the cast chain throws, the error is logged and no
                // header is drawn.
                GridView view = (((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView as GridView);
                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                // A zero width together with AutoWidth lets the brick size itself to its text. It
                // sits 5 units below the top of the area.
                RectangleF r = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                // PageInfo.DateTime prints the date and time at which the document is built.
                PageInfoBrick info = e.Graph.DrawPageInfo(PageInfo.DateTime, String.Empty, e.Graph.ForeColor, r, BorderSide.None);
                info.Alignment = BrickAlignment.Center;
                info.AutoWidth = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
            return;
        }

        /// <summary>
        /// This is called when the document is being processed.
        /// This method creates the marginal footer area at the bottom of the page.
        /// </summary>
        /// <param name="sender">The object calling this method.</param>
        /// <param name="e">The arguments to the page.</param>
        internal static void CreateMarginalFooterArea(Object sender, CreateAreaEventArgs e)
        {
            try
            {

                GridView view = (((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView 
                    as GridView);
                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                RectangleF r = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                // {0} is the current page and {1} the total, giving e.g. "Page 2 of 7".
                PageInfoBrick info = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0} of {1}", Color.Black, r, BorderSide.None);
                info.Alignment = BrickAlignment.Far;
                info.AutoWidth = true;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError(ex.Message);
            }
            return;
        }

        /// <summary>
        /// This is used to export the contents of the listview
        /// </summary>
        /// <param name="printableComponentLink1"></param>
        internal static void ExportItems(PrintableComponentLink printableComponentLink1)
        {
            // This runs before the try. If Component is not a GridControl, the exception reaches
            // the caller before any dialog opens.
            GridView view = (printableComponentLink1.Component as DevExpress.XtraGrid.GridControl).FocusedView as GridView;

            // Open a SaveFileDialog and get the filename.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = Resources.IDS_ExportFilter;

            DialogResult result = saveFileDialog1.ShowDialog();
                        
            if (result == DialogResult.OK)
            {
                try
                {
                    // Change the text font size to match column stylings per client request.
                    Font fnt = new Font(PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                          
                    // Add the images to the formatting.
                    printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    // Added second, so it is "[Image 1]", the footer's centre cell, while the
                    // header logo added just above is "[Image 0]". A missing file throws, and the
                    // catch then skips the whole export.
                    printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsFooterLogoFilePath()));

                    // Add the header and footer formatting before generating the document.
                    printableComponentLink1.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", "", "[Image 0]" }, fnt, BrickAlignment.Center),
                        new PageFooterArea(new string[] { "", "[Image 1]", "" }, fnt, BrickAlignment.Center));
                    // These must be attached before CreateDocument, which raises the events while
                    // it builds the pages.
                    printableComponentLink1.CreateMarginalHeaderArea += CreateMarginalHeaderArea;
                    printableComponentLink1.CreateMarginalFooterArea += CreateMarginalFooterArea;
                    

                    // Create the document to be exported.
                    printableComponentLink1.CreateDocument();
                                        
                                                               
                    // FilterIndex is 1-based and follows the order of entries in
                    // Resources.IDS_ExportFilter: 1 PDF, 2 HTML, 3 MHT, 4 XLS, 5 XLSX. Reordering
                    // that resource requires reordering these cases.
                    switch (saveFileDialog1.FilterIndex)
                    {
                        case 1:
                            // Export to pdf
                            view.AppearancePrint.Row.Options.UseFont = true;
                            view.OptionsPrint.UsePrintStyles = true;
                            view.AppearancePrint.Row.Font = fnt;
                            printableComponentLink1.CreateDocument();
                            printableComponentLink1.PrintingSystem.ExportToPdf(saveFileDialog1.FileName);                            
                            break;
                        case 2:
                            // Export to html
                            HtmlExportOptions options = new HtmlExportOptions();
                            options.CharacterSet = "Unicode (UTF-8)";
                            // SingleFile writes the whole document as one page instead of one page
                            // per printed page.
                            options.ExportMode = HtmlExportMode.SingleFile;
                            options.Title = "";

                            printableComponentLink1.PrintingSystem.ExportToHtml(saveFileDialog1.FileName, options);                            
                            break;
                        case 3:
                            // Export to mht
                            MhtExportOptions mhtOptions = new MhtExportOptions();
                            // Same settings as the HTML case, but the output is a single MHT
                            // archive.
                            mhtOptions.CharacterSet = "Unicode (UTF-8)";
                            mhtOptions.ExportMode = HtmlExportMode.SingleFile;
                            mhtOptions.Title = "";

                            printableComponentLink1.PrintingSystem.ExportToMht(saveFileDialog1.FileName, mhtOptions);                                                        
                            break;
                        case 4:
                            // Export to xls
                            printableComponentLink1.PrintingSystem.ExportToXls(saveFileDialog1.FileName);
                            break;
                        case 5:
                            // Export to xlsx
                            printableComponentLink1.PrintingSystem.ExportToXlsx(saveFileDialog1.FileName);
                            break;
                        default:
                            break;
                    }

                    // The last step is to open the file with the default application.
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);                    
                }
                catch (Exception ex)
                {
                    // This also catches failures from Process.Start, e.g. when no application is
                    // registered for the chosen extension.
                    LANDETROLog.LogError(ex.Message);
                }
            }            
        }
        #endregion
        #region Image Stuff

        /// <summary>
        /// Gets the image index to be shown for the corresponding operating system.
        /// </summary>
        /// <param name="strOS">Operating system to be queried.</param>
        /// <returns>The int id of the image.</returns>
        internal static int GetImageIndex(string strOS)
        {
            // Tests run in order and the first substring match wins, so reordering them changes
            // the result for strings that match several. " NT" and " 7" match anywhere in the text,
            // but only after a space. A null strOS throws here, is logged, and gives 0, the same
            // as an unmatched string.
            try
            {
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2003"))
                    return 5;
                if (strOS.ToUpper().Contains("WINDOWS XP"))
                    return 4;
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2000"))
                    return 3;
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" NT"))
                    return 6;
                if (strOS.ToUpper().Contains("WINDOWS ME"))
                    return 2;
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("VISTA"))
                    return 7;
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2008"))
                    return 8;
                if (strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" 7"))
                    return 9;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("GetImageIndex<<" + ex.Message);
            }

            //0-DESKTOP
            return 0;
        }
        #endregion
    }
}
