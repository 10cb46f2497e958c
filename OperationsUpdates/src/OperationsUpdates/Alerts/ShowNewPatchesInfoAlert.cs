/*
 * Shows a new-patches bar only when three conditions all hold. The module must report new patches.
 * At least one of the three auto-approve options must be off. At least one scheduled-scan computer
 * must have patch or service-pack auto-deploy enabled. Showing still passes through the base
 * class's priority and 30-minute gate. When the conditions fail while this alert's priority is
 * current, the bar is hidden. A click records the patches timestamp and then opens the remediation
 * deployment module.
 */
using CrmiModuleLib;
using CalvaTro;
using System;

namespace OperationsUpdates.Alerts
{
	public class ShowNewPatchesInfoAlert : YellowBarAlert
	{
		public override BarPriorities BarPriority
		{
			get
			{
				return BarPriorities.NewPatches;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.NewPatches;
			}
		}

		public ShowNewPatchesInfoAlert(IFramework framework, ICachedStrings cachedStrings) : base(framework, cachedStrings)
		{
		}

		public override bool Alert()
		{
			bool showAlert = (bool)framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "CheckForNewPatches", false, null);
			string value;
			new AutoremediationConfigClass().GetProperty("AutoApproveSecUpdates", out value);
			bool autoApproveSecurity = value == "1";
			new AutoremediationConfigClass().GetProperty("AutoApproveNonSecUpdates", out value);
			bool autoApproveNonSecurity = value == "1";
			new AutoremediationConfigClass().GetProperty("AutoApproveSPAndRollups", out value);
			bool autoApproveServicePacks = value == "1";
			// The alert is suppressed only when all three options read exactly "1"; any other
			// value, including empty, keeps it possible.
			showAlert &= !(autoApproveSecurity && autoApproveNonSecurity && autoApproveServicePacks);
			uint computerIndex = 0U;
			var scheduleScanConfig = new ScheduleScanConfigClass();
			((IScheduleScanConfig)scheduleScanConfig).GetFirst(out value, ref computerIndex);
			bool autoDeployEnabled = false;
			// Walks computers from GetFirst through GetNext until an empty or null name ends the
			// list. It stops at the first computer with either auto-deploy setting not equal to
			// "0". With no computers, auto-deploy stays false.
			while (!string.IsNullOrEmpty(value))
			{
				string computerValue;
				((IScheduleScanConfig)scheduleScanConfig).GetComputerValue(computerIndex, "AutodeployPatches", out computerValue);
				// A null or empty value is not "0", so it also counts as enabled.
				if (computerValue != "0")
				{
					autoDeployEnabled = true;
					break;
				}
				((IScheduleScanConfig)scheduleScanConfig).GetComputerValue(computerIndex, "AutodeployServicePacks", out computerValue);
				if (computerValue != "0")
				{
					autoDeployEnabled = true;
					break;
				}
				((IScheduleScanConfig)scheduleScanConfig).GetNext(out value, ref computerIndex);
			}
			showAlert &= autoDeployEnabled;
			if (showAlert)
			{
				base.Alert();
			}
			else if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() == BarPriorities.NewPatches)
			{
				framework.HideBottomNoteBar();
			}
			// The return reflects the conditions, not whether base.Alert actually showed the bar;
			// the priority or the 30-minute wait may have held it back.
			return showAlert;
		}

		protected override void ShowAlert()
		{
			framework.ShowBottomNoteBar(Properties.Resources.IDS_Bar_NewPatches, BottomNoteType.Info, NewPatches_Click);
		}

		private void NewPatches_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();
				framework.SendRequest("idOperationsUpdates", "idOperationsUpdates", "UpdateCheckForNewPatchesTimestamp", false, null);
				framework.SendRequest("idOperationsUpdates", "idRemediationDeployment", "NOT_USED", true, null);
			}
			catch (Exception exception)
			{
				Log.Error(exception);
			}
		}
	}
}
