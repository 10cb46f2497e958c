/*
 * Renders a subreport of user accounts filtered to one computer by COM_ComputerID, with up to two
 * parameter-driven group headers, hidden rows for empty columns and a readable password age. The
 * report's BeforePrint runs first: it resolves calculated field names through GSUtils.UsersCFName,
 * builds the group fields and calls ConfigureDetailFields, which chooses where the details table
 * sits and which rows stay hidden. ConfigureDetailFields sets two flags that Detail_BeforePrint
 * then reads for every record. Each handler catches any exception and only logs its message, so a
 * failure leaves the affected controls as they were and printing goes on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorveRio;
using DevExpress.XtraReports.UI;

namespace Reports.FRSubreports
{
    public partial class SR11_FRUsers : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variables
        //Grouping calculated field available in the report
        private String m_grouping1StandardField;// Standard field.
        /// <summary>
        /// Standard names are used as GroupField keys. Friendly names are read for the text shown
        /// in the group header labels.
        /// </summary>
        private String m_grouping1FriendlyField;// Friendly field.
        private String m_grouping2StandardField;// Standard field.
        private String m_grouping2FriendlyField;// Friendly field.
        /// <summary>
        /// Resolved with the friendly flag set to true, then used as the sort key for either Detail
        /// or ghSorting.
        /// </summary>
        private String m_sortingField;
        /// <summary>
        /// Detail_BeforePrint recomputes row visibility for each record. Without these flags it
        /// would show again a row that ConfigureDetailFields hid once because the second grouping
        /// header already displays it.
        /// </summary>
        private bool m_privilegeGrouped;// The privilege row is shown by the second grouping header.
        private bool m_enabledGrouped;// The enabled row is shown by the second grouping header.
        #endregion
        #region Constructor

        public SR11_FRUsers()
        {
            InitializeComponent();
        }
        #endregion       
        #region Methods
        /// <summary>
        /// Gets the grouping calculated fields of the parent report, which may be used to show the Grouping1 and Grouping2 field values.
        /// </summary>
        private void GetGroupingFields()
        {
            // All five names are derived from this report's own Parameters collection. They must
            // be filled before the group fields are built.
            this.m_grouping1FriendlyField = GSUtils.UsersCFName(this.Parameters, GSUtils.GroupingType.Grouping1, true);
            this.m_grouping1StandardField = GSUtils.UsersCFName(this.Parameters, GSUtils.GroupingType.Grouping1, false);
            this.m_grouping2FriendlyField = GSUtils.UsersCFName(this.Parameters, GSUtils.GroupingType.Grouping2, true);
            this.m_grouping2StandardField = GSUtils.UsersCFName(this.Parameters, GSUtils.GroupingType.Grouping2, false);
            this.m_sortingField = GSUtils.UsersCFName(this.Parameters, GSUtils.GroupingType.Sorting, true);
        }
        #endregion
        #region Events
        private void xrlSectionTitle_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // Using the title text as the bookmark makes this label the root of the document
                // map, and the grouping labels hang under it.
                this.xrlSectionTitle.Bookmark = this.xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }        
        /// <summary>
        /// Runs once per record and sets each row's Visible from the current record's column. A
        /// DBNull value turns into an empty string and hides the row. If GetCurrentColumnValue
        /// returns null, ToString throws, and every row not yet assigned keeps the previous
        /// record's visibility.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                //hide the row if the field is empty.
                this.rowPrivilege.Visible = !this.m_privilegeGrouped && !String.IsNullOrEmpty(this.GetCurrentColumnValue("Privilege").ToString());
                this.rowFlags.Visible = !String.IsNullOrEmpty(this.GetCurrentColumnValue("Flags").ToString());
                this.rowComment.Visible = !String.IsNullOrEmpty(this.GetCurrentColumnValue("Comment").ToString());
                this.rowUserComment.Visible = !String.IsNullOrEmpty(this.GetCurrentColumnValue("UserComment").ToString());
                this.rowFullName.Visible = !String.IsNullOrEmpty(this.GetCurrentColumnValue("FullName").ToString());
                this.rowLastLogon.Visible = !String.IsNullOrEmpty(this.GetCurrentColumnValue("LastLogon").ToString());
                // Visibility depends on the raw Enabled column, while the cell shows the yes/no
                // text from cfEnabled.
                this.rowEnabled.Visible = !this.m_enabledGrouped && !String.IsNullOrEmpty(this.GetCurrentColumnValue("Enabled").ToString());
                this.rowLogonsCount.Visible = !String.IsNullOrEmpty(this.GetCurrentColumnValue("NoLogons").ToString());
                this.rowPassAge.Visible = !String.IsNullOrEmpty(this.GetCurrentColumnValue("PasswordAge").ToString());
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        private void cellPassAge_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // An empty value keeps the bound text; Detail_BeforePrint has already hidden this
                // row for that record.
                if (String.IsNullOrEmpty(this.GetCurrentColumnValue("PasswordAge").ToString()))
                    return;
                ulong passAge;
                // A value that does not parse as ulong hides the whole row. Examples are "-5" and
                // text.
                if (ulong.TryParse(this.GetCurrentColumnValue("PasswordAge").ToString(), out passAge))
                {
                    String passAgeString = "";
                    // Takes whole units off the seconds total one at a time. For 93784: days = 1,
                    // leaving 7384; hours = 2, leaving 184; minutes = 3; seconds = 4. Once a
                    // larger unit has been written, every smaller unit follows even when it is
                    // zero: 86400 gives 1 day, 0 hours, 0 minutes, 0 seconds, while 59 gives only
                    // 59 seconds. Unit words come from the IDS_ parameters.
                    int days = (int)Math.Floor(passAge / (decimal)(60 * 60 * 24));
                    if (days != 0)
                        passAgeString = String.Format("{0} {1}, ", days, this.IDS_Days.Value.ToString());
                    passAge = passAge - ((ulong)days * (60 * 60 * 24));
                    int hours = (int)Math.Floor(passAge / (decimal)(60 * 60));
                    if (!String.IsNullOrEmpty(passAgeString) || hours != 0)
                        passAgeString += String.Format("{0} {1}, ", hours, this.IDS_Hours.Value.ToString());
                    passAge = passAge - ((ulong)hours * (60 * 60));
                    int minutes = (int)Math.Floor(passAge / (decimal)(60));
                    if (!String.IsNullOrEmpty(passAgeString) || minutes != 0)
                        passAgeString += String.Format("{0} {1}, ", minutes, this.IDS_Minutes.Value.ToString());
                    passAge = passAge - ((ulong)minutes * 60);
                    int seconds = (int)passAge;
                    passAgeString += String.Format("{0} {1}", seconds, this.IDS_Seconds.Value.ToString());
                    this.cellPassAge.Text = passAgeString;
                }
                else
                    this.rowPassAge.Visible = false; 
            }
            catch (Exception ex)
            { NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message); }
        }
        private void xrlGrouping1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                // The header shows the friendly field's value. Setting BookmarkParent to the
                // section title nests this entry under it in the document map.
                this.xrlGrouping1.Text = this.GetCurrentColumnValue(this.m_grouping1FriendlyField).ToString();
                this.xrlGrouping1.Bookmark = this.xrlGrouping1.Text;
                this.xrlGrouping1.BookmarkParent = this.xrlSectionTitle;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }            
        }
        private void xrlGrouping2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                this.xrlGrouping2.Text = this.GetCurrentColumnValue(this.m_grouping2FriendlyField).ToString();
                // Chained under xrlGrouping1, so the document map has three levels: section, first
                // grouping, second grouping.
                this.xrlGrouping2.BookmarkParent = this.xrlGrouping1;
                this.xrlGrouping2.Bookmark = this.xrlGrouping2.Text;
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }       
        /// <summary>
        /// Report-level handler that runs before the bands print and sets up all grouping and
        /// sorting for the run.
        /// </summary>
        private void SR11_FRUsers_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                GetGroupingFields();
                // An empty first grouping parameter means no grouping. Both headers are hidden,
                // and ghSorting orders records by HostName and then Cust_UserName, both ascending.
                if (!String.IsNullOrEmpty(this.PARGS_GroupingField1.Value.ToString()))
                {
                    this.ghGrouping1.GroupFields.Clear();
                    // A direction parameter of true gives ascending order and false gives
                    // descending; the cast needs a Boolean value. ghGrouping1 has Level 2 and
                    // ghGrouping2 has Level 1, so the first grouping is the outer one.
                    this.ghGrouping1.GroupFields.AddRange(new GroupField[] { new GroupField(this.m_grouping1StandardField, (bool)this.PARGS_GroupingField1Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });
                    this.ghGrouping2.GroupFields.Clear();
                    this.ghGrouping2.GroupFields.AddRange(new GroupField[] { new GroupField(this.m_grouping2StandardField, (bool)this.PARGS_GroupingField2Direction.Value ? XRColumnSortOrder.Ascending : XRColumnSortOrder.Descending) });
                    // Must run after GetGroupingFields because it reads m_sortingField.
                    ConfigureDetailFields();
                }
                else
                {
                    this.ghGrouping1.Visible = false;
                    this.ghGrouping2.Visible = false;
                    this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField("HostName", XRColumnSortOrder.Ascending) });
                    this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField("Cust_UserName", XRColumnSortOrder.Ascending) });
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        private void ConfigureDetailFields()
        {
            try
            {
                if (this.PARGS_GroupingField1 != null)
                {
                    string grouping1Field = this.PARGS_GroupingField1.Value.ToString();
                    DevExpress.XtraReports.UI.XRColumnSortOrder direction;
                    // When grouping by CF_CompName, the details table moves from ghSorting into
                    // Detail and is sorted there. For any other first grouping it stays in
                    // ghSorting, which groups by the sorting field and then by Cust_UserName, and
                    // the user-name row is hidden.
                    if (string.Compare(grouping1Field, "CF_CompName") == 0)
                    {
                        this.tblDetails.Parent = this.Detail;
                        Detail.SortFields.Clear();

                        // The sorting direction is a string parameter compared case-insensitively
                        // with "True". Any other value, including the empty default, gives
                        // descending order.
                        bool dirAsBool = String.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), Boolean.TrueString, true) == 0;
                        direction = (dirAsBool ? DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending : DevExpress.XtraReports.UI.XRColumnSortOrder.Descending);
                        this.Detail.SortFields.AddRange(new GroupField[] { new GroupField(this.m_sortingField, direction) });
                    }
                    else
                    {
                        this.rowUserName.Visible = false;
                        this.ghSorting.GroupFields.Clear();
                        bool dirAsBool = String.Compare(this.PARGS_SortingFieldDirection.Value.ToString(), Boolean.TrueString, true) == 0;
                        direction = (dirAsBool ? DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending : DevExpress.XtraReports.UI.XRColumnSortOrder.Descending);

                        this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField(this.m_sortingField, direction) });
                        this.ghSorting.GroupFields.AddRange(new GroupField[] { new GroupField("Cust_UserName", XRColumnSortOrder.Ascending) });
                    }
                    if (this.PARGS_GroupingField2 != null)
                    {
                        String grouping2Field = this.PARGS_GroupingField2.Value.ToString();
                        // Hides the row whose value the second grouping header already shows.
                        // CF_User needs no flag because Detail_BeforePrint never changes
                        // rowUserName. Unmatched field names leave every row as it is.
                        switch (grouping2Field)
                        {
                            case "CF_User":
                                this.rowUserName.Visible = false;
                                break;
                            case "CF_Privilege":
                                this.rowPrivilege.Visible = false;
                                this.m_privilegeGrouped = true;
                                break;
                            case "CF_IsEnabled":
                                this.rowEnabled.Visible = false;
                                this.m_enabledGrouped = true;
                                break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #endregion

    }
}
