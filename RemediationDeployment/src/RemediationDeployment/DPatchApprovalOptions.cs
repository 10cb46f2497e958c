/*
 * Loads four approval flags from a new auto-remediation config object into checkboxes when the
 * page loads, and marks the page dirty on any checkbox change. On save it writes the flags back as
 * "1" or "0" strings and persists them. The Apply handler shown here only asks the parent to
 * refresh its list, when a parent is set.
 */
using System;
using System.Windows.Forms;
using SCM = CRMIMODULELib;
using NorveRio;
using CommonUtils.PropertyPage;


namespace RemediationDeployment
{
	public partial class DPatchApprovalOptions : PropertyPageBase
	{
		public CPatchApproval parent = null;
		public DPatchApprovalOptions()
		{
			InitializeComponent();
		}

		#region PropertyPage event handlers

		private void DPatchApprovalOptions_SaveData(bool isNew, PropertyPageBase sender)
		{
			SCM.AutoremediationConfig cfg = new SCM.AutoremediationConfigClass();

			// A checked box is stored as "1" and an unchecked one as "0".
			cfg.SetProperty( "EmailOnNewPatches",			this.chkSendMail.Checked						? "1" : "0" );			
			cfg.SetProperty( "AutoApprovePatches",			this.chkAutoApproveMsPatches.Checked			? "1" : "0" );			
			cfg.SetProperty( "AutoApproveServicePacks",		this.chkAutoApproveMsSP.Checked					? "1" : "0" );			
			cfg.SetProperty( "AutoApproveNonMsPatches",		this.chkAutoApproveNonMsPatches.Checked		? "1" : "0" );
			
			cfg.SaveConfig();
		}

		#endregion


		private void DPatchApprovalOptions_Load(object sender, EventArgs e)
		{
			SCM.AutoremediationConfig cfg = new SCM.AutoremediationConfigClass();
			string strVal;

			cfg.GetProperty( "EmailOnNewPatches",			out strVal );
			// Any stored value other than exactly "1" leaves the box unchecked.
			this.chkSendMail.Checked			= (strVal == "1");

			cfg.GetProperty( "AutoApprovePatches",			out strVal );
			this.chkAutoApproveMsPatches.Checked = (strVal == "1");

			cfg.GetProperty( "AutoApproveServicePacks",		out strVal );
			this.chkAutoApproveMsSP.Checked		= (strVal == "1");

			cfg.GetProperty( "AutoApproveNonMsPatches",		out strVal );
			this.chkAutoApproveNonMsPatches.Checked = (strVal == "1"); 

			// Setting Checked above fires OnChange, so the dirty flag is cleared here; without
			// this the page would count as modified right after loading.
			this.IsDirty = false;
		}

		private void OnChange(object sender, EventArgs e)
		{
			this.IsDirty = true;
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// If parent is still null, Apply neither logs nor refreshes.
			if (null != this.parent)
			{
				LANDETROLog.LogInfo("Apply button clicked in advanced options dialog, Refreshing...");
				this.parent.RefreshList();
			}
		}
	}
}
