using System;
using System.Data;

namespace Reports
{
    internal static class DataSetUtils
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Merges rows of the first table in place; other tables are never read. Exceptions are
        /// logged, not rethrown, so the table can be left partly merged.
        /// </summary>
        public static void AdjustDateSet(DataSet DataSource, bool notComputerGrouping = false)
        {
            try
            {
                var ds = DataSource;
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
                    {
                        bool firstRow = true;
                        int j = i + 1;
                        string cfvulname = Convert.ToString(ds.Tables[0].Rows[i]["CF_VulnName"]);
                        string curDetail = Convert.ToString(ds.Tables[0].Rows[i]["CF_DetailLine"]);

                        // Rows with an empty detail line are never merged into and never merged
                        // from.
                        if (!String.IsNullOrEmpty(curDetail))
                        {
                            while (j < ds.Tables[0].Rows.Count)
                            {
                                string nextName = Convert.ToString(ds.Tables[0].Rows[j]["CF_VulnName"]);

                                if (!String.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[j]["CF_DetailLine"])) &&
                                    String.Compare(cfvulname, nextName, StringComparison.OrdinalIgnoreCase) == 0)
                                {
                                    // The computer name falls back to the Name column, then to an
                                    // empty string, so two rows with no name count as one
                                    // computer.
                                    var compName1
                                        = (String.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[i]["CF_CompName"])))
                                        ? (String.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[i]["Name"])))
                                            ? ""
                                            : Convert.ToString(ds.Tables[0].Rows[i]["Name"])
                                        : Convert.ToString(ds.Tables[0].Rows[i]["CF_CompName"]);

                                    var compName2
                                        = (String.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[j]["CF_CompName"])))
                                        ? (String.IsNullOrEmpty(Convert.ToString(ds.Tables[0].Rows[j]["Name"])))
                                            ? ""
                                            : Convert.ToString(ds.Tables[0].Rows[j]["Name"])
                                        : Convert.ToString(ds.Tables[0].Rows[j]["CF_CompName"]);

                                    if (String.Compare(compName1, compName2, StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        // Record to add is for the same machine
                                        if (firstRow)
                                        {
                                            // Only the first merge reformats the row's own detail
                                            // as a bullet. Example: "x" plus "y" becomes "\n - x\n
                                            // - y".
                                            ds.Tables[0].Rows[i]["CF_DetailLine"] = String.Format("\n - {0}", ds.Tables[0].Rows[i]["CF_DetailLine"]);
                                            firstRow = false;
                                        }

                                        ds.Tables[0].Rows[i]["CF_DetailLine"] +=
                                            String.Format("\n - {0}", ds.Tables[0].Rows[j]["CF_DetailLine"]);

                                        // j is not advanced, because removing the row moves the
                                        // following row into index j.
                                        ds.Tables[0].Rows.Remove(ds.Tables[0].Rows[j]);
                                    }
                                    else
                                    {
                                        // A row from another computer is kept. Its detail is
                                        // appended only if the text is not already present.
                                        if (notComputerGrouping)
                                        {
                                            if(!ds.Tables[0].Rows[i]["CF_DetailLine"].ToString().Contains(ds.Tables[0].Rows[j]["CF_DetailLine"].ToString()))
                                                ds.Tables[0].Rows[i]["CF_DetailLine"] += String.Format("\n - {0}", ds.Tables[0].Rows[j]["CF_DetailLine"]);
                                        }

                                        // Only the row at i grows, so later rows are still
                                        // compared against the original vulnerability name.
                                        ++j;
                                    }
                                }
                                else
                                {
                                    ++j;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }
    }
}
