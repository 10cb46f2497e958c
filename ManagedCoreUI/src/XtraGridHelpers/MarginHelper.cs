/*
 * Draws the printed grid's page margins: the header shows the current date and time at the near
 * edge, and the footer shows the page number out of the total, centered. Both handlers first call
 * SetupEvent. It sets the drawing font to a family from PrintingUtils, at the size of the focused
 * grid view's print row font. Exceptions in either handler are logged, not propagated.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Utils;
using System;
using System.Drawing;
using System.Reflection;
using Logging;
using ManagedCoreUI.Properties;

namespace ManagedCoreUI.XtraGridHelpers
{
    internal static class MarginHelper
    {
        internal static void CreateMarginalHeaderArea(object sender, CreateAreaEventArgs createEvent)
        {
            try
            {
                SetupEvent(sender, createEvent);
                // Zero width with AutoWidth lets the brick size itself to its text. The height is
                // one line of the font set by SetupEvent, so that call must come first.
                RectangleF rec = new RectangleF(0, 5, 0, createEvent.Graph.Font.Height);
                PageInfoBrick brick = createEvent.Graph.DrawPageInfo(PageInfo.DateTime, string.Empty, createEvent.Graph.ForeColor, rec, BorderSide.None);
                brick.Alignment = BrickAlignment.Near;
                brick.AutoWidth = true;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        internal static void CreateMarginalFooterArea(object sender, CreateAreaEventArgs createEvent)
        {
            try
            {
                SetupEvent(sender, createEvent);
                RectangleF rec = new RectangleF(0, 5, 0, createEvent.Graph.Font.Height);
                // Unlike the header, which uses the graph's current fore color, the footer is
                // always black. Its text comes from the format resource.
                PageInfoBrick brick = createEvent.Graph.DrawPageInfo(PageInfo.NumberOfTotal, Resources.IDS_PageNumberFormat, Color.Black, rec, BorderSide.None);
                brick.Alignment = BrickAlignment.Center;
                brick.AutoWidth = true;
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }

        private static void SetupEvent(object sender, CreateAreaEventArgs createEvent)
        {
            if (createEvent == null)
            {
                throw new ArgumentNullException(nameof(createEvent));
            }
            if (sender == null)
            {
                throw new ArgumentNullException(nameof(sender));
            }
            // The sender must be a PrintableComponentLink whose Component is a GridControl with a
            // GridView in focus. Otherwise the cast throws, and the calling handler logs the
            // exception.
            GridView gridView = (GridView)((GridControl)((PrintableComponentLink)sender).Component).FocusedView;
            var fontFamily = PrintingUtils.GetAppropriateFontFamily();
            if (fontFamily == null)
            {
                throw new InvalidOperationException("fontFamily should not be null");
            }
            // Taking the size from the grid's print row appearance keeps the margin text the same
            // size as the printed rows.
            createEvent.Graph.Font = new Font(fontFamily, gridView.AppearancePrint.Row.Font.Size);
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
