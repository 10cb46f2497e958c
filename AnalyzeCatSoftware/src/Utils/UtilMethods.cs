/*
 * Static helpers for WinForms screens: they fill and clear two-column TableLayoutPanel detail
 * grids, suspend or resume layout across a whole control tree, turn threat codes, action codes and
 * OS strings into resource text or icon indices, read database values, and export a DevExpress
 * grid. Exporting starts in ExportItems. It asks for a file, attaches two logos, hooks the two
 * marginal-area handlers onto the link, builds the document, writes the chosen format and opens
 * the file. Errors in the export, in the marginal areas and in the icon lookup are logged rather
 * than thrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using NorveRio;
using System.Drawing;
using AnalyzeCatSoftware.Properties;
using System.Diagnostics;
using Utils;

namespace AnalyzeCatSoftware.Utils
{
    static class UtilMethods
    {
        /// <summary>
        /// Appends one row to the panel, with a bold name label in column 0 and a value label in
        /// column 1, and returns the value label so the caller can change its text later.
        /// </summary>
        public static Label AddTableRow(string FieldName, string FieldValue, TableLayoutPanel tableLayoutPanelDetails)
        {
            // The post-increment gives the old count as the new row's index: with RowCount 3, the
            // labels go into row 3 and RowCount becomes 4.
            int rowIndex = tableLayoutPanelDetails.RowCount++;
            // Every added row gets a fixed height of 20 pixels instead of sizing to its labels.
            RowStyle rowStyle = new RowStyle(SizeType.Absolute, 20F);

            tableLayoutPanelDetails.RowStyles.Add(rowStyle);

            Label lblFieldName = new Label();
            { lblFieldName.AutoSize = true; lblFieldName.Font = new Font(lblFieldName.Font, FontStyle.Bold); lblFieldName.Text = FieldName; lblFieldName.Margin = new Padding(3, 3, 3, 3); };

            tableLayoutPanelDetails.Controls.Add(lblFieldName, 0, rowIndex);

            Label lblFieldValue = new Label();
            { lblFieldValue.AutoSize = true; lblFieldValue.Text = FieldValue; lblFieldValue.Margin = new Padding(3, 3, 3, 3); };

            tableLayoutPanelDetails.Controls.Add(lblFieldValue, 1, rowIndex);

            return lblFieldValue;
        }

        /// <summary>
        /// Trims a details panel back towards its fixed top part by removing the controls after
        /// index nFrom and the row styles after the first two, then sets RowCount to match.
        /// </summary>
        public static void RemoveAdditionalRows(TableLayoutPanel tableLayoutPanelDetails, int nFrom)
        {
            // Walking backwards keeps the remaining indices valid while removing. Controls 0
            // through nFrom stay, so nFrom 3 keeps four controls.
            for (int i = tableLayoutPanelDetails.Controls.Count - 1; i > nFrom; i--)
            {
                tableLayoutPanelDetails.Controls.RemoveAt(i);
            }
            // This loop does not use nFrom: it always keeps row styles 0 and 1.
            for (int i = tableLayoutPanelDetails.RowStyles.Count - 1; i > 1; i--)
            {
                tableLayoutPanelDetails.RowStyles.RemoveAt(i);
            }

            tableLayoutPanelDetails.RowCount = tableLayoutPanelDetails.RowStyles.Count;
        }

        /// <summary>
        /// Empties the panel of every control and row style. RowCount then becomes 0, so the next
        /// AddTableRow writes to row 0.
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
        /// Maps a threat type to its resource text. Any value without a case here, including values
        /// cast from other numbers, gives the N/A text.
        /// </summary>
        public static string GetThreatType(AntivirusThreadType nThreatType)
        {
            string strResult = Resources.IDS_NA;

            switch (nThreatType)
            {
                case AntivirusThreadType.Adware: { strResult = Resources.IDS_Adware; break; }
                case AntivirusThreadType.Cookie: { strResult = Resources.IDS_Cookie; break; }
                case AntivirusThreadType.Malware: { strResult = Resources.IDS_Malware; break; }
                case AntivirusThreadType.Spyware: { strResult = Resources.IDS_Spyware; break; }
                case AntivirusThreadType.Suspicious: { strResult = Resources.IDS_Suspicious; break; }
                case AntivirusThreadType.Trojan: { strResult = Resources.IDS_Trojan; break; }
                case AntivirusThreadType.Unknown: { strResult = Resources.IDS_Unknown; break; }
                case AntivirusThreadType.Virus: { strResult = Resources.IDS_Virus; break; }
            }

            return strResult;
        }
        /// <summary>
        /// Maps action codes 0 to 4 to their resource texts; every other code, negatives included,
        /// gives the N/A text.
        /// </summary>
        public static string GetThreatActionType(int nActionTaken)
        {
            string strResult = Resources.IDS_NA;

            switch (nActionTaken)
            {
                case 0: { strResult = Resources.IDS_ActionTaken0; break; }
                case 1: { strResult = Resources.IDS_ActionTaken1; break; }
                case 2: { strResult = Resources.IDS_ActionTaken2; break; }             
                case 3: { strResult = Resources.IDS_ActionTaken3; break; }
                case 4: { strResult = Resources.IDS_ActionTaken4; break; }
            }

            return strResult;
        }
        /// <summary>
        /// Returns the input unchanged; no lookup or translation happens.
        /// </summary>
        public static string GetBackupClientScheduleDestType(string DatabaseType)
        {
            return DatabaseType;
        }

        /// <summary>
        /// Suspends layout depth-first, children before their parent, over the whole tree.
        /// Exceptions from SuspendLayout are ignored, so one failing control does not stop the
        /// walk. Pair each call with ResumeLayoutAllControls on the same root.
        /// </summary>
        public static void SuspendLayoutAllControls(Control Parent)
        {
            if (Parent.Controls.Count > 0)
            {
                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    SuspendLayoutAllControls(Parent.Controls[i]);
                }
            }

            try
            {
                Parent.SuspendLayout();
            }
            catch
            { }
        }
        /// <summary>
        /// Mirrors SuspendLayoutAllControls: it resumes children before their parent and ignores
        /// exceptions from ResumeLayout.
        /// </summary>
        public static void ResumeLayoutAllControls(Control Parent)
        {
            if (Parent.Controls.Count > 0)
            {
                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    ResumeLayoutAllControls(Parent.Controls[i]);
                }
            }
            try
            {
                Parent.ResumeLayout();
            }
            catch
            {  }
        }

        /// <summary>
        /// Doubles each single quote, the way a quote is written inside a SQL string literal: it's
        /// becomes it''s. A null value throws.
        /// </summary>
        public static string Deque(this string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// A database value as T; DBNull gives T's default.
        /// </summary>
        public static T DBNullCheck<T>(this object value)
        {
            // A value of another type throws InvalidCastException. A null reference becomes null
            // for reference types, but throws when T is a value type.
            return value == DBNull.Value ? default(T) : (T)value;
        }

        #region export to PDF,XLS
        /// <summary>
        /// Handler for the link's marginal header. It draws the current date and time, centred, in
        /// the grid's print row font size. It assumes the sender is a PrintableComponentLink around
        /// a GridControl; any failure is logged.
        /// </summary>
        internal static void CreateMarginalHeaderArea(Object sender, CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                // The width is 0 because AutoWidth below sizes the brick to its text; the height
                // is one line of the chosen font.
                RectangleF pageInfoRect = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                PageInfoBrick leftBrick = e.Graph.DrawPageInfo(PageInfo.DateTime, String.Empty, e.Graph.ForeColor, pageInfoRect, BorderSide.None);
                leftBrick.Alignment = BrickAlignment.Center;
                leftBrick.AutoWidth = true;
            }
            catch (Exception exc)
            { GFILog.LogError(exc.Message); }
        }

        /// <summary>
        /// Footer counterpart of the header handler. It draws "Page X of Y" in black, aligned to
        /// the far (right) side.
        /// </summary>
        internal static void CreateMarginalFooterArea(Object sender, CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = ((sender as PrintableComponentLink).Component as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                e.Graph.Font = new Font(PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                RectangleF pageInfoRect = new RectangleF(0, 5, 0, e.Graph.Font.Height);
                PageInfoBrick rightBrick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0} of {1}", Color.Black, pageInfoRect, BorderSide.None);
                rightBrick.Alignment = BrickAlignment.Far;
                rightBrick.AutoWidth = true;
            }
            catch (Exception exc)
            { GFILog.LogError(exc.Message); }
        }

        /// <summary>
        /// Runs the whole export for a grid link. Cancelling the dialog does nothing; any error
        /// after the file is chosen is logged, and the file is not opened.
        /// </summary>
        internal static void ExportItems(PrintableComponentLink printableComponentLink1)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (printableComponentLink1.Component as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            SaveFileDialog savedlg = new SaveFileDialog();
            savedlg.Filter = Resources.IDS_ExportFilter;
            if (savedlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Font font = new Font(PrintingUtils.GetAppropriateFontFamily(), view.AppearancePrint.Row.Font.Size);
                    // The add order matters: the header logo is image 0 and the footer logo is
                    // image 1, matching the [Image n] placeholders below.
                    printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsHeaderLogoFilePath()));
                    printableComponentLink1.Images.Add(Image.FromFile(ProductDirectories.GetDataGraphicsFooterLogoFilePath()));
                    // Header and footer areas each take three strings for the left, centre and
                    // right slots. The header logo is placed in the right slot and the footer logo
                    // in the centre.
                    printableComponentLink1.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", "", @"[Image 0]" }, font, BrickAlignment.Center), new PageFooterArea(new string[] { @"", @"[Image 1]", "" }, font, BrickAlignment.Center));

                    // The handlers are attached before CreateDocument so that they run while the
                    // document is built.
                    printableComponentLink1.CreateMarginalFooterArea += new CreateAreaEventHandler(CreateMarginalFooterArea);
                    printableComponentLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(CreateMarginalHeaderArea);
                    
                    printableComponentLink1.CreateDocument();

                    // FilterIndex is 1-based. Indices 1 to 5 map to PDF, HTML, MHT, XLS and XLSX,
                    // so the entries in the export filter resource must stay in that order.
                    switch (savedlg.FilterIndex)
                    {
                        // PDF alone switches the grid to the print row font and then rebuilds the
                        // document, so the export uses that font.
                        case 1: { view.AppearancePrint.Row.Options.UseFont = true; view.OptionsPrint.UsePrintStyles = true; view.AppearancePrint.Row.Font = font; printableComponentLink1.CreateDocument(); printableComponentLink1.PrintingSystem.ExportToPdf(savedlg.FileName); break; }
                        case 2: { HtmlExportOptions htmlOptions = new HtmlExportOptions(); htmlOptions.CharacterSet = "Unicode (UTF-8)"; htmlOptions.ExportMode = HtmlExportMode.SingleFile; htmlOptions.Title = ""; printableComponentLink1.PrintingSystem.ExportToHtml(savedlg.FileName, htmlOptions); break; }
                        case 3: { MhtExportOptions mhtOptions = new MhtExportOptions(); mhtOptions.CharacterSet = "Unicode (UTF-8)"; mhtOptions.ExportMode = HtmlExportMode.SingleFile; mhtOptions.Title = ""; printableComponentLink1.PrintingSystem.ExportToMht(savedlg.FileName, mhtOptions); break; }
                        case 4: { printableComponentLink1.PrintingSystem.ExportToXls(savedlg.FileName); break; }
                        case 5: { printableComponentLink1.PrintingSystem.ExportToXlsx(savedlg.FileName); break; }
                    }


                    // Opens the saved file with the program the system associates with its
                    // extension.
                    Process.Start(savedlg.FileName);
                }
                catch (Exception err)
                {
                    GFILog.LogError(err.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Maps an OS description to an icon index. ToUpper makes the checks case-insensitive. For
        /// example, "Microsoft Windows XP Professional" gives 4 and "Windows Server 2003" gives 5.
        /// </summary>
        internal static int GetImageIndex(string strOS)
        {
            try
            {
                // The first match wins, so the order of these checks decides the icon. A string
                // naming both "Windows" and " NT" returns 6 before the Vista, 2008 and " 7" checks
                // are reached. A null strOS throws, gets logged, and falls through to 0.
                if( strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2003") )
                {
                    return 5;
                }

                if( strOS.ToUpper().Contains("WINDOWS XP")  )
                {
                    return 4;
                }

                if( strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2000") )
                {
                    return 3;
                }

                if    ( strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" NT") )
                {
                    return 6;
                }

                if    ( strOS.ToUpper().Contains("WINDOWS ME")  )
                {
                    return 2;
                }

                if    ( strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("VISTA") )
                {
                    return 7;
                }

                if    ( strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains("2008") )
                {
                    return 8;
                }

                if    ( strOS.ToUpper().Contains("WINDOWS") && strOS.ToUpper().Contains(" 7") )
                {
                    return 9;
                }
            }
            catch (Exception err)
            {
                GFILog.LogError("GetImageIndex<<" + err.Message);
            }
            // Reached when no check matches or when an exception was logged.
            return 0;
        }
    }
}
