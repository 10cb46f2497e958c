/*
 * Event argument types for selection events: a selection's computer count and whether a group was
 * selected, a new caption string, and a list of typed node IDs to select. Each type only stores
 * the values given to its constructor and exposes them as read-write properties.
 * SelectionChangedEventArgs can also copy itself through ICloneable.
 */
using System;
using System.Collections.Generic;

namespace FrameworkLib.Communication
{
    public class SelectionChangedEventArgs : EventArgs, ICloneable
    {
        private int _computersCount;
        private bool _isGroupSelection;

        #region Public methods
        public SelectionChangedEventArgs(int computersCount, bool isGroupSelection)
        {
            _computersCount = computersCount;
            _isGroupSelection = isGroupSelection;
        }
        #endregion Public methods

        #region Public properties

        public int ComputersCount
        {
            get { return _computersCount; }
            set { _computersCount = value; }
        }

        public bool IsGroupSelection
        {
            get { return _isGroupSelection; }
            set { _isGroupSelection = value; }
        }

        #endregion Public properties

        #region ICloneable Members

        /// <summary>
        /// Both fields are value types, so the copy is independent: setting ComputersCount on the
        /// clone leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return new SelectionChangedEventArgs(this.ComputersCount, this.IsGroupSelection);
        }

        #endregion
    }

    public class SelCaptionChangedEventArgs : EventArgs
    {
        private string _newCaption;

        #region Public methods

        public SelCaptionChangedEventArgs(string newCaption)
        {
            _newCaption = newCaption;
        }

        #endregion Public methods

        #region Public properties

        public string NewCaption
        {
            get { return _newCaption; }
            set { _newCaption = value; }
        }

        #endregion Public properties
    }

    public class SelectNodesEventArgs : EventArgs
    {
        private List<NodeToSelect> _nodesToSeelect;

        #region Public properties

        public List<NodeToSelect> NodesToSelect
        {
            get { return _nodesToSeelect; }
            set { _nodesToSeelect = value; }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        /// The list is stored by reference, not copied, so later changes to the caller's list show
        /// through NodesToSelect.
        /// </summary>
        public SelectNodesEventArgs(List<NodeToSelect> nodesToSelect)
        {
            _nodesToSeelect = nodesToSelect;
        }

        #endregion Public methods
    }

    public class NodeToSelect
    {
        public FrameworkLib.Utils.Enums.EntityType NodeType { get; set; }
        public int IDValue { get; set; }

        /// <summary>
        /// The parameterless constructor leaves NodeType at its default value and IDValue at 0
        /// until the properties are set.
        /// </summary>
        public NodeToSelect()
        {

        }

        public NodeToSelect(FrameworkLib.Utils.Enums.EntityType nodeType, int idValue)
        {
            NodeType = nodeType;
            IDValue = idValue;
        }

        /// <summary>
        /// For example, NodeType Computer with IDValue 12 gives "Computer with ID=12".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} with ID={1}", NodeType, IDValue);
        }
    }
}
