/*
 * Declares the private delegate signatures that the computers tree control uses to add, replace
 * and remove TargetEntity items; only the add variant takes the target BindingList itself.
 */
using System.Windows.Forms;
using System.ComponentModel;
using CalvaTro;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FrameworkLib.Utils;
using FrameworkLib.Communication;


namespace FrameworkLib
{
    public partial class ComputersTreeControl : XtraUserControl, IComputerTree
    {
        #region Delegates

        // Delegates to behave in UI thread
        private delegate void AddNewTEDelegate(BindingList<TargetEntity> nodesList, TargetEntity teToBeAdded);
        /// <summary>
        /// Unlike the add delegate, these two take no list argument and find the entity by int
        /// index alone.
        /// </summary>
        private delegate void UpdateExistingTEDelegate(int indexOfTE, TargetEntity newTeDataToUse);
        private delegate void RemoveTEDelegate(int indexOfTE);

        #endregion
    }
}
