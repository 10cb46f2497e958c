// Stand-in for DevExpress WinForms (no registry serves it): the check list's Add(value, isChecked) that 082's history page calls.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public static class CheckedListBoxItemCollectionExtras
    {
        /// <summary>Adds the value, checked or not, shown as its text.</summary>
        public static void Add(this CheckedListBoxItemCollection items, object value, bool isChecked)
        {
            items.Add(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked, true);
        }
    }
}
