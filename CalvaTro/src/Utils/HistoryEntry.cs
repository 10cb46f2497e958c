using System;
using System.Collections.Generic;
using System.Linq;
using FrameworkLib.Communication;

namespace CalvaTro.Utils
{
    /// <summary>
    /// One visited screen in back/forward history: the page, its sub-page and the nodes that were
    /// selected on it.
    /// </summary>
    public class HistoryEntry : IEquatable<HistoryEntry>
    {
        /// <summary>
        /// Identifies the page (user control)
        /// </summary>
        private string pageID = "";

        public string PageID
        {
            get { return pageID; }
            set { pageID = value; }
        }


        /// <summary>
        /// A null selection and an empty list both report HasSelection as false, but Equals treats
        /// them as different.
        /// </summary>
        private List<NodeToSelect> selection;

        public List<NodeToSelect> Selection
        {
            get { return selection; }
            set { selection = value; }
        }

        private int subPageID;

        public int SubPageID
        {
            get { return subPageID; }
            set { subPageID = value; }
        }

        public bool HasSelection
        {
            get { return (selection != null && selection.Count > 0); }
        }


        #region Constructors
        public HistoryEntry()
        { }

        public HistoryEntry(string pageID)
        {
            this.pageID = pageID;
        }

        public HistoryEntry(string pageID, List<NodeToSelect> selection)
        {
            this.selection = selection;
            this.pageID = pageID;
        }
        #endregion

        #region Object overrides & equality members
        /// <summary>
        /// Compares the current instance to another HistoryEntry instance and 
        /// determines whether they are equal.
        /// </summary>
        public bool Equals(HistoryEntry other)
        {
            if (ReferenceEquals(other, null))
                return false;

            // Two entries match only when the page, the sub-page and the selection all match. A
            // null pageID on both sides counts as a match.
            if (this.pageID == other.pageID && this.SubPageID == other.SubPageID)
            {
                if (this.Selection == other.Selection)
                    // reference equality or both null
                    return true;

                if (this.Selection == null || other.Selection == null)
                    return false;

                // The count check comes first because Except only finds nodes of this list missing
                // from the other. Without it, a selection that is a subset of the other would
                // count as equal.
                if (this.Selection.Count != other.Selection.Count)
                    return false;

                // Nodes are compared by NodeType and IDValue, not by reference, and order is
                // ignored. For example, [A,B] equals [B,A].
                int differsCount = (this.Selection.Except(other.Selection, new NodeToSelectComparer()))
                        .Count();

                if (differsCount > 0)
                    return false;

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object
        /// </summary>
        public override bool Equals(object obj)
        {
            // Comparing with null returns false.
            if (obj == null)
                return base.Equals(obj);

            // Comparing with any non-HistoryEntry object returns false.
            if (!(obj is HistoryEntry))
                return false;
            else
                return this.Equals(obj as HistoryEntry);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            int hash1 = (this.PageID == null ? 0 : this.PageID.GetHashCode());
            int hash2 = (this.Selection == null ? 0 : this.Selection.Count.GetHashCode());
            int hash3 = this.SubPageID.GetHashCode();

            return hash2 ^ hash1 ^ hash3;
        }

        public static bool operator ==(HistoryEntry x, HistoryEntry y)
        {
            // This null check runs first so that x.Equals is never called on a null x. Two nulls
            // compare equal.
            if (ReferenceEquals(x, null))
                return ReferenceEquals(y, null);

            return x.Equals(y);
        }

        public static bool operator !=(HistoryEntry x, HistoryEntry y)
        {
            return !(x == y);
        }


        /// <summary>
        /// Returns string representation of this HistoryEntry.
        /// </summary>
        public override string ToString()
        {
            // Example result: "PageID: home, SubPageID: 0 (selection has 3 nodes)".
            string subPage = string.Format(", SubPageID: {0} ", this.SubPageID);
            if (this.Selection == null || this.Selection.Count == 0)
                subPage += "(without selection)";
            else if (this.Selection.Count == 1)
                subPage += string.Format("(selection is {0})", this.Selection[0]);
            else
                subPage += string.Format("(selection has {0} nodes)", this.Selection.Count);

            return "PageID: " + this.PageID + subPage;
        }

        #endregion

    }

    /// <summary>
    /// Compares on values and supports null values.
    /// </summary>
    class NodeToSelectComparer : IEqualityComparer<NodeToSelect>
    {
        #region IEqualityComparer<NodeToSelect> Members

        /// <summary>
        /// Two nulls are equal, and null versus a node is unequal. Otherwise nodes match on
        /// NodeType and IDValue only.
        /// </summary>
        public bool Equals(NodeToSelect x, NodeToSelect y)
        {
            // Check whether the compared objects reference the same data.
            if (ReferenceEquals(x, y))
                return true;

            // Check whether any of the compared objects is null.
            if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
                return false;

            return x.NodeType == y.NodeType &&
                x.IDValue == y.IDValue;
        }

        /// <summary>
        /// Hashes the same two fields Equals compares, so equal nodes get equal hashes. A null node
        /// hashes to 0.
        /// </summary>
        public int GetHashCode(NodeToSelect node)
        {
            // Check whether the node is null
            if (ReferenceEquals(node, null))
                return 0;

            // Calculate the hash code for the node.
            int hashIDValue = node.IDValue.GetHashCode();
            int hashNodeType = node.NodeType.GetHashCode();

            return hashNodeType ^ hashIDValue;
        }

        #endregion
    }
}
