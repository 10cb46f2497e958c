/*
 * Carries the image collection and the chosen image index for an icon-selection event. The
 * collection is set only at construction, but handlers may change the index.
 */
using DevExpress.Utils.Paint;
using System;
using System.ComponentModel;

namespace ManagedCoreUI.CustomGridControl.Editor
{
    public class OnIconSelectionEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the ImageIndex value, first set from the constructor's iconIndex.
        /// </summary>
        private int imageIndex;

        public OnIconSelectionEventArgs(object iconCollection, int iconIndex)
        {
            this.ImageList = iconCollection;
            this.imageIndex = iconIndex;
        }

        /// <summary>
        /// Gets or sets image index
        /// </summary>
        public virtual int ImageIndex
        {
            get { return this.imageIndex; }
            set { this.imageIndex = value; }   
        }

        /// <summary>
        /// Gets image list
        /// </summary>
        public virtual object ImageList { get; private set; }
    }
}
