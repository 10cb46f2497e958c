using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;

using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

using Logging;

namespace Reports.Utils
{
    /// <summary>
    /// Before-print handlers shared by the patch-status reports for the distribution chart and the
    /// grouped table.
    /// </summary>
    public static class ReportUtility
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void DistrChartUpdateLblSr01BeforePrint(IPatchesChartReport patchesChartReport)
        {
            string innerGrouping = patchesChartReport.ArgsGroupingField1;

            // When the report is grouped by computer or product, the chart shows severities
            // instead, so the label names severity rather than the first grouping.
            string distributionChartGrouping = innerGrouping == "CF_CompName" || innerGrouping == "CF_UpdateProduct" ? patchesChartReport.Severity : GSUtils.GetGroupingText(patchesChartReport.Parameters, 1);

            string s = string.Format(patchesChartReport.DistChartPatchesLabelFormat, distributionChartGrouping);
            patchesChartReport.LblSr01.Text = s;
            patchesChartReport.LblSr01.Bookmark = s;
        }

        /// <summary>
        /// Binds the hidden chart XrcGenTemp to the report data to let it aggregate by the chosen
        /// field, then copies its points into the visible chart with localized arguments.
        /// </summary>
        public static void DistrChartXrcGeneralVulnsBeforePrint(IPatchesChartReport patchesChartReport)
        {
            string distributionChartGrouping;

            switch (patchesChartReport.ArgsGroupingField1)
            {
                // Computer and product have too many distinct values to chart, so they fall back
                // to severity; the timestamp uses its coded form to give bucketed arguments.
                case "CF_CompName":
                case "CF_UpdateProduct":
                    distributionChartGrouping = "CF_UpdateSeverity";
                    break;
                case "CF_UpdateTimestamp":
                    distributionChartGrouping = "CF_UpdateTimestampCoded";
                    break;
                default:
                    distributionChartGrouping = patchesChartReport.ArgsGroupingField1;
                    break;
            }

            bool hasPatchingData = false;

            if (!string.IsNullOrWhiteSpace(distributionChartGrouping))
            {
                // The data binding and argument member are set inside BeginInit and EndInit so the
                // temporary chart aggregates once, and its points are ready to read right after.
                patchesChartReport.XrcGenTemp.BeginInit();
                patchesChartReport.XrcGenTemp.DataSource = patchesChartReport.DataSource;
                patchesChartReport.XrcGenTemp.DataMember = patchesChartReport.DataMember;
                patchesChartReport.XrcGenTemp.DataAdapter = patchesChartReport.DataAdapter;
                patchesChartReport.XrcGenTemp.Series[0].ArgumentDataMember = distributionChartGrouping;
                patchesChartReport.XrcGenTemp.EndInit();

                // new groupings => remove all points
                patchesChartReport.XrcGeneralVulns.Series[0].Points.Clear();

                // add points with real argument names -> localization applied - displayed to end user
                var keepMe = new List<SeriesPoint>();

                for (int index = 0; index < patchesChartReport.XrcGenTemp.Series[0].Points.Count; index++)
                {
                    var legendRealArgument = GSUtils.GetLegendRealArgument(patchesChartReport.XrcGenTemp.Series[0].Points[index].Argument, distributionChartGrouping, patchesChartReport.Parameters);
                    // Values are formatted with the invariant culture so the string parses back to
                    // the same number when the new SeriesPoint is built, whatever the report
                    // culture.
                    var c = patchesChartReport.XrcGenTemp.Series[0].Points[index].Values[0].ToString(CultureInfo.InvariantCulture);
                    keepMe.Add(new SeriesPoint(legendRealArgument, c));
                }

                if (keepMe.Count > 0)
                {
                    hasPatchingData = true;

                    if (distributionChartGrouping == "CF_UpdateSeverity")
                    {
                        // seriespoints need to be ordered, because this distribution view uses a condition decorator which assumes an ordered collection
                        // :: being at this position, at least on element has to exist, otherwise the whole view breaks,
                        // => create empty elements if missing and create emtpyp series
                        foreach (var patchLevel in new[] { patchesChartReport.PatchLevelCritical, patchesChartReport.PatchLevelImportant, patchesChartReport.PatchLevelModerate, patchesChartReport.PatchLevelLow, patchesChartReport.PatchLevelUndefined })
                        {
                            // A severity with no data gets a point whose value is null from
                            // FirstOrDefault, so all five levels are always present and in fixed
                            // order.
                            var converted = keepMe.Where(c => c.Argument == patchLevel).Select(c => c.Values[0]).FirstOrDefault();
                            patchesChartReport.XrcGeneralVulns.Series[0].Points.Add(new SeriesPoint(patchLevel, converted));
                        }
                    }
                    else
                    {
                        // add everything
                        patchesChartReport.XrcGeneralVulns.Series[0].Points.AddRange(keepMe.ToArray());
                    }
                }
                else
                {
                    Log.Warn("No patch severity level detected - distribution chart not displayed.");
                }
            }

            // Both charts are hidden when the grouping is blank or the aggregation produced no
            // points, leaving no empty chart on the page.
            if (!hasPatchingData)
            {
                patchesChartReport.XrcGenTemp.Visible = false;
                patchesChartReport.XrcGeneralVulns.Visible = false;
            }
        }

