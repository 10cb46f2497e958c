using System;
using System.Collections.Generic;
using System.Reflection;
using HubBetweenProducts;
using HubBetweenProducts.Implementation;
using HubBetweenProducts.Interfaces;
using Logging;

namespace LanssProductSpecificHubPlug.Implementation
{
    /// <summary>
    /// Interface to the scheduled reports features in LANSS.
    /// </summary>
    public class ScheduledReportsAccessor : ScheduledReportsAccessorBase
    {
        /// <summary>
        /// Load the scheduled reports from the object exposed by LANSS
        /// </summary>
        /// <returns>
        /// A collection of loaded reports
        /// </returns>
        public override List<ScheduledReport> LoadScheduledReports()
        {
            Log.Debug( ">>" );
            var report_list = new List<ScheduledReport>();

            try
            {
                Log.Info( "Loading reports from configuration file" );

                // The LANSS configuration object is walked as a cursor: First gives the first ID,
                // Next replaces it with the following one.
                var lanss_reports = new CrmiModuleLib.ScheduledReportsConfig();
                string lanss_report_id;
                lanss_reports.First( out lanss_report_id );

                // A null, empty or whitespace ID ends the walk, so an empty configuration yields
                // an empty list.
                while (!string.IsNullOrWhiteSpace(lanss_report_id))
                {
                    // Each report is built by the accessor registered in the container.
                    var scheduled_report = HubBetweenProducts.IocContainer.Resolve<IScheduledReportAccessor>().LoadScheduledReportWithID( lanss_report_id );
                    report_list.Add( scheduled_report );

                    lanss_reports.Next( ref lanss_report_id );
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            Log.Debug( "<<" );
            return report_list;
        }

        private static readonly ILog Log = LogManager.GetLogger( MethodInfo.GetCurrentMethod().DeclaringType );
    }
}
