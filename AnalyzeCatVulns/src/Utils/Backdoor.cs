/*
 * Holds a string value and how many computers it affects, both freely settable.
 */
namespace AnalyzeCatVulns.Utils
{
    internal class Backdoor
    {
        #region Properties
        public int NumberOfAffectedComputers { get; set; }

        public string Value { get; set; }
        #endregion Properties
    }
}
