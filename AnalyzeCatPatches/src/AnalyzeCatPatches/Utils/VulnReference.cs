/*
 * Pairs a caption string with a URL string.
 */
namespace AnalyzeCatPatches.Utils
{
    public class VulnReference
    {
        public string Caption { get; set; }
        public string Url { get; set; }
    }
}
