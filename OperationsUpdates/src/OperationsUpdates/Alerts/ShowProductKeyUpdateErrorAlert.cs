/*
 * Shows an error bar when the notification helper reports that a product key update failed. The
 * base class's priority and 30-minute gate still decide whether it appears. Clicking hides the bar
 * and asks the helper which module shows the customer info dialog. It then sends that module its
 * serialized call description and records the error-shown timestamp.
 */
using CalvaTro;
using ManagedCoreOP.Utils;
using System;

namespace OperationsUpdates.Alerts
{
	/// <summary>
	/// Shows an error message in the yellow bar when updating
	/// the product key fails.
	/// </summary>
	public class ShowProductKeyUpdateErrorAlert : YellowBarAlert
	{
		public override BarPriorities BarPriority
		{
			get
			{
				// NagNoKey and ProductKeyUpdateError share the value 1005, so either name gives
				// the same rank. Because the base gate needs a strictly lower current priority, a
				// bar already at 1005 blocks this one.
				return BarPriorities.NagNoKey;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.ProductKeyUpdateError;
			}
		}

		public ShowProductKeyUpdateErrorAlert(IFramework framework, ICachedStrings cachedStrings) : base(framework, cachedStrings)
		{
		}

		public override bool Alert()
		{
			ProductUpdateNotificationHelper productUpdateNotificationHelper = new ProductUpdateNotificationHelper();
			if (!productUpdateNotificationHelper.ShouldShowProductKeyUpdateError())
			{
				return false;
			}

			return base.Alert();
		}

		protected override void ShowAlert()
		{
			Log.Info("Product key updating error must be shown...");

			framework.ShowBottomNoteBar(Properties.Resources.IDS_ProductKey_UpdateError, BottomNoteType.Error, ProductKeyUpdateError_Click);
		}

		private void ProductKeyUpdateError_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				// Get the module that shows the CustomerInfoDialog.
				ProductUpdateNotificationHelper productUpdateNotificationHelper = new ProductUpdateNotificationHelper();
				var moduleType = productUpdateNotificationHelper.GetCustomerInfoDialogModuleType();

				// Show the CustomerInfoDialog screen.
				framework.SendRequest(moduleType.call.caller, moduleType.call.module, moduleType.call.method, true, new object[] { moduleType.Save() });

				// Set only after the dialog request returns; an exception skips it and is logged.
				productUpdateNotificationHelper.SetShowErrorTimestamp();
			}
			catch (Exception ex)
			{
				Log.Error(ex);
			}
		}
	}
}
