using System.Windows.Forms;
using Logging;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using System.Data.OleDb;

namespace AnalyzeCatHardware.Utils
{
    /// <summary>
    /// Handlers for a change of hardware category and of selected hardware.
    /// </summary>
    public delegate void HardwareTypeChangedEventHandler(object sender, HardwareTypeChangedEventArgs e);
    public delegate void SelectHardwareChangedEventHandler(object sender, SelectHardwareChangedEventArgs e);
}
