/*
 * Shows a warning bar that sends the user to the alerting options screen while the scheduled-scan
 * MailTo setting still equals "administrator@localhost". Alert decides whether to hide, stay quiet
 * or defer to the base class; ShowAlert puts up the bar, and clicking it hides the bar and asks
 * the framework to open the options module.
 */
using CrmiModuleLib;
using CalvaTro;
using ManagedCoreOP.Utils.ModulesCommunication;
using OperationsUpdates.Properties;
using System;

namespace OperationsUpdates.Alerts
{
	public class ShowAlertingOptionsWarningsAlert : YellowBarAlert
	{
		public ShowAlertingOptionsWarningsAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.Alerting; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.Alerting; }
		}

		public override Boolean Alert()
		{
			ScheduleScanConfig conf = new ScheduleScanConfig();

			// Once MailTo differs from that literal, a bar currently showing at Alerting priority
			// is taken down instead of being left in place.
			if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() == BarPriorities.Alerting &&
				conf.MailTo != "administrator@localhost")
			{
				framework.HideBottomNoteBar();

				return false;
			}

			if (conf.MailTo != "administrator@localhost")
			{
				return false;
			}

			return base.Alert();
		}

		protected override void ShowAlert()
		{
			Log.Info("Show alerting bar");

			framework.ShowBottomNoteBar(
				Resources.IDS_Bar_AlertingOptions, BottomNoteType.BottomNoteWarning,
				new EventHandler(AlertingOptions_Click));
		}

		private void AlertingOptions_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				// The request is serialised with Save and sent under caller idOperationsUpdates to
				// module AlerterOptionsUI.
				moduleType moduleData = new moduleType()
				{
					call = new callType() { caller = "idOperationsUpdates", module = "AlerterOptionsUI", run_in_background = "0" },
					action = new actionType() { id = "1" },
				};

				framework.SendRequest(moduleData.call.caller, moduleData.call.module, moduleData.call.method, true, moduleData.Save());
			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
