using System;
using ReporterOP;

namespace ReporterFramework
{
    interface IReportOverview
    {
        void OnGenerateReport(object sender, EventArgs e);
        void OnCreateCustomReport(object sender, EventArgs e);
        void OnUpdateCustomReport(object sender, EventArgs e);
        /// <summary>
        /// This overload carries no auto-start flag.
        /// </summary>
        void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced);
        void ReportInit(ReportData repData, bool bIsParentReport, bool bShowAdvanced, bool bAutoStart);
    }

     /// <summary>
     /// This interface class should be implemented by the all the controls working with ReporterOP report classes
     /// </summary>
    interface IReportControl
    {
        String ID { get; set; }
        void OnGenerate(ReportObject repObject);
        /// <summary>
        /// Called to cancel a generation started by OnGenerate.
        /// </summary>
        void OnStop();
    }
}
