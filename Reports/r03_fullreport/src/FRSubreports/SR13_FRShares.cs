/*
 * Builds a per-computer shares subreport whose grouping and sorting are chosen at print time from
 * parameters. When the report's BeforePrint fires, it resolves field names through GSUtils. If a
 * first grouping is set, it installs those names on the two group header bands and reworks the
 * detail layout; otherwise it hides those bands and groups by host and share name. The group label
 * handlers fill each header from the current row and chain bookmarks from the section title to
 * grouping1 to grouping2, so the document map nests. Every event handler, and
 * ConfigureDetailFields, logs exceptions instead of rethrowing.
 */
using System;
using DevExpress.XtraReports.UI;
using NorveRio;
using System.Drawing.Printing;

namespace Reports.FRSubreports
{
    public partial class SR13_FRShares : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These cached column names stay null until GetGroupingFields runs in the report's
        /// BeforePrint. The label handlers read the friendly names, and the standard names become
        /// group keys.
        /// </summary>
        private string m_grouping1StandardField = null;
        private string m_grouping1FriendlyField = null;
        private string m_grouping2StandardField = null;
        private string m_grouping2FriendlyField = null;
        private string m_sortingField = null;
        public SR13_FRShares()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each grouping level is resolved twice, once with the friendly flag true and once false.
        /// Sorting is resolved only in the friendly form, which ConfigureDetailFields then uses as
        /// a sort key.
        /// </summary>
        private void GetGroupingFields()
        {
            m_grouping1FriendlyField = GSUtils.SharesCFName(Parameters, GSUtils.GroupingType.Grouping1, true);
            m_grouping1StandardField = GSUtils.SharesCFName(Parameters, GSUtils.GroupingType.Grouping1, false);

            m_grouping2FriendlyField = GSUtils.SharesCFName(Parameters, GSUtils.GroupingType.Grouping2, true);
            m_grouping2StandardField = GSUtils.SharesCFName(Parameters, GSUtils.GroupingType.Grouping2, false);

            m_sortingField = GSUtils.SharesCFName(Parameters, GSUtils.GroupingType.Sorting, true);
        }

        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The bookmark copies the title text, so it becomes the root of the document map
                // that the grouping labels attach to.
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {   // Log error to file
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlGrouping1_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // If the current value is null, ToString throws. The exception is logged, and the
                // label keeps its previous text and bookmark.
                xrlGrouping1.Text = GetCurrentColumnValue(m_grouping1FriendlyField).ToString();
                xrlGrouping1.Bookmark = xrlGrouping1.Text;
                xrlGrouping1.BookmarkParent = xrlSectionTitle;
            }
            catch (Exception ex)
            {   // Log error to file
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void xrlGrouping2_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                xrlGrouping2.Text = GetCurrentColumnValue(m_grouping2FriendlyField).ToString();
                // Parenting to xrlGrouping1 makes this the third level of the map, below the
                // section title and the first grouping.
                xrlGrouping2.BookmarkParent = xrlGrouping1;
                xrlGrouping2.Bookmark = xrlGrouping2.Text;
            }
            catch (Exception ex)
            {   // Log error to file
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void SR13_FRShares_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Prepare group fields
                GetGroupingFields();
                // Only the first grouping parameter decides the branch. The second grouping's
                // field is installed whenever the first is non-empty, with no check of its own.
                if (!string.IsNullOrEmpty(PARGS_GroupingField1.Value.ToString())) // Specific grouping %{NT18_2870}
                {
                    // Update group1 bands
                    ghGrouping1.GroupFields.Clear();
                    ghGrouping1.GroupFields.AddRange(new GroupField[] 
                        {
                            new GroupField(m_grouping1StandardField, ((bool) PARGS_GroupingField1Direction.Value) ? DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending : DevExpress.XtraReports.UI.XRColumnSortOrder.Descending) 
                        });

                    // Update group2 bands
                    ghGrouping2.GroupFields.Clear();
                    ghGrouping2.GroupFields.AddRange(new GroupField[] 
                        {
                            new GroupField(m_grouping2StandardField, ((bool) PARGS_GroupingField2Direction.Value) ? DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending : DevExpress.XtraReports.UI.XRColumnSortOrder.Descending) 
                        });

                    // This must follow GetGroupingFields, because it reads m_sortingField.
                    ConfigureDetailFields();
                }
                // Otherwise, do not show the grouping bands
                else
                {
                    // With no grouping, ghSorting groups by HostName and then Cust_ShareName, both
                    // ascending. Each share therefore gets one header instance that carries
                    // tblDetails.
                    ghGrouping1.Visible = false;
                    ghGrouping2.Visible = false;

                    ghSorting.GroupFields.AddRange(new GroupField[]
                        {
                            new GroupField("HostName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                        });
                    ghSorting.GroupFields.AddRange(new GroupField[] 
                        {
                            new GroupField("Cust_ShareName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                        });
                }
            }
            catch (Exception ex)
            {   // Log error to file
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void ConfigureDetailFields()
        {
            try
            {
                // Set up data for detail band for specified grouping2
                if (PARGS_GroupingField1 != null)
                {
                    string firstField = PARGS_GroupingField1.Value.ToString();
                    // The comparison is case-sensitive. For "CF_CompName", the table moves into
                    // Detail and the sort goes on Detail.SortFields. Any other value keeps the
                    // table in ghSorting and regroups that band instead.
                    if (string.Compare(firstField, "CF_CompName") == 0) // First grouping by computers
                    {
                        // Parent table to detail band
                        tblDetails.Parent = Detail;

                        // Clear sorting in details
                        Detail.SortFields.Clear();

                        // The parameter text is compared to "True" ignoring case. A Boolean true
                        // becomes "True" and so Ascending; false, or anything else, becomes
                        // Descending.
                        bool isAscending = (string.Compare(PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, true) == 0);
                        XRColumnSortOrder sortDir1 = isAscending ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;

                        // Sort primarily by specified sorting parameter
                        Detail.SortFields.AddRange(new GroupField[] 
                        {
                            new GroupField(m_sortingField, sortDir1)
                        });
                    }
                    else    // First grouping by something else
                    {
                        // Use sorting as primary
                        rowShareName.Visible = false;

                        // Clear sorting in sorting groups header
                        ghSorting.GroupFields.Clear();

                        // In this branch, ghSorting is rebuilt as the sorting field and then
                        // Cust_ShareName, and the share name row is hidden.
                        bool isAscending = (string.Compare(PARGS_SortingFieldDirection.Value.ToString(), bool.TrueString, true) == 0);
                        XRColumnSortOrder sortDir1 = isAscending ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending;

                        // Sort primarily by specified sorting parameter
                        ghSorting.GroupFields.AddRange(new GroupField[] 
                        {
                            new GroupField(m_sortingField, sortDir1)
                        });

                        // Sort then by share name
                        ghSorting.GroupFields.AddRange(new GroupField[] 
                        {
                            new GroupField("Cust_ShareName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
                        });
                    }

                    // Preparing grouping-dependent fields
                    if (PARGS_GroupingField2 != null)
                    {
                        string groupingValue = PARGS_GroupingField2.Value.ToString();
                        // Hides the detail row for whichever field the second grouping uses. An
                        // unmatched value, including "CF_IsPrinter" or an empty string, leaves
                        // every row's visibility unchanged.
                        switch (groupingValue)
                        {
                            case "CF_Share":
                                rowShareName.Visible = false;
                                break;

                            case "CF_Path":
                                rowPath.Visible = false;
                                break;

                            case "CF_Remark":
                                rowRemark.Visible = false;
                                break;

                            case "CF_Passworded":
                                rowPassworded.Visible = false;
                                break;
                        }
                    }
                }     
            }
            catch (Exception ex)
            {   // Log error to file
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
    }
}