        public static void DistrTableUpdateLblSr01BeforePrint(IPatchesTableReport patchesTableReport)
        {
            if (patchesTableReport == null)
            {
                throw new ArgumentNullException("patchesTableReport");
            }

            // A missing second grouping is treated as empty text, so the label is shown in that
            // case.
            string second = patchesTableReport.ArgsGroupingField2 == null ? string.Empty : patchesTableReport.ArgsGroupingField2.Value.ToString();

            if (second != "CF_OSFamily")
            {
                patchesTableReport.LblSr01.Text = string.Format(patchesTableReport.DistTablePatchesLabelFormat, GSUtils.GetGroupingText(patchesTableReport.Parameters, 1));
                patchesTableReport.LblSr01.Bookmark = patchesTableReport.LblSr01.Text;
            }
            else
            {
                // Grouping by OS family second hides the section label entirely.
                patchesTableReport.LblSr01.Visible = false;
            }
        }

        /// <summary>
        /// Picks the field for the first group header and tells the report which column the table
        /// details should show beneath it.
        /// </summary>
        public static void DistrTableSr02VsDistrTableBeforePrint(IPatchesTableReport patchesTableReport)
        {
            if (patchesTableReport == null)
            {
                throw new ArgumentNullException("patchesTableReport");
            }

            // A missing grouping parameter defaults to computer name, so the branches below still
            // see a known field.
            string first  = patchesTableReport.ArgsGroupingField1 == null ? "CF_CompName" : patchesTableReport.ArgsGroupingField1.Value.ToString();
            string second = patchesTableReport.ArgsGroupingField2 == null ? "CF_CompName" : patchesTableReport.ArgsGroupingField2.Value.ToString();

            // Computer and product are both per-group identities; if both groupings are of this
            // kind, update type replaces the second to give the table a column.
            if (first == "CF_CompName" || first == "CF_UpdateProduct")
            {
                if (second == "CF_CompName" || second == "CF_UpdateProduct")
                {
                    second = "CF_UpdateType";
                }
            }

            string namedTargetGrouping;

            // Computer or product in either position always becomes the group header; otherwise
            // the first grouping is used and the second goes into the details.
            if (first == "CF_CompName" || first == "CF_UpdateProduct")
            {
                // This reads the raw parameter again rather than first, so a missing parameter
                // gives an empty group field instead of the computer-name default.
                namedTargetGrouping = patchesTableReport.ArgsGroupingField1 == null ? string.Empty : patchesTableReport.ArgsGroupingField1.Value.ToString();
                patchesTableReport.GhGrouping1.GroupFields.Clear();
                patchesTableReport.GhGrouping1.GroupFields.Add(new GroupField(namedTargetGrouping, XRColumnSortOrder.Ascending));
                // The final flag is true only when the header is the first grouping and that
                // grouping is computer or product.
                patchesTableReport.ShowTableHeaderAndDetailsAction(second, namedTargetGrouping, true);
            }
            else if (second == "CF_CompName" || second == "CF_UpdateProduct")
            {
                namedTargetGrouping = patchesTableReport.ArgsGroupingField2 == null ? string.Empty : patchesTableReport.ArgsGroupingField2.Value.ToString();
                patchesTableReport.GhGrouping1.GroupFields.Clear();
                patchesTableReport.GhGrouping1.GroupFields.Add(new GroupField(namedTargetGrouping, XRColumnSortOrder.Ascending));
                patchesTableReport.ShowTableHeaderAndDetailsAction(first, null, false);
            }
            else
            {
                namedTargetGrouping = patchesTableReport.ArgsGroupingField1 == null ? string.Empty : patchesTableReport.ArgsGroupingField1.Value.ToString();
                patchesTableReport.GhGrouping1.GroupFields.Clear();
                patchesTableReport.GhGrouping1.GroupFields.Add(new GroupField(namedTargetGrouping, XRColumnSortOrder.Ascending));
                patchesTableReport.ShowTableHeaderAndDetailsAction(second, null, false);
            }
        }

