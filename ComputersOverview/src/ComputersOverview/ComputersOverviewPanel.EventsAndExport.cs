/*
 * Turns the raw text of hidden grid columns into the values shown in the computers overview,
 * handles double clicks and the context menu on that grid, and exports what the grid shows to a
 * file. CustomUnboundColumnData reads each row's hidden columns and derives the visible language,
 * VM, server, credentials and OS values, using GetCredentialsState for credentials. A double click
 * or the Properties item reads the row's colID, parses it as a computer ID and passes it to the
 * computers tree. The Export menu asks for a file and format, then ExportDataToFile sets the
 * shared _printFont, logos and margin handlers on printableComponentLink1, builds the document and
 * writes it with the chosen exporter. The margin handlers read that same _printFont while the
 * document is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using FrameworkLib.Communication;
using FrameworkLib.Utils.Enums;

using NorveRio;

using CalvaTro;
using CalvaTro.UI;

using LsapiDotnet;

using Utils;
using static ComputersOverview.Utils;
using ManagedCoreOP.Utils;

namespace ComputersOverview
{
    /// <summary>
    /// Computers overview panel: Offers summary information for all the computers
    /// within the root node selection.
    /// Right-clicking on a computer node gives the option to view the computer's properties.
    /// </summary>
    public partial class ComputersOverviewPanel : EmptyPageControl
    {
        #region Private Enums

        /// <summary>
        /// Enum that confiures available states for the credentials property of each computer
        /// </summary>
        private enum CredentialsState : int
        {
            /// <summary>
            /// The numbers matter: the credentials unbound column is given the state cast to int,
            /// so -1 to 5 are the values that column holds, and NA covers empty, malformed or
            /// failing input.
            /// </summary>
            NA = -1,
            NotSet_Errors = 0,
            Set_Errors = 1,
            SetInherited_Errors = 2,
            NotSet_Valid = 3,
            Set_Valid = 4,
            SetInherited_Valid = 5            
        }

        #endregion

        #region Private Delegates

        /// <summary>
        /// Delegate uused to update gridview data in the conext of UI thread
        /// </summary>
        private delegate void UpdateGridDataDelegate();

        #endregion

        #region Private Methods

        /// <summary>
        /// Method used to interpret the credentials data of a computer into its credentials state
        /// </summary>
        private CredentialsState GetCredentialsState(string credentialsData)
        {
            // Any exception while parsing is logged and turned into NA, so callers always get a
            // state back.
            try
            {
                // Null or empty data means there is no credentials information, and NA is returned
                // without logging anything.
                if (string.IsNullOrEmpty(credentialsData))
                {
                    return CredentialsState.NA;
                }
                else
                {
                    // The data is expected as three fields split on CONST_VMDataSeparator: a
                    // count, an assignment value compared with CONST_CredentialsNotInheritedValue,
                    // and a flag compared with "0". For example, a first field of -1 leads to one
                    // of the NotSet states whatever the second field holds.
                    string[] parts = credentialsData.Split(Utils.CONST_VMDataSeparator);
                    
                    // Any other field count, such as two or four fields, is logged as invalid and
                    // yields NA.
                    if ((parts != null) && (parts.Length == 3))
                    {
                        // Any third field other than exactly "0" sets this flag, including an
                        // empty third field.
                        bool areCredentialsValid = (parts[2] != "0");
                        int credentialsCount;

                        // Int32.TryParse accepts a leading sign and surrounding whitespace, so "
                        // -1" still counts as not set. Any count other than -1, including 0, goes
                        // on to the assignment check.
                        if (Int32.TryParse(parts[0], out credentialsCount))
                        {
                            /*-----------------------------------------------
                            * logic: First we check the credentials set:
                            * -  if = -1 -> the credentials are not assigned
                            * -  if != -1  we check the credentials assignement
                            *       if the assignement is not the not-inherited value, then we can conclude the credentials are inherited 
                            *       otherwise we can conclude the credentials are specifically assigned to the current object
                            *-----------------------------------------------*/
                            if (credentialsCount == -1)
                            {
                                return areCredentialsValid ? CredentialsState.NotSet_Errors : CredentialsState.NotSet_Valid;
                            }
                            else
                            {
                                // The comparison is ordinal and case-sensitive, so a second field
                                // that differs from the constant only in case or padding is read
                                // as inherited.
                                if (parts[1] == Utils.CONST_CredentialsNotInheritedValue)
                                {
                                    return areCredentialsValid ? CredentialsState.Set_Errors : CredentialsState.Set_Valid;
                                }
                                else
                                {
                                    return areCredentialsValid ? CredentialsState.SetInherited_Errors : CredentialsState.SetInherited_Valid;
                                }
                            }
                        }
                        else
                        {
                            /*-----------------------------------------------
                            * if the first section is not a number consider the credentials not set
                            * -----------------------------------------------*/
                            LANDETROLog.LogWarning("Credentials field first section is not nummeric - considerring credentials not set");
                            return areCredentialsValid ? CredentialsState.NotSet_Errors : CredentialsState.NotSet_Valid;
                        }
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Credentials field value is invalid ");
                        return CredentialsState.NA;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the state falls back to NA, as it does
                // for malformed data.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return CredentialsState.NA;
            }
        }

        #endregion

        #region Control Events


        /// <summary>
        /// Handles the gridview unbound column data generation method
        /// </summary>
        private void dgvMainGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The grid raises this for each unbound cell it needs. Each visible column is filled
            // from the display text of its hidden twin in the same row, and columns not matched
            // here get no value from this handler.
            try
            {
                if (e.Column == colLanguage)
                {
                    // GetLanguageDisplayName converts the hidden language text into the text the
                    // column shows.
                    e.Value = GetLanguageDisplayName(dgvMainGridView.GetRowCellDisplayText(e.RowHandle, colLanguage_hidden));
                }
                else
                {
                    if (e.Column == colVM)
                    {
                        // VM data is split on the same separator that credentials data uses.
                        string vmInfoData = dgvMainGridView.GetRowCellDisplayText(e.RowHandle, colVM_hidden);

                        // An empty hidden value shows CONST_EmptyValueSign rather than yes or no.
                        if (string.IsNullOrEmpty(vmInfoData))
                        {
                            e.Value = Utils.CONST_EmptyValueSign;
                        }
                        else
                        {
                            string[] parts = vmInfoData.Split(Utils.CONST_VMDataSeparator);

                            if ((parts != null) && (parts.Length > 0))
                            {
                                // Only a first field of exactly "1" counts as yes. For example,
                                // "1" with a second field "X" shows IDS_YES followed by " (X)",
                                // "1" alone shows IDS_YES, and "0" or any other first field shows
                                // IDS_NO.
                                if (string.Equals(parts[0], "1"))
                                {
                                    if ((parts.Length > 1) && (!string.IsNullOrEmpty(parts[1])))
                                    {
                                        e.Value = string.Format("{0} ({1})", Properties.Resources.IDS_YES, parts[1]);
                                    }
                                    else
                                    {
                                        e.Value = Properties.Resources.IDS_YES;
                                    }
                                }
                                else
                                {
                                    e.Value = Properties.Resources.IDS_NO;
                                }
                            }
                            else
                            {
                                e.Value = Utils.CONST_EmptyValueSign;
                            }
                        }
                    }
                    else
                    {
                        if (e.Column == colServer)
                        {
                            // GetComputerServerState derives the server column's value from the
                            // hidden server text.
                            e.Value = GetComputerServerState(dgvMainGridView.GetRowCellDisplayText(e.RowHandle, colServer_hidden));
                        }
                        else
                        {
                            if (e.Column == colCredentials)
                            {
                                CredentialsState credentialsState = GetCredentialsState(dgvMainGridView.GetRowCellDisplayText(e.RowHandle, colCredentials_hidden));

                                // The column gets the enum's integer, from -1 to 5, rather than
                                // text, so renumbering CredentialsState changes what this column
                                // holds.
                                e.Value = (int)credentialsState;
                            }
                            else
                            {
                                if (e.Column == colOS)
                                {
                                    // The OS text is upper-cased first, so GetOSImageIndex gets
                                    // the same key whatever the casing in the data, and the value
                                    // stored is an image index, not text.
                                    e.Value = GetOSImageIndex(dgvMainGridView.GetRowCellDisplayText(e.RowHandle, colOS_hidden).ToUpper());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception doesn't reach the grid, and the failing cell is left without a
                // value from this handler.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        /// <summary>
        /// Handles the mouse left button click on the grid view.
        /// </summary>
        private void dgvMainGridView_Click(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// Handles the mouse double click on the grid view.
        /// </summary>
        private void dgvMainGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The event carries no position, so the current cursor position is mapped into
                // grid-control coordinates to find what was double-clicked.
                System.Drawing.Point srcPoint = dgvMainGridView.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = dgvMainGridView.CalcHitInfo(srcPoint);

                // Double clicks on headers, empty space or any other area outside a row do
                // nothing.
                if (info.InRow || info.InRowCell)
                {
                    int rowHandle = info.RowHandle;

                    LANDETROLog.LogInfo("getting computer ID stored in row with index:{0}", rowHandle);

                    // computer ID is the ID of the computer selected to by displayed
                    string computerID = dgvMainGridView.GetRowCellValue(rowHandle, colID).ToString();

                    LANDETROLog.LogInfo("computer ID retrieved:{0}.", computerID);
                    int selectedNodeId = 0;

                    // The value in colID must parse as an integer. If it doesn't, the double click
                    // only logs a warning and selects nothing, and a null cell value makes
                    // ToString throw into the catch below.
                    if (Int32.TryParse(computerID, out selectedNodeId))
                    {
                        LANDETROLog.LogInfo("Selecting in tree the computer with ID:{0}", selectedNodeId);

                        // The computer is selected in the computers tree through a one-item list
                        // of NodeToSelect entries of type Computer.
                        NodeToSelect nodeToSelect = new NodeToSelect(EntityType.Computer, selectedNodeId);
                        List<NodeToSelect> selectedIDs = new List<NodeToSelect>();
                        selectedIDs.Add(nodeToSelect);

                        SelectNodesEventArgs selectNodesEventArgs = new SelectNodesEventArgs(selectedIDs);
                        Framework.ComputersTree.ApplySelection(selectNodesEventArgs);

                        LANDETROLog.LogInfo("Focusing dashboard overview");

                        // A "Show" request with true goes to the module at
                        // Mod_Dashboard_Statistics.Path under this panel's ID, sent only after the
                        // tree selection has been applied.
                        Framework.SendRequest(this.ID, Mod_Dashboard_Statistics.Path, "Show", true, null);
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Failed to parse computerID:{0} into a valid integer value", computerID);
                    }

                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Handles the opening of the context menu of ubject list.
        /// </summary>
        private void cmnuComputersList_Opening(object sender, CancelEventArgs e)
        {
            // If reading the selection count throws, the error is logged and the menu item keeps
            // its previous Enabled state.
            try
            {
                // enable the properties context menu only if exactly one object is selected
                mniProperties.Enabled = (dgvMainGridView.SelectedRowsCount == 1);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Opens the properties of a selected computer through the computers tree, reading and
        /// parsing colID the same way the double-click handler does.
        /// </summary>
        private void mniProperties_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, the click is only logged as a warning.
                if (dgvMainGridView.SelectedRowsCount > 0)
                {
                    // GetSelectedRows returns row handles, and the first one is used. That is the
                    // only one when the Opening handler's single-selection rule enabled the item.
                    int rowHandle = dgvMainGridView.GetSelectedRows()[0];

                    LANDETROLog.LogInfo("getting computer ID stored in row with index:{0}", rowHandle);

                    // computer ID is the ID of the computer selected to by displayed
                    string computerID = dgvMainGridView.GetRowCellValue(rowHandle, colID).ToString();

                    LANDETROLog.LogInfo("computer ID retrieved:{0}.", computerID);
                    int selectedNodeId = 0;

                    // A colID value that isn't an integer opens nothing and is logged as a
                    // warning.
                    if (Int32.TryParse(computerID, out selectedNodeId))
                    {
                        this.Framework.ComputersTree.OpenComputerPoperties(selectedNodeId);
                    }
                    else
                    {
                        LANDETROLog.LogWarning("Failed to parse computerID:{0} into a valid integer value", computerID);
                    }
                }
                else
                {
                    LANDETROLog.LogWarning("Properties context menu was clicked though no row was selected");
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }


        #endregion

        #region Menu Action Events

        /// <summary>
        /// Runs the whole export: it builds the Save dialog filter from friendlyFileFormats,
        /// proposes a time-stamped file name, exports in the chosen format and offers to open the
        /// result.
        /// </summary>
        private void cmnuExport_Click(object sender, EventArgs e)
        {
            try
            {
                // 1. build the file format filter to be displayed in the Save dialog
                StringBuilder filterText = new StringBuilder();

                // Every entry except the last is followed by "|", so the filter has no trailing
                // separator. With one entry the loop is skipped and only that entry is used.
                for (int i = 0; i < friendlyFileFormats.Count - 1; i++)
                {
                    filterText.Append(friendlyFileFormats[i]);
                    filterText.Append("|");
                }

                filterText.Append(friendlyFileFormats[friendlyFileFormats.Count - 1]);

                // SaveFileDialog expects alternating description and pattern parts, so each
                // friendlyFileFormats entry has to be a complete description|pattern pair.
                saveDlg.Filter = filterText.ToString();

                // 2. set the file name
                saveDlg.FileName = string.Format("{0}_{1}", DateTime.Now.ToString("yyyy.MM.dd_hh.mm"), Properties.Resources.IDS_CompsOverview);

                // 3. run the save file dialog
                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is one-based, so the first filter maps to FileFormat value 0.
                    // This relies on friendlyFileFormats listing the formats in FileFormat order.
                    FileFormat fileFormat = (FileFormat)(saveDlg.FilterIndex - 1);
                    // The dialog adds the filter's extension only to a name without a dot, so it
                    // is added here unless the name already ends with it. Images are PNG files.
                    string extension = "." + (fileFormat == FileFormat.IMG ? "png" : fileFormat.ToString().ToLower());
                    // For example, with PDF chosen and the name "report", the file becomes
                    // "report.pdf", while "report.PDF" is kept as it is because the check ignores
                    // case.
                    string fileName = saveDlg.FileName.EndsWith(extension, StringComparison.OrdinalIgnoreCase) ? saveDlg.FileName : saveDlg.FileName + extension;

                    // Export errors are logged inside ExportDataToFile and passed on, so the
                    // prompt to open the file is only shown when the export succeeded.
                    ExportDataToFile(fileFormat, fileName);

                    // Display message box to user asking to open the file
                    MessageBoxResult answer = System.Windows.MessageBox.Show(Properties.Resources.IDS_Msg_OpenExportedFile, LsapiDotnet.BrandingLsapi.LoadBrandingString(27),
                        MessageBoxButton.YesNo, MessageBoxImage.Question);

                    if (answer == MessageBoxResult.Yes)
                    {
                        LANDETROLog.LogInfo("User selected to open the exported file: {0}", fileName);
                        
                        try
                        {
                            // If the file can't be opened, only a warning is logged, and the
                            // export itself remains done.
                            System.Diagnostics.Process.Start(fileName);
                        }
                        catch (Exception exFile)
                        {
                            LANDETROLog.LogWarning("Failed to open file: '{0}'. Error returned: {1}", fileName, exFile.Message);
                        }
                    }
                    else
                    {
                        // This logs the name chosen in the dialog.
                        LANDETROLog.LogInfo("User selected to not open the exported file: {0}", saveDlg.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches everything from the dialog through the export. After a failed export,
                // this is the second log entry for the same error, the first coming from
                // ExportDataToFile.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        #region PrintableComponentLink Events

        /// <summary>
        /// Raised while printableComponentLink1 builds its document, and draws the current date and
        /// time centered in the top margin. The rectangle has zero width, and AutoWidth lets the
        /// brick size itself to its text. It reads _printFont, so ExportDataToFile must set that
        /// field before CreateDocument runs.
        /// </summary>
        private void printableComponentLink1_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Specify the brick's location.
                RectangleF rect = new RectangleF(0, 5, 0, e.Graph.Font.Height);

                // Create and format a Page Info brick.
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.DateTime, "", e.Graph.ForeColor, rect, BorderSide.None);
                brick.Alignment = BrickAlignment.Center;
                brick.AutoWidth = true;
                brick.Font = _printFont;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Draws "page of total" in the bottom margin, aligned to the far side and formatted by
        /// IDS_PageFormat. It is always black, while the header uses the graph's fore color. Like
        /// the header handler, it depends on _printFont being set first.
        /// </summary>
        private void printableComponentLink1_CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // Specify the brick's location.
                RectangleF rect = new RectangleF(0, 5, 0, e.Graph.Font.Height);

                // Create and format a Page Info brick.
                PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, Properties.Resources.IDS_PageFormat, Color.Black, rect, BorderSide.None);
                brick.Alignment = BrickAlignment.Far;
                brick.AutoWidth = true;
                brick.Font = _printFont;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Method used to export the currently displayed data to the selected file
        /// </summary>
        private void ExportDataToFile(FileFormat fileFormat, string fileName)
        {
            try
            {
               // 1. Set the font appropriate for the language
                LANDETROLog.LogInfo("Setting gridview appropriate font family");
                // The new font keeps the print row font size and only swaps in the family that
                // PrintingUtils picks. It is stored in _printFont so the grid rows and both margin
                // handlers print with the same font.
                _printFont = new Font(PrintingUtils.GetAppropriateFontFamily(), dgvMainGridView.AppearancePrint.Row.Font.Size);
                dgvMainGridView.AppearancePrint.Row.Font = _printFont; 

                // 2. Set the logos
                LANDETROLog.LogInfo("Setting logos");
                // The images are cleared first so that the header logo becomes index 0 and the
                // footer logo index 1, which the "[Image 0]" and "[Image 1]" placeholders below
                // refer to. A missing logo file makes Image.FromFile throw and the export fail.
                printableComponentLink1.Images.Clear();
                printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsFooterLogoFilePath()));
                // Each area takes three strings for its left, center and right parts, so the
                // header logo sits on the right and the footer logo in the center.
                printableComponentLink1.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", "", "[Image 0]" },                _printFont, BrickAlignment.Center),
                                                                                new PageFooterArea(new string[] { "", "[Image 1]", ""  },               _printFont, BrickAlignment.Center));

                // 3. Set the date and the pages numbers.
                LANDETROLog.LogInfo("Setting date and page numbers");
                // These handlers have to be attached before CreateDocument, which raises them
                // while it builds the pages.
                printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(printableComponentLink1_CreateMarginalHeaderArea);
                printableComponentLink1.CreateMarginalFooterArea += new CreateAreaEventHandler(printableComponentLink1_CreateMarginalFooterArea);

                // Builds the pages from the grid using the font, logos and margin handlers set
                // above, and every exporter below writes from this built document.
                printableComponentLink1.CreateDocument();

                // set the orientation to Landscape                
                printableComponentLink1.Landscape = true;
                printableComponentLink1.PrintingSystem.PageSettings.Landscape = true;

                // 4. Build export to file format
                LANDETROLog.LogInfo("Setting file format");
                // A FileFormat value not listed here falls through the switch, writes no file and
                // throws nothing.
                switch (fileFormat)
                {
                    case FileFormat.PDF:
                        {
                            LANDETROLog.LogInfo("Exporting to PDF...");
                            printableComponentLink1.PrintingSystem.ExportToPdf(fileName);
                            break;
                        }
                    case FileFormat.HTML:
                        {
                            LANDETROLog.LogInfo("Exporting to HTML...");
                            // HTML and MHT use the same settings: UTF-8 text, one single file
                            // rather than one per page, and IDS_CompsOverview as the document
                            // title.
                            HtmlExportOptions htmlExportOptions = new HtmlExportOptions();
                            htmlExportOptions.CharacterSet = "Unicode (UTF-8)";
                            htmlExportOptions.ExportMode = HtmlExportMode.SingleFile;
                            htmlExportOptions.Title = Properties.Resources.IDS_CompsOverview;

                            printableComponentLink1.PrintingSystem.ExportToHtml(fileName, htmlExportOptions); 
                            break;
                        }
                    case FileFormat.MHT:
                        {
                            LANDETROLog.LogInfo("Exporting to MHT...");
                            MhtExportOptions mhtExportOptions = new MhtExportOptions();
                            mhtExportOptions.CharacterSet = "Unicode (UTF-8)";
                            mhtExportOptions.ExportMode = HtmlExportMode.SingleFile;
                            mhtExportOptions.Title = Properties.Resources.IDS_CompsOverview;

                            printableComponentLink1.PrintingSystem.ExportToMht(fileName, mhtExportOptions);
                            break;
                        }
                    case FileFormat.XLS:
                        {
                            LANDETROLog.LogInfo("Exporting to XLS...");
                            printableComponentLink1.PrintingSystem.ExportToXls(fileName);
                            break;
                        }
                    case FileFormat.XLSX:
                        {
                            LANDETROLog.LogInfo("Exporting to XLSX...");
                            printableComponentLink1.PrintingSystem.ExportToXlsx(fileName);
                            break;
                        }
                    case FileFormat.RTF:
                        {
                            LANDETROLog.LogInfo("Exporting to RTF...");
                            printableComponentLink1.PrintingSystem.ExportToRtf(fileName);
                            break;
                        }
                    case FileFormat.IMG:
                        {
                            LANDETROLog.LogInfo("Exporting to IMG...");
                            // The caller gives this choice a .png extension, and the file is
                            // written with ExportToImage.
                            printableComponentLink1.PrintingSystem.ExportToImage(fileName);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                // A bare throw passes the same exception on with its stack trace, so the caller's
                // catch runs and the open-file prompt is skipped.
                throw;
            }
        }


    }


}
