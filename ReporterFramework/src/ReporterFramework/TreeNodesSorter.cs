/*
 * Orders tree nodes by the first number in their captions, so numbered items sort numerically
 * instead of character by character. Compare unwraps two nodes and passes their Text to
 * CompareStrings. CompareStrings picks the part of each caption to read, parses its leading digits
 * through TryToSubstractStartingNumber, and compares the numbers before the strings.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ReporterFramework
{
    public class TreeNodesSorter : IComparer
    {
        /// <summary>
        /// When true, the number is read only from the very start of the caption, so "Item 2"
        /// counts as unnumbered while "2 Item" does not.
        /// </summary>
        public bool indexFromZero;

        public int Compare(object x, object y)
        {
            var tx = x as TreeNode;
            var ty = y as TreeNode;
            if (AreNodesValid(tx, ty))
                return CompareStrings(tx.Text, ty.Text);
            // A null or non-TreeNode argument makes the pair compare as equal.
            return 0;
        }

        /// <summary>
        /// Captions are ordered by their first number, so "Item 2" comes before "Item 10"; ties fall
        /// back to ordinal-culture string order, and captions without a leading number follow all
        /// numbered ones in that order.
        /// </summary>
        public int CompareStrings(String x, String y)
        {
            var xAfter = GetSubstringAfterFirstDigit(x);
            var yAfter = GetSubstringAfterFirstDigit(y);
            if (indexFromZero)
            {
                xAfter = x;
                yAfter = y;
            }

            var xValue = 0;
            var yValue = 0;
            // Example: "Item 2" and "Item 10" become "2" and "10", which parse to 2 and 10, so -1
            // is returned.
            var xHasNumber = TryToSubstractStartingNumber(xAfter, out xValue);
            var yHasNumber = TryToSubstractStartingNumber(yAfter, out yValue);
            if (xHasNumber && yHasNumber) {
                if (xValue < yValue)
                {
                    return -1;
                }

                if (xValue > yValue)
                {
                    return 1;
                }
                return string.Compare(xAfter, yAfter);
            }
            if (xHasNumber != yHasNumber)
            {
                return xHasNumber ? -1 : 1;
            }
            return string.Compare(x, y);
        }

        private bool AreNodesValid(TreeNode tx, TreeNode ty)
        {
            return tx != null && ty != null;
        }

        private bool TryToSubstractStartingNumber(String s, out int result)
        {
            result = 0;
            bool isSuccess = false;
            if (!String.IsNullOrEmpty(s))
            {
                String numberAsString = string.Empty;
                for (var i = 0; i < s.Length; i++)
                {
                    if (char.IsNumber(s[i]))
                    {
                        numberAsString += s[i];
                    }
                    else
                    {
                        break;
                    }
                }

                // Having no leading digits leaves an empty string, and a run too large for int,
                // like "99999999999", fails to parse; both count as unnumbered.
                isSuccess = Int32.TryParse(numberAsString, out result);
            }
            return isSuccess;
        }

        private string GetSubstringAfterFirstDigit(string p)
        {
            int digitIndex = p.IndexOfAny("0123456789".ToCharArray());

            return p.Substring(digitIndex < 0 ? 0 : digitIndex);
        }
    }
}
