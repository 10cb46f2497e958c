/*
 * Sets up sorting for a report's detail band and group header band. SortDetail and SortGroupHeader
 * each replace the band's existing fields with new ones, in a direction read from a parameter
 * value. Optional callbacks run around that change. A null band is rejected up front, but any
 * other failure, including one from a callback, is logged and swallowed. NoCustomGroupingMode
 * drops both grouping headers and falls back to a fixed two-key grouping on the sorting band.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Reports.FRSubreports
{
    public static class ConfigureDetailHelper
    {
        public static bool IsSortDetail(object groupingValue)
        {
            // The match is exact and case-sensitive, so "cf_compname" returns false, and a null
            // value throws.
            return string.CompareOrdinal(groupingValue.ToString(), "CF_CompName") == 0;
        }

        public static void SortDetail(
            object sortingDirectionValue,
            string sortingField,
            DetailBand detailBand,
            Action beforeSort,
            Action afterSorting)
        {
            if (detailBand == null)
            {
                // This check sits outside the try so the exception reaches the caller rather than
                // being logged.
                throw new ArgumentNullException("detailBand");
            }

            try
            {
                if (beforeSort != null)
                {
                    beforeSort();
                }

                // Clearing first means repeated calls replace the sort instead of stacking extra
                // sort keys.
                detailBand.SortFields.Clear();

                var sortingDirection = GetSortingDirection(sortingDirectionValue);
                detailBand.SortFields.AddRange(new[] { new GroupField(sortingField, sortingDirection) });
                
                if (afterSorting != null)
                {
                    afterSorting();
                }
            }
            catch (Exception ex) { Logging.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType).Error(ex); }
        }

        public static void SortGroupHeader(
            object sortingDirectionValue, 
            string sortingField,
            string additionalField,
            GroupHeaderBand groupHeaderBand,
            Action afterSorting = null)
        {
            if (groupHeaderBand == null)
            {
                throw new ArgumentNullException("groupHeaderBand");
            }

            try
            {
                groupHeaderBand.GroupFields.Clear();

                var sortingDirection = GetSortingDirection(sortingDirectionValue);
                groupHeaderBand.GroupFields.AddRange(new[] { new GroupField(sortingField, sortingDirection) });
                // additionalField is always ascending and breaks ties among groups with equal
                // sortingField values.
                groupHeaderBand.GroupFields.AddRange(new[] { new GroupField(additionalField, XRColumnSortOrder.Ascending) });

                if (afterSorting != null)
                {
                    afterSorting();
                }
            }
            catch (Exception ex) { Logging.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType).Error(ex); }
        }

        internal static void NoCustomGroupingMode(
            GroupHeaderBand grouping1, 
            GroupHeaderBand grouping2, 
            GroupHeaderBand sorting)
        {
            grouping1.Visible = false;
            grouping2.Visible = false;
            // The fields below are appended to sorting's existing group fields without clearing
            // them, unlike SortGroupHeader.
            grouping1.Dispose();
            grouping2.Dispose();
            sorting.GroupFields.AddRange(new[] { new GroupField("CF_CompName", XRColumnSortOrder.Ascending) });
            sorting.GroupFields.AddRange(new[] { new GroupField("Cust_ShareName", XRColumnSortOrder.Ascending) });
        }

        internal static void CheckSender(object sender)
        {
            if (sender == null)
            {
                throw new ArgumentNullException("sender");
            }
        }

        private static XRColumnSortOrder GetSortingDirection(object sortingDirectionValue)
        {
            // "True" or "TRUE" gives Ascending, while "False", "1" or any other text gives
            // Descending; a null value throws.
            return string.Equals(sortingDirectionValue.ToString(), bool.TrueString, StringComparison.OrdinalIgnoreCase) ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;
        }
    }
}
