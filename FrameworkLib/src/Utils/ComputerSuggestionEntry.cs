/*
 * Holds a computer's display name, database ID and image index for a suggestion list. CSEComparer
 * treats two entries as equal when their ComputerID values match, so a different name or icon does
 * not keep duplicates apart.
 */
using System;
using System.Collections.Generic;

namespace FrameworkLib.Utils
{
    class ComputerSuggestionEntry
    {
        #region Constructors

        public ComputerSuggestionEntry() : this(String.Empty, 0, 0)
        {

        }

        public ComputerSuggestionEntry(string computerDisplayName, long computerID, int imageIndex)
        {
            ComputerDisplayName = computerDisplayName;
            ComputerID = computerID;
            ImageIndex = imageIndex;
        }

        #endregion

        public string ComputerDisplayName { get; set; }

        public int ImageIndex { get; set; }

        public long ComputerID { get; set; }
    }

    /// <summary>
    /// Provides methods to compare <see cref="ComputerSuggestionEntry"/> objects
    /// </summary>
    class CSEComparer : IEqualityComparer<ComputerSuggestionEntry>
    {
        /// <summary>
        /// Only ComputerID is compared, so entries with ID 5 and different names count as equal.
        /// GetHashCode hashes the same field so that it agrees with Equals.
        /// </summary>
        public bool Equals(ComputerSuggestionEntry x, ComputerSuggestionEntry y)
        {
            return x.ComputerID == y.ComputerID;
        }

        public int GetHashCode(ComputerSuggestionEntry obj)
        {
            return obj.ComputerID.GetHashCode();
        }
    }
}
