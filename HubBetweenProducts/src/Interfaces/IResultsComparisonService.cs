/*
 * Contract for comparing a selection's results against a baseline computer, returning an int, with
 * options held as XML.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface IResultsComparisonService
    {
        string OptionsXml { get; set; }

        int BaselineComparisonForCurrentSelection(long baselineComputerID, int applicationUserSessionID);

        int BaselineComparisonForSelection(string sessionID, long baselineComputerID);
    }
}
