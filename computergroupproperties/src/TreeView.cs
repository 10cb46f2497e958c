/*
 * Holds per-computer data for a tree and adds nodes to a DevExpress TreeList from any thread.
 * TreeUtils.AddTreeNode marshals the call onto the control's UI thread when needed, appends the
 * node under a parent, and gives it a tag, an image and a checked state copied from the parent.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
namespace computergroupproperties
{
    public class TreeComputer
    {
        public string ComputerName { get; set; }
        public string ComputerTreePath { get; set; }
        public string ActiveDirectoryPath { get; set; }
        public int ImageIndex { get; set; }
        public bool Checked { get; set; }
        public long ComputerID { get; set; }

        /// <summary>
        /// A new computer always starts unchecked, and the image index defaults to 1.
        /// </summary>
        public TreeComputer(long computerID = 0, string computerName = "", string computerTreePath = "", string activeDirectoryPath = "", int imageIndex = 1)
        {
            ComputerID = computerID;
            ComputerName = computerName;
            ComputerTreePath = computerTreePath;
            ActiveDirectoryPath = activeDirectoryPath;
            ImageIndex = imageIndex;
            Checked = false;
        }
    }
    public class TreeUtils
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private delegate TreeListNode AddTreeNodeDelegate(TreeList xtraTreeListDomains, TreeListNode nodeParent, string nodeText, object nodeTag, int nodeImageIndex);
        public TreeListNode AddTreeNode(TreeList xtraTreeListDomains, TreeListNode nodeParent, string nodeText, object nodeTag, int nodeImageIndex)
        {
            TreeListNode retVal = null;

            // This check sits outside the try block, so a null control throws to the caller
            // instead of being logged.
            if (xtraTreeListDomains == null) { throw new ArgumentNullException("xtraTreeListDomains"); }

            try
            {
                if (xtraTreeListDomains.InvokeRequired)
                {
                    // Runs this same method again on the control's thread, which then takes the
                    // else branch. The result is null if Invoke returns something that is not a
                    // TreeListNode.
                    retVal = xtraTreeListDomains.Invoke(new AddTreeNodeDelegate(AddTreeNode), new object[] { xtraTreeListDomains, nodeParent, nodeText, nodeTag, nodeImageIndex }) as TreeListNode;
                }
                else
                {
                    xtraTreeListDomains.BeginUnboundLoad();
                    retVal = xtraTreeListDomains.AppendNode(new object[] { nodeText }, nodeParent);
                    retVal.Tag = nodeTag;
                    retVal.ImageIndex = nodeImageIndex;
                    retVal.SelectImageIndex = nodeImageIndex;
                    retVal.Checked = true;
                    // The node copies its parent's checked state, so a root node (null parent)
                    // ends up unchecked.
                    var parentChecked = nodeParent != null && nodeParent.Checked;
                    if (retVal.Checked != parentChecked)
                    {
                        retVal.Checked = parentChecked;
                    }
                    xtraTreeListDomains.EndUnboundLoad();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. The caller gets null if the failure came
                // before AppendNode returned.
                Log.Error(ex);
            }
            return retVal;
        }

    }
}
