using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using NorveRio;

namespace Reports.SFRSubreports
{
    /// <summary>
    /// This report displays Groups section for System Full Report
    /// </summary>
    public partial class SR10_SFRGroups : DevExpress.XtraReports.UI.XtraReport
    {
        // Private Members
        private string m_sMembers;

        /// <summary>
        /// Constructor to intantiate the subreport object
        /// </summary>
        public SR10_SFRGroups()
        {
            InitializeComponent();
        }

        // Active subreport report gets the section title for bookmark
        private void xrlSectionTitle_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The title is bound to IDS_Groups, so the bookmark carries that parameter's text.
                xrlSectionTitle.Bookmark = xrlSectionTitle.Text;
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so printing goes on.
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // Prints the merged MemberName values in the right cell, then merges the current value.
        private void cellMembersVal_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // The cell text is set before the merge below, so a value merged in this call does
                // not show in this cell. With no members collected, the IDS_NA text is shown.
                cellMembersVal.Text = (string.IsNullOrEmpty(m_sMembers) ? IDS_NA.Value.ToString() : m_sMembers);

                // Process this event (merges MemberName values)
                Detail_BeforePrint(sender, e);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        // Concatenates MemberName values. Places a ',' between names.
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            try
            {
                // Do not merge value if string is empty
                if (!string.IsNullOrEmpty(m_sMembers))
                {
                    // The separator is added only after a first name, so "A" then "B" gives "A, B"
                    // with no leading comma.
                    m_sMembers += ", ";
                }

                // Merge each new member value
                m_sMembers += GetCurrentColumnValue("MemberName").ToString();
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The group header prints before the group's detail rows, so the list restarts for each
        /// Name group.
        /// </summary>
        private void ghGroup_BeforePrint(object sender, PrintEventArgs e)
        {
            // A new group is being processed, reset member string
            m_sMembers = "";
        }
    }
}
