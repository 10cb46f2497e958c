/*
 * Switches a computer panel between its data table and its no-license label.
 */
using System.Windows.Forms;

namespace StatisticsUI.DashboardComputerPanels
{
    internal static class DashboardComputerPanelHelper
    {
        /// <summary>
        /// Shows exactly one of the two controls: the table when licensed, the label otherwise.
        /// </summary>
        internal static void ShowDataPanel(bool isLicensed, TableLayoutPanel tableLayoutPanel,
            Label labelNoLicense)
        {
            if (isLicensed)
            {
                tableLayoutPanel.Visible = true;
                labelNoLicense.Visible = false;
            }
            else
            {
                labelNoLicense.Visible = true;
                tableLayoutPanel.Visible = false;
            }
        }

        /// <summary>
        /// Hides both controls, leaving neither the table nor the label visible.
        /// </summary>
        internal static void ShowNoDataPanel(TableLayoutPanel tableLayoutPanel,
            Label labelNoLicense)
        {
            tableLayoutPanel.Visible = false;
            labelNoLicense.Visible = false;
        }
    }
}
