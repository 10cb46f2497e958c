/*
 * Builds an XML options document from report items and filters, then runs a native baseline
 * comparison of the current computer selection against one computer. RunBaselineComparison first
 * calls Init, which reads the baseline computer ID from the first filter and turns the remaining
 * filters into categories. BuildComparisonOptionsXML then writes three show options from the first
 * three items, plus one or more Category lines per category through GetXMLLineForOption. Init
 * stores the ID and the XML in fields, and the exported function receives both along with a
 * callback delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NorveRio;
using System.ComponentModel;

namespace ReporterOP
{
    public class BSComparison
    {
        /// <summary>
        /// Imported with Unicode strings and stdcall, so the options XML crosses as a UTF-16
        /// string; RunBaselineComparison passes the int result straight back.
        /// </summary>
        [DllImport("compareop.dll", EntryPoint="CompareScanResultsOverviewForComputersInCurrentSelectionVersusOneComputer",
        CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern int CompareScanResultsOverviewForComputersInCurrentSelectionVersusOneComputer(int compId, string options, ComputerComparedDelegate callback);

        /// <summary>
        /// Set by Init and read by RunBaselineComparison; it stays 0 until Init parses a positive
        /// ID.
        /// </summary>
        int m_ComputerID;
        string m_Options;

        public BSComparison()
        {
            m_ComputerID = 0;
            m_Options = "";
        }

        /// <summary>
        /// Returns true only when the first filter yields a positive computer ID; any exception is
        /// logged and counts as failure.
        /// </summary>
        private bool Init(List<ReportItem> items, List<ReportFilter> filters)
        {
            bool isValid = true;
            try
            {
                List<CompareCategory> compareCategories = new List<CompareCategory>(0);

                if (filters != null && filters.Count() > 0)
                {
                    // The first filter's Value holds the baseline computer ID before the first
                    // '#'; for "42#abc" parts[0] is "42" and m_ComputerID becomes 42.
                    string[] parts = filters[0].Value.Split(new char[] { '#' });
                    if (parts == null || parts[0] == null)
                    {
                        LANDETROLog.LogWarning("Failed to retrieve Baseline Comparison computerID");
                        return false;
                    }

                    // Zero, negative or non-numeric IDs are rejected, so "0#abc" or "x#abc" make
                    // Init return false.
                    if (!int.TryParse(parts[0], out m_ComputerID) || m_ComputerID <= 0)
                    {
                        LANDETROLog.LogWarning("Failed to parse Baseline Comparison computerID");
                        return false;
                    }

                    // Each filter after the first becomes one category, keyed by its DBField and
                    // carrying its Checked state.
                    for (int nInd = 1; nInd < filters.Count(); nInd++)
                    {
                        compareCategories.Add(new CompareCategory(filters[nInd].DBField, filters[nInd].Checked));
                    }

                    m_Options = this.BuildComparisonOptionsXML(items, compareCategories);
                }
                else
                {
                    // With no filters there is no baseline computer ID, so this returns false and
                    // the native call is not made.
                    LANDETROLog.LogWarning("Failed to parse BS Comparison filters");
                    return false;
                }
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return false;
            }

            return isValid;
        }

        /// <summary>
        /// Returns the whole document as text, or an empty string if anything throws.
        /// </summary>
        private string BuildComparisonOptionsXML(List<ReportItem> items, List<CompareCategory> categories)
        {
            LANDETROLog.LogInfo(">>");

            StringBuilder sb = new StringBuilder();
            try
            {
                sb.AppendLine("<Data>");
                LANDETROLog.LogInfo("Adding options");
                sb.AppendLine("<Options>");
                // Items are read by position: indexes 0, 1 and 2 drive the added, changed and
                // removed options. A list shorter than three throws, and the catch returns an
                // empty string. Checked.ToString() writes True or False.
                if (items[0] != null)
                {
                    sb.AppendLine(string.Format("<Option Name='ShowAddedItems'>{0}</Option>", items[0].Checked.ToString()));
                }
                if (items[1] != null)
                {
                    sb.AppendLine(string.Format("<Option Name='ShowChangedItems'>{0}</Option>", items[1].Checked.ToString()));
                }
                if (items[2] != null)
                {
                    sb.AppendLine(string.Format("<Option Name='ShowRemovedItems'>{0}</Option>", items[2].Checked.ToString()));
                }
                sb.AppendLine("</Options>");

                LANDETROLog.LogInfo("Adding categories");
                sb.AppendLine("<Categories>");
                // Category lines follow filter order; an empty list leaves an empty Categories
                // element.
                for (int nInd = 0; nInd < categories.Count; nInd++)
                {
                    sb.AppendLine(this.GetXMLLineForOption(categories[nInd]));
                }
                sb.AppendLine("</Categories>");

                sb.AppendLine("</Data>");
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }
            LANDETROLog.LogInfo("<<");
            return sb.ToString();

        }

        /// <summary>
        /// An ID equal to "_vulns_" in any letter case expands into five vulnerability categories
        /// that all share its Checked value. Any other ID is written as the Name, so ID "Software",
        /// checked, gives &lt;Category Name='Software'&gt;True&lt;/Category&gt;.
        /// </summary>
        private string GetXMLLineForOption(CompareCategory compareOption)
        {
            string ret = "";
            try
            {
                if (String.Compare(compareOption.ID, "_vulns_", true) == 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(string.Format("<Category Name='VulnerabilitiesAlerts'>{0}</Category>", compareOption.Checked.ToString()));
                    sb.AppendLine(string.Format("<Category Name='VulnerabilitiesSoftware'>{0}</Category>", compareOption.Checked.ToString()));
                    sb.AppendLine(string.Format("<Category Name='VulnerabilitiesUsb'>{0}</Category>", compareOption.Checked.ToString()));
                    sb.AppendLine(string.Format("<Category Name='VulnerabilitiesNics'>{0}</Category>", compareOption.Checked.ToString()));
                    sb.AppendLine(string.Format("<Category Name='VulnerabilitiesBackdoors'>{0}</Category>", compareOption.Checked.ToString()));
                    ret = sb.ToString();
                }
                else
                {
                    ret = string.Format("<Category Name='{0}'>{1}</Category>", compareOption.ID, compareOption.Checked.ToString());
                }

            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return "";
            }
            return ret;
        }

        public delegate void ComputerComparedDelegate(int nComputerID);
        private void ComputerComparisonEnded(int nComputerID)
        {
        }


        /// <summary>
        /// Returns -1 when Init fails or an exception is caught, otherwise the value from the
        /// native comparison.
        /// </summary>
        public int RunBaselineComparison(List<ReportItem> items, List<ReportFilter> filters)
        {
            int ret = 0;
            try
            {
                if (!this.Init(items, filters))
                {
                    return -1;
                }
                // The delegate wraps ComputerComparisonEnded on this instance and is handed to the
                // native call together with the stored ID and options.
                ComputerComparedDelegate callback = new ComputerComparedDelegate(this.ComputerComparisonEnded);
                ret = BSComparison.CompareScanResultsOverviewForComputersInCurrentSelectionVersusOneComputer(m_ComputerID, m_Options, callback);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
                return -1;
            }
            return ret;


        }


        private class CompareCategory
        {
            public CompareCategory(string id, bool isChecked)
            {
                ID = id;
                Checked = isChecked;
            }

            public String ID { get; set; }
            public bool Checked { get; set; }
        }
    }
}
