/*
 * Asks the license module for its data on every other call, using a pending flag kept on the
 * current yellow bar. A call that finds the flag set clears it and does nothing more. A call that
 * finds it clear sets it and sends a GetData request carrying a module/call XML description. Alert
 * always returns false, so this alert never counts as a shown bar. Its priority of None means it
 * never uses the base class's display gate.
 */
using CalvaTro;
using System.Windows.Forms;

namespace OperationsUpdates.Alerts
{
	public class ShowNagwareAlert : YellowBarAlert
	{
		public override BarPriorities BarPriority
		{
			get
			{
				return BarPriorities.None;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.NA;
			}
		}

		public ShowNagwareAlert(IFramework framework, ICachedStrings cachedStrings) : base(framework, cachedStrings)
		{
		}

		public override bool Alert()
		{
			if (YellowBarUtils.YellowBar.Current.LicenseRequestPending)
			{
				YellowBarUtils.YellowBar.Current.LicenseRequestPending = false;
				return false;
			}
			YellowBarUtils.YellowBar.Current.LicenseRequestPending = true;

			string request = string.Format("<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"{2}\" broadcast=\"0\"></call></module>", "idOperationsUpdates", "DORVALIXLicense", "GetData");
			framework.SendRequest("idOperationsUpdates", "DORVALIXLicense", "NOT_USED", false, new object[]
			{
				request
			});
			return false;
		}
	}
}
