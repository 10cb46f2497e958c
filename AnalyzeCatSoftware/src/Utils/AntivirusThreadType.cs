/*
 * Threat categories for antivirus findings: NA is -1, Unknown 0, and named kinds run from 1 to 7.
 */
namespace AnalyzeCatSoftware.Utils {
    internal enum AntivirusThreadType {
        NA = -1,
        Unknown = 0,
        Suspicious = 1,
        Cookie = 2,
        Virus = 3,
        Spyware = 4,
        Trojan = 5,
        Adware = 6,
        Malware = 7
    }
}