        /// <summary>
        /// Returns the header caption and group value text for the current group; both outputs are
        /// empty when the grouping field matches no case.
        /// </summary>
        public static void DistrTableGhGrouping1BeforePrint(IPatchesTableReport patchesTableReport, out string headerText, out string detailText)
        {
            if (patchesTableReport == null)
            {
                throw new ArgumentNullException("patchesTableReport");
            }

            headerText = string.Empty;
            detailText = string.Empty;

            string first  = patchesTableReport.ArgsGroupingField1 == null ? "CF_CompName" : patchesTableReport.ArgsGroupingField1.Value.ToString();
            string second = patchesTableReport.ArgsGroupingField2 == null ? "CF_CompName" : patchesTableReport.ArgsGroupingField2.Value.ToString();

            // Must apply the same substitution and branch order as
            // DistrTableSr02VsDistrTableBeforePrint, otherwise the header text would describe a
            // different field from the one the band is grouped by.
            if (first == "CF_CompName" || first == "CF_UpdateProduct")
            {
                if (second == "CF_CompName" || second == "CF_UpdateProduct")
                {
                    second = "CF_UpdateType";
                }
            }

            if (first == "CF_CompName" || first == "CF_UpdateProduct")
            {
                headerText = first == "CF_CompName" ? patchesTableReport.IdsComputerIp.Value.ToString() : patchesTableReport.IdsProduct.Value.ToString();
                detailText = GetDetailText(patchesTableReport, patchesTableReport.ArgsGroupingField1);
            }
            else if (second == "CF_CompName" || second == "CF_UpdateProduct")
            {
                headerText = second == "CF_CompName" ? patchesTableReport.IdsComputerIp.Value.ToString() : patchesTableReport.IdsProduct.Value.ToString();
                detailText = GetDetailText(patchesTableReport, patchesTableReport.ArgsGroupingField2);
            }
            else
            {
                switch (first)
                {
                    case "CF_UpdateType":
                    {
                        headerText = patchesTableReport.IdsUpdateType.Value.ToString();
                        detailText = GSUtils.GetDisplayUpdateType(patchesTableReport.CurrentColumnValueAccessor(first).ToString(), patchesTableReport.Parameters);
                        break;
                    }

                    case "CF_UpdateSeverity":
                    {
                        headerText = patchesTableReport.IdsSeverity.Value.ToString();
                        detailText = GSUtils.GetDisplaySeverity(patchesTableReport.CurrentColumnValueAccessor(first).ToString(), patchesTableReport.Parameters);
                        break;
                    }
                    case "CF_UpdateTimestampCoded":
                    {
                        headerText = patchesTableReport.IdsTimestamp.Value.ToString();
                        detailText = GSUtils.GetDisplayTimestamp(patchesTableReport.CurrentColumnValueAccessor(first).ToString(), patchesTableReport.Parameters);
                        break;
                    }

                    case "CF_UpdateSecurityCategory":
                    {
                        headerText = patchesTableReport.IdsCategory.Value.ToString();
                        detailText = GSUtils.GetDisplaySecurityCategory(patchesTableReport.CurrentColumnValueAccessor(first).ToString(), patchesTableReport.Parameters);
                        break;
                    }

                    case "CF_UpdateVendorCategory":
                    {
                        headerText = patchesTableReport.IdsUpdateVendorCategory.Value.ToString();
                        detailText = GSUtils.GetDisplayVendorCategory(patchesTableReport.CurrentColumnValueAccessor(first).ToString(), patchesTableReport.Parameters);
                        break;
                    }

                    case "CF_UpdateVersionType":
                    {
                        headerText = patchesTableReport.IdsUpdateVersionType.Value.ToString();
                        detailText = GSUtils.GetDisplayUpdateVersionType(patchesTableReport.CurrentColumnValueAccessor(first).ToString(), patchesTableReport.Parameters);
                        break;
                    }

                    case "CF_OSFamily":
                    {
                        headerText = patchesTableReport.IdsOsFamily.Value.ToString();
                        detailText = GSUtils.GetDisplayStringValue(patchesTableReport.CurrentColumnValueAccessor(first).ToString(), patchesTableReport.IdsNaValue);
                        break;
                    }
                    default:
                    {
                        // An unknown field leaves both texts empty and only writes a trace warning
                        // instead of failing the report.
                        Trace.TraceWarning("Unhandled switch case suppressed: {0}", first);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the current row's value for the grouping field, or IdsNaValue when that value is
        /// null, blank or equal to the no-value marker ParNoValueValue.
        /// </summary>
        private static string GetDetailText(IPatchesTableReport patchesTableReport, DevExpress.Data.IParameter grouping)
        {
            if (patchesTableReport == null)
            {
                throw new ArgumentNullException("patchesTableReport");
            }

            string groupingField = grouping == null ? string.Empty : grouping.Value.ToString();

            object currentColumnValue = patchesTableReport.CurrentColumnValueAccessor(groupingField);

            if (currentColumnValue != null && !string.IsNullOrWhiteSpace(currentColumnValue.ToString()) && currentColumnValue.ToString() != patchesTableReport.ParNoValueValue)
            {
                return currentColumnValue.ToString();
            }

            return patchesTableReport.IdsNaValue;
        }

        /// <summary>
        /// Does nothing if either delegate is null; otherwise the created report is passed directly
        /// to the chart callback.
        /// </summary>
        internal static void CreateReportAndDistributionChart(Func<IPatchesChartReport> createPatchesChartReport, Action<IPatchesChartReport> distributeChart)
        {
            if (createPatchesChartReport != null && distributeChart != null)
            {
                var report = createPatchesChartReport();
                distributeChart(report);
            }
        }
    }
}
