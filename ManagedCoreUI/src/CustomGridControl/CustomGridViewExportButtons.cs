/*
 * Draws HTML, PDF and XLS export icons into a GridView's group panel and sends mouse and tooltip
 * events over them to xtraGridExportMethods. The constructor loads the three bitmaps from the
 * branded graphics folder, puts a new tooltip controller on the grid control, and builds a
 * printing system whose printable link is bound to that grid control. The group-panel draw handler
 * writes the three icon rectangles by ref. The mouse-move, mouse-up and tooltip handlers read
 * those rectangles for hit-testing, so they only match the icons after a paint has run. Each
 * handler logs exceptions instead of rethrowing them, and Dispose frees the bitmaps.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Branding;

namespace ManagedCoreUI.CustomGridControl
{
    public class CustomGridViewExportButtons : IDisposable
    {
        /// <summary>
        /// The logger is keyed to the declaring type, so entries from every instance share one
        /// category.
        /// </summary>
        private readonly static Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private GridView gridView;
        private PrintableComponentLink printableComponentLink;
        private PrintingSystem printingSystemListItems;
        private ToolTipController gridExportToolTip;
        private Bitmap exportHtmlImage;
        private Bitmap exportPdfImage;
        private Bitmap exportXlsImage;
        /// <summary>
        /// These stay empty rectangles until the first group-panel draw fills them.
        /// </summary>
        private Rectangle rPdfImage;
        private Rectangle rXlsImage;
        private Rectangle rHtmlImage;
        /// <summary>
        /// Stays null until xtraGridExportMouseUp assigns it through the ref argument; the field
        /// then keeps that instance across clicks.
        /// </summary>
        private PrintControl printControl;
        private bool isDisposed;

        public CustomGridViewExportButtons(GridView gridView)
        {
            // The branding value is concatenated directly with "Graphics\", so it must already end
            // in a path separator for the file names to resolve.
            String graphicsPath = BrandingFactory.Make().GetString(BrandingID.MANAGED_CORE_UI_COMPONENT_FOLDER) + @"Graphics\";

            // The Bitmap constructor throws if a file cannot be loaded, so a missing icon makes
            // construction fail before any event is hooked.
            exportHtmlImage = new Bitmap(graphicsPath + @"exporthtml16.png");
            exportPdfImage = new Bitmap(graphicsPath + @"exportpdf16.png");
            exportXlsImage = new Bitmap(graphicsPath + @"exportxls16.png");

            this.gridView = gridView;
            this.gridExportToolTip = new ToolTipController();
            // This replaces whatever tooltip controller the grid control had, so its tooltips now
            // come only from the handler attached below.
            this.gridView.GridControl.ToolTipController = this.gridExportToolTip;
            this.gridExportToolTip.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(gridExportToolTip_GetActiveObjectInfo);
            //Instantiate print system listItems.  
            this.printingSystemListItems = new PrintingSystem();
            //Instantiate printable component link listItems.  
            this.printableComponentLink = new PrintableComponentLink();
            //Add print link to print system for listItems  
            this.printingSystemListItems.Links.AddRange(new Object[] { this.printableComponentLink });
            //Attach gridview to printable component ListItems  
            this.printableComponentLink.Component = this.gridView.GridControl;
            //Get margins  
            this.printableComponentLink.Margins = new Margins(100, 50, 100, 100);
            // The link is given no owner window; printing system and base are both set to the same
            // instance next.
            this.printableComponentLink.Owner = null;
            //Assign printing system to printable component link for listItems  
            this.printableComponentLink.PrintingSystem = this.printingSystemListItems;
            //Assign print system to print system base  
            this.printableComponentLink.PrintingSystemBase = this.printingSystemListItems;
            this.gridView.CustomDrawGroupPanel += new CustomDrawEventHandler(gridView_CustomDrawGroupPanel);
            this.gridView.MouseMove += new MouseEventHandler(gridView_MouseMove);
            this.gridView.MouseUp += new MouseEventHandler(gridView_MouseUp);
            this.gridView.CustomDrawGroupPanel += new CustomDrawEventHandler(gridView_CustomDrawGroupPanel);
        }

        /// <summary>
        /// This is the only place the three rectangles are updated, through the ref arguments.
        /// </summary>
        private void gridView_CustomDrawGroupPanel(object sender, CustomDrawEventArgs e)
        {
            try
            {
                xtraGridExportMethods.xtraGridCustomDrawGroupPanel(sender, e, exportHtmlImage, exportPdfImage, exportXlsImage,
                                                                      ref rPdfImage, ref rXlsImage, ref rHtmlImage);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void gridView_MouseMove(object sender, MouseEventArgs e)
        {
            // If the hover logic throws, the catch resets the grid control's cursor to the default
            // so a changed cursor is not left behind.
            try
            {
                xtraGridExportMethods.xtraGridExportMouseMove(sender, e, rPdfImage, rXlsImage, rHtmlImage);
            }
            catch (Exception ex)
            {
                ((sender as GridView).GridControl).Cursor = Cursors.Default;
                Log.Error(ex);
            }
        }

        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // printControl goes by ref so an instance created during the click is stored back
                // in the field.
                xtraGridExportMethods.xtraGridExportMouseUp(sender, e,
                    rPdfImage, rXlsImage, rHtmlImage, printableComponentLink, ref printControl);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        private void gridExportToolTip_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                // Here sender is the tooltip controller, not the view; hit-testing uses the same
                // rectangles as the mouse handlers.
                xtraGridExportMethods.ExportButtonsToolTip(sender, e, rPdfImage, rXlsImage, rHtmlImage);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // There is no finalizer, so the bitmaps are released only when this is called.
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls no-ops, so the bitmaps are never disposed twice.
            if (isDisposed)
            {
                return;
            }

            if (disposing)
            {
                // cleanup resources.
                if (exportXlsImage != null)
                    exportXlsImage.Dispose();
                if (exportPdfImage != null)
                    exportPdfImage.Dispose();
                if (exportHtmlImage != null)
                    exportHtmlImage.Dispose();
            }

            isDisposed = true;
        }

        #endregion
    }
}
