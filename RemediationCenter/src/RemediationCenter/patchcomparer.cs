namespace RemediationCenter
{
	using System;
	using System.Collections;

    #region UtilPatchComparer
    /// <summary>
    /// This class takes patch objects and compare them for sorting.  
    /// </summary>
    public class PatchComparer : System.Collections.Generic.IComparer<Utils.PatchInfo>
    {
        #region Class variables and constants
        /// <summary>
        /// Compared with ==, so the match is exact and case-sensitive.
        /// </summary>
        private const String IDS_Apple = "Apple";
        #endregion

        #region Public Class Methods
        public int Compare(Utils.PatchInfo x, Utils.PatchInfo y)
        {
            // A null patch sorts before any non-null one, and two nulls are equal.
            if (x == null)
            {
                if (y == null)
                {
                    // Both are null values
                    return 0;
                }
                return -1;
            }
            if (y == null)
            {
                return 1;
            }
            else
            {
                // Only when both patches are in the Apple category are they ordered by size.
                if (x.AppliesToCategory == IDS_Apple &&
                    y.AppliesToCategory == IDS_Apple)
                {
                    // Special case when both are from Apple - will sort by size
                    return CompareBySize(x, y);
                }
                else
                {
                    // Any pair that is not Apple on both sides compares as equal, so such patches
                    // get no order from this comparer.
                    return 0;
                }
            }
        }

        /// <summary>
        /// Sorts ascending, so the smaller total size comes first.
        /// </summary>
        private int CompareBySize(Utils.PatchInfo x, Utils.PatchInfo y)
        {
            // Returns -1 if x < y
            //          0 if x == y
            //          1 if x > y
            // Need to do some computation to get a more accurate amount, since it seems that Apple gives
            // the size as the amount to be downloaded, not the actual amount of the file

            long sizeX = UtilMethods.GetTotalSize(x.FileSize);
            long sizeY = UtilMethods.GetTotalSize(y.FileSize);

            // The sizes are compared rather than subtracted, because the difference of two long
            // values may not fit in the int result.
            if (sizeX == sizeY)
            {
                return 0;
            }
            else if (sizeX > sizeY)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
        #endregion
    }
    #endregion

}
