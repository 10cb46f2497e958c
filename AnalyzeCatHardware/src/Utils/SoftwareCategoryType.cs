/*
 * Software categories: GeneralApplications is 0 and AntivirusApplications is 1.
 */
namespace AnalyzeCatHardware.Utils
{
    internal enum SoftwareCategoryType
    {
        GeneralApplications = 0,
        AntivirusApplications
    }
}
