using System;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;



namespace ReporterOP.URLReports
{
    /// <summary>
    /// Report base class that passes link clicks in the report on to whatever object subscribed to
    /// LinkClicked.
    /// </summary>
    public class URLXtraReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Delegate signature for the event to be held by an object which uses this xtrareport
        /// </summary>
        /// <param name="data">Holds data about the link information that was clicked on</param>
        public delegate void LinkClickedDelegate(LinkClickedData data);
        /// <summary>
        /// Event which will be triggered when an element in the xtra report is clicked
        /// </summary>
        public event LinkClickedDelegate LinkClicked;

        /// <summary>
        /// Called by the report
        /// </summary>
        public void OnLinkClicked(LinkClickedData data)
        {
            // With no subscriber the click is ignored.
            if (LinkClicked != null)
            {
                LinkClicked(data);
            }
        }
    } //URLXtraReport
} //namespace ReporterOP.URLReports
