using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalvaTro.UI.ToolStrips;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace DockingLayout
{
    /// <summary>
    /// Layout helpers of the dashboards: saving and restoring a DockManager's layout, and giving
    /// every dock panel the same theme, context menu, options and anchoring.
    /// </summary>
    internal static class Utils
    {
        /// <summary>
        /// Each docked root panel's share of the dashboard's width or height, taken when the
        /// layout is set, so that resizing the dashboard keeps the panels' proportions.
        /// </summary>
        private static readonly Dictionary<DockPanel, double> shares = new Dictionary<DockPanel, double>();

        public static void LoadLayoutFromFile(DockManager dockManager, string file)
        {
            dockManager.RestoreLayoutFromXml(file);
        }

        public static void BackupLayoutToFile(DockManager dockManager, string file)
        {
            dockManager.SaveLayoutToXml(file);
        }

        private static IEnumerable<DockPanel> AllPanels(DockManager dockManager)
        {
            return dockManager.RootPanels.SelectMany(p => new[] { p }.Concat(p.Controls.OfType<DockPanel>()));
        }

        /// <summary>
        /// The captions take the console's colours when it has a colour table.
        /// </summary>
        public static void SetDockpanelsTheme(BarAndDockingController controller)
        {
            if (DisplayInformation.ColorTable != null)
            {
                controller.AppearancesDocking.PanelCaption.BackColor = DisplayInformation.ColorTable.MonitorPanelBackground;
                controller.AppearancesDocking.PanelCaptionActive.BackColor = DisplayInformation.ColorTable.MonitorPanelBackground;
            }
        }

        public static void BindContextMenuToAllPanels(ContextMenuStrip menu, DockManager dockManager)
        {
            foreach (DockPanel panel in AllPanels(dockManager))
            {
                panel.ContextMenuStrip = menu;
            }
        }

        /// <summary>
        /// Panels can be moved but not closed or maximized, so none gets lost.
        /// </summary>
        public static void ApplyStandardDockOptionsToAllPanels(DockManager dockManager)
        {
            dockManager.DockingOptions.ShowCloseButton = false;
            dockManager.DockingOptions.ShowMaximizeButton = false;
        }

        /// <summary>
        /// With takeShares, records each left/right (top/bottom) docked root panel's share of the
        /// owner's width (height); otherwise sizes the panels to their recorded shares.
        /// </summary>
        public static void AnchorDockedPanels(Control owner, DockManager dockManager, bool takeShares)
        {
            foreach (DockPanel panel in dockManager.RootPanels)
            {
                bool horizontal = panel.Dock == DockingStyle.Left || panel.Dock == DockingStyle.Right;
                bool vertical = panel.Dock == DockingStyle.Top || panel.Dock == DockingStyle.Bottom;
                int ownerSize = horizontal ? owner.Width : owner.Height;
                if ((!horizontal && !vertical) || ownerSize <= 0)
                {
                    continue;
                }
                if (takeShares)
                {
                    shares[panel] = (double)(horizontal ? panel.Width : panel.Height) / ownerSize;
                }
                else if (shares.TryGetValue(panel, out double share))
                {
                    if (horizontal) panel.Width = (int)Math.Round(share * ownerSize);
                    else panel.Height = (int)Math.Round(share * ownerSize);
                }
            }
        }
    }
}
