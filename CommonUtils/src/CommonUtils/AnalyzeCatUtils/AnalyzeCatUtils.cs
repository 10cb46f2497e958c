/*
 * Static helpers that map patch type strings and patch severities from analyze results onto the
 * update and risk enums, and that switch a view between its results layout and a no-data panel
 * according to a count. The methods share no state and may be called in any order. PatchSeverity
 * and UpdateValueType below supply the input and output values for the conversions.
 */
namespace CommonUtils.AnalyzeCatUtils
{
    using CommonUtils;
    using CommonUtils.Dashboard;
    using DevExpress.Utils.Extensions;
    using DevExpress.XtraEditors;
    using SearchFilterGroupOP;
    using System;
    using System.Windows.Forms;
    using System.Xml.Schema;

	public static class Utils
	{
        /// <summary>
        /// A failed parse, a null string or "0" all leave ut at 0 and give SecurityUpdate. Other
        /// integers are cast with no range check, so "7" gives Update, but "3" gives an unnamed
        /// value of 3.
        /// </summary>
        public static UpdateValueType ConvertPatchTypeToUpdateValueType(string updateType)
        {
            int ut;
            int.TryParse(updateType, out ut);
            if (ut == 0)
            {
                return UpdateValueType.SecurityUpdate;
            }
            return (UpdateValueType)ut;
        }

        /// <summary>
        /// Only Moderate and Low get lower levels. Critical, Important, NA, Undefined and any
        /// unnamed value all fall to the default of high risk.
        /// </summary>
        public static VulnLevel ConvertPatchSeverityToVulnLevel(PatchSeverity severity)
        {
            switch (severity)
            {
                case PatchSeverity.Moderate:
                    return VulnLevel.VULN_LEVEL_MEDIUMRISK;
                case PatchSeverity.Low:
                    return VulnLevel.VULN_LEVEL_LOWRISK;
                default:
                    return VulnLevel.VULN_LEVEL_HIGHRISK;
            }
        }

        /// <summary>
        /// A count of zero shows the no-data panel and hides the layout. Any other count, negative
        /// included, does the reverse. BringToFront and SendToBack move the panel above or below
        /// its sibling controls.
        /// </summary>
        public static void CheckForNoData(ThreePanelsLayout panelsLayout, Panel panelNoData, int listTypesCount)
        {
            if (panelsLayout == null)
            {
                throw new ArgumentNullException("panelsLayout");
            }

            if (panelNoData == null)
            {
                throw new ArgumentNullException("panelNoData");
            }

            if (listTypesCount == 0)
            {
                panelsLayout.Visible = false;
                panelNoData.Visible = true;
                panelNoData.BringToFront();
            }
            else
            {
                panelsLayout.Visible = true;
                panelNoData.Visible = false;
                panelNoData.SendToBack();
            }
        }
    }

	/// <summary>
    /// Enumerates the patch severities that can appear on analyze results.
    /// </summary>
	public enum PatchSeverity
    {
		/// <summary>
        /// Undefined patch type.
        /// </summary>
        NA = -1,
		/// <summary>
		/// Critical severity
		/// </summary>
        Critical = 0,
		/// <summary>
		/// Important severity
		/// </summary>
        Important = 1,
		/// <summary>
		/// Moderate severity
		/// </summary>
        Moderate = 2,
		/// <summary>
		/// Low severity
		/// </summary>
        Low = 3,
		/// <summary>
		/// Undefined severity
		/// </summary>
        Undefined = 4
    }

	/// <summary>
	/// Enumerates the patches on missing security updates and service packs
	/// </summary>
    public enum UpdateValueType
    {
        /// <summary>
        /// Values run 5 to 10 but are declared out of numeric order. The cast in
        /// ConvertPatchTypeToUpdateValueType depends on these numbers, not on the order.
        /// </summary>
        SecurityUpdate = 5,
        CriticalUpdate = 6,
        ServicePack = 9,
        UpdateRollup = 8,
        Update = 7,
        FeaturePack = 10
    }
}
