/*
 * Turns integer update-type and remediation-type codes into display text, which is taken from
 * report parameters supplied by the caller. Both helpers are protected, for subreports that derive
 * from this class. Each helper switches on the code, picks one parameter and returns its Value as
 * a string. They keep no state, so they can be called in any order.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraCharts;
namespace Reports.RHSubreports
{
    public class RHSubreportBase :Subreports.DiagramSubReport
    {

        /// <summary>
        /// Codes 0 to 5 each select their own parameter. Any other value, including negatives,
        /// falls to updateTypeNa. For example, updateType 7 returns updateTypeNa's text.
        /// </summary>
        protected string UpdateTypeText(int updateType, Parameter updateTypeSecurity, Parameter updateTypeCritical, Parameter updateTypeUpdate, Parameter updateTypeUpdateRollups,
            Parameter updateTypeSp, Parameter updateTypeFeaturePack, Parameter updateTypeNa)

        {
            // Add "update type" parameter according to the "update type" value
            string temp;
            switch (updateType)
            {
                // Security update
                case 0:
                    // Each case calls Value.ToString() directly, so callers must pass non-null
                    // parameters whose Value is set.
                    temp = updateTypeSecurity.Value.ToString();
                    break;
                // Critical update
                case 1:
                    temp = updateTypeCritical.Value.ToString();
                    break;
                // Update
                case 2:
                    temp = updateTypeUpdate.Value.ToString();
                    break;
                // Update Rollups
                case 3:
                    temp = updateTypeUpdateRollups.Value.ToString();
                    break;
                // Service Pack
                case 4:
                    temp = updateTypeSp.Value.ToString();
                    break;
                // Feature Pack
                case 5:
                    temp = updateTypeFeaturePack.Value.ToString();
                    break;
                // N/A
                default:
                    temp = updateTypeNa.Value.ToString();
                    break;
            }
            return temp;
        }

        /// <summary>
        /// Codes 0 to 4 select their own parameter, and every other code uses naRemediation. Unlike
        /// UpdateTypeText, each case checks its parameter for null first.
        /// </summary>
        protected string RemediationTypeText(int remedType, Parameter softwareUpdateInstall, Parameter softwareUpdateUninstall, Parameter updateUninstall,
                                             Parameter unauthAppsUninstall, Parameter malProtSoftRemed, Parameter naRemediation)
        {
            // Add "remediation type" parameter accordingly to the "remediation type" value
            string temp = string.Empty;
            switch (remedType)
            {
                // Software update install
                case 0:
                    if (softwareUpdateInstall != null)
                    {
                        temp = softwareUpdateInstall.Value.ToString();
                    }
                    break;

                // Software update uninstall
                case 1:
                    if (softwareUpdateUninstall != null)
                    {
                        temp = softwareUpdateUninstall.Value.ToString();
                    }
                    break;

                // Update uninstall
                case 2:
                    if (updateUninstall != null)
                    {
                        temp = updateUninstall.Value.ToString();
                    }
                    break;

                // Unauth/apps uninstall
                case 3:
                    if (unauthAppsUninstall != null)
                    {
                        temp = unauthAppsUninstall.Value.ToString();
                    }
                    break;

                // Mal/prot/soft remed
                case 4:
                    if (malProtSoftRemed != null)
                    {
                        temp = malProtSoftRemed.Value.ToString();
                    }
                    break;

                // N/A
                default:
                    if (naRemediation != null)
                    {
                        temp = naRemediation.Value.ToString();
                    }
                    break;
            }
            return temp;
        }

    }
}
