/*
 * Shows an info bar when the notification helper reports that the product key was applied. Display
 * goes through the base class's priority and 30-minute gate. Clicking hides the bar, opens the
 * license module and records the applied timestamp through the helper.
 */
using CalvaTro;
using System;

namespace OperationsUpdates.Alerts
{
	/// <summary>
	/// Shows a message informing the user that their product key
	/// was updated automatically.
	/// </summary>
	public class ShowProductKeyAppliedAlert : YellowBarAlert
	{
		public override BarPriorities BarPriority
		{
			get
			{
				return BarPriorities.ProductKeyApplied;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.ProductKeyApplied;
			}
		}

		public ShowProductKeyAppliedAlert(IFramework framework, ICachedStrings cachedStrings) : base(framework, cachedStrings)
		{
		}

		public override bool Alert()
		{
			ProductUpdateNotificationHelper productUpdateNotificationHelper = new ProductUpdateNotificationHelper();
			if (!productUpdateNotificationHelper.ShouldShowProductKeyApplied())
			{
				return false;
			}

			// Only reached when the helper says the message is due; the base class may still
			// decline because of priority or timing.
			return base.Alert();
		}

		protected override void ShowAlert()
		{
			Log.Info("Product key was updated automatically and message must be shown...");

			framework.ShowBottomNoteBar(Properties.Resources.IDS_ProductKey_Applied, BottomNoteType.Info, ProductKeyApplied_Click);
		}

		private void ProductKeyApplied_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				// The timestamp is written only after this request returns; if SendRequest throws,
				// the catch logs the exception and the timestamp is left unset.
				framework.SendRequest("idConfiguration", "DORVALIXLicense", "NOT_USED", true, null);

				ProductUpdateNotificationHelper productUpdateNotificationHelper = new ProductUpdateNotificationHelper();
				productUpdateNotificationHelper.SetAppliedTimestamp();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
	}
}
