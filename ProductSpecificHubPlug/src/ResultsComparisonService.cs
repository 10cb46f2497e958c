using HubBetweenProducts.Interfaces;
using ResultComparisonService;

namespace ProductSpecificHubPlug.Implementation
{
    public class ResultsComparisonService : IResultsComparisonService
    {
        public string OptionsXml { get; set; }

        public int BaselineComparisonForCurrentSelection(long baselineComputerID, int applicationUserSessionID)
        {
            ResultComparisonService.ResultComparisonService resultComparisonService = new ResultComparisonService.ResultComparisonService(OptionsXml);
            return resultComparisonService.BaselineComparisonForCurrentSelection(baselineComputerID, applicationUserSessionID);
        }

        public int BaselineComparisonForSelection(string sessionID, long baselineComputerID)
        {
            ResultComparisonService.ResultComparisonService resultComparisonService = new ResultComparisonService.ResultComparisonService(OptionsXml);
            return resultComparisonService.BaselineComparisonForSelection(sessionID,baselineComputerID);
        }
    }
}
