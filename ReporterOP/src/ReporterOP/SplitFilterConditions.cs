using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SearchFilterGroupOP;

namespace ReporterOP
{
    /// <summary>
    /// Turns search text into filter items. Unquoted words give Like, and a quoted phrase gives
    /// Equal with its spaces kept.
    /// </summary>
    public static class SplitFilterConditions
    {
        /// <summary>
        /// EG:
        /// 	terms: e1 e2
        ///     productName like  %e1% and productName like %e2%
        /// 	terms: "LanSweeper 9" 
        /// 	productName like %LanSweeper 9%
        /// 	terms: "LanSweeper 9" Services
        /// 	productName like %LanSweeper 9% and productName like %Services%
        /// 	terms: "LanSweeper 9" Services Windows XP
        /// 	productName like %LanSweeper 9% and productName like %Services% and
        /// 	productName like %Windows% and productName like %XP%
        /// </summary>
        public static List<ComplexFilterItem> ParseSearchExpression(
            this string searchExpression)
        {
            // Escaped quotes become \x1 so they do not end a phrase. Whitespace inside "..."
            // becomes \0, so the split on whitespace keeps the phrase whole.
            string[] terms = Regex.Split(Regex.Replace(searchExpression.Replace(
              "\\\"", "\x1"), "\"[^\"]+\"", (m) => {
                  // Only phrases with at least one character between the quotes are protected; ""
                  // is left as is.
                  return Regex.Replace(m.Value, "[\\s]", "\0");
              }), "[\\s]+", RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);

            List<ComplexFilterItem> filterItems = new List<ComplexFilterItem>();

            foreach (string str in terms)
            {
                // The split yields empty strings when the text starts or ends with whitespace, so
                // those are skipped.
                if (str.Length > 0)
                {
                    // Restores the spaces inside a phrase. Every whitespace kind, such as a tab,
                    // becomes a plain space.
                    string term = str.Replace("\0", " ");

                    // A phrase keeps its leading quote, which marks it as an exact match. Inner
                    // quotes are then removed and escaped ones restored.
                    if (term[0] == '"')
                    {
                        filterItems.Add(new ComplexFilterItem(term.Replace("\"", "").Replace("\x1", "\"")
                            , FilterOperator.Equal));
                    }
                    else
                    {
                        // Plain terms are passed as they are, so a \x1 from an escaped quote stays
                        // in the text.
                        filterItems.Add(new ComplexFilterItem(term
                            , FilterOperator.Like));
                    }
                }
            }

            return filterItems;
        }
    }
}
