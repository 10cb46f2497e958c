/*
 * Pairs a hardware category with an integer count, as plain data with no logic.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using DevExpress.XtraEditors;

using Utils;

namespace AnalyzeCatHardware
{
    internal class AddTypeClass
    {
        public AnalyzeCatHardware.Utils.HardwareCategoryType TypeName { get; set; }
        public int Count { get; set; }
    }
}
