using HubBetweenProducts.Interfaces;
using ResultComparisonService;

namespace LanssProductSpecificHubPlug.Implementation
{
    /// <summary>
    /// OptionsXml must be set before a comparison, because every call builds a fresh service from
    /// it.
    /// </summary>
    public class ResultsComparisonService : IResultsComparisonService
    {
        public string OptionsXml { get; set; }

        public int BaselineComparisonForCurrentSelection(long baselineComputerID, int applicationUserSessionID)
        {
            var resultComparisonService = new global::ResultComparisonService.ResultComparisonService(OptionsXml);
            return resultComparisonService.BaselineComparisonForCurrentSelection(baselineComputerID,
                applicationUserSessionID);
        }

        public int BaselineComparisonForSelection(string sessionID, long baselineComputerID)
        {
            var resultComparisonService = new global::ResultComparisonService.ResultComparisonService(OptionsXml);
            return resultComparisonService.BaselineComparisonForSelection(sessionID, baselineComputerID);
        }
    }
}
