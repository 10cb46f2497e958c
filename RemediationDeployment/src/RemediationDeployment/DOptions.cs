/*
 * Lets the user choose whether the patch list shows all patches or only those from scans, and
 * keeps that choice under the "ViewMode" key of the autoremediation config. DView_Load reads the
 * key and sets the radio buttons. The radio handlers keep viewMode and the dirty and refresh flags
 * in step. SaveData writes viewMode back, and Apply asks the parent to rebuild its list only when
 * the mode has changed.
 */
using System;
using System.Windows.Forms;
using Logging;
using Utils.RemediationDeployment;

namespace RemediationDeployment
{
	public partial class DOptions : CommonUtils.PropertyPage.PropertyPageBase
	{
		private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public CPatchApproval parent;

		/// <summary>
		/// Stores the enum name, such as "Scans", which DView_Load compares against the next time
		/// the page opens.
		/// </summary>
		private void DView_SaveData(bool isNew, CommonUtils.PropertyPage.PropertyPageBase sender)
		{
			CrmiModuleLib.AutoremediationConfigClass autoremediation = new CrmiModuleLib.AutoremediationConfigClass();
			autoremediation.SetProperty("ViewMode", viewMode.ToString());
			autoremediation.SaveConfig();
		}

		public ViewMode viewMode = ViewMode.All;

		public DOptions()
		{
			InitializeComponent();
		}

		private void DView_Load(object sender, EventArgs e)
		{
			string viewMode;
			CrmiModuleLib.AutoremediationConfigClass autoremediation = new CrmiModuleLib.AutoremediationConfigClass();
			autoremediation.GetProperty("ViewMode", out viewMode);

			// Only an exact "Scans" selects Scans; any other stored value, including an unset one,
			// falls back to All.
			this.viewMode = (viewMode == ViewMode.Scans.ToString()) ? ViewMode.Scans : ViewMode.All;

			radioShowAll.Checked = this.viewMode == ViewMode.All;
			radioShowFromScans.Checked = this.viewMode == ViewMode.Scans;

			// Setting Checked above can raise the radio handlers, which mark the page dirty, so
			// the flag is cleared last.
			IsDirty = false;
		}

		private void chkSendMail_CheckedChanged(object sender, EventArgs e)
		{
			IsDirty = true;
		}

		#region Controls' Events

		#region Radio Button Events

		private void radioShowAll_CheckedChanged(object sender, EventArgs e)
		{
			OnCheckedChange();
			// Setting the other button raises its CheckedChanged only when its state actually
			// changes, so the two handlers stop after one round.
			radioShowFromScans.Checked = !radioShowAll.Checked;
		}

		private void radioShowFromScans_CheckedChanged(object sender, EventArgs e)
		{
			OnCheckedChange();
			radioShowAll.Checked = !radioShowFromScans.Checked;
		}

        public bool RequiresRefresh;
		private void OnCheckedChange()
		{
			IsDirty = true;
            RequiresRefresh = true;
			viewMode = radioShowAll.Checked ? ViewMode.All : ViewMode.Scans;
		}
		private void btnApply_Click(object sender, EventArgs e)
		{
			if (parent != null)
			{
				Log.Info("Apply button clicked in advanced options dialog, Refreshing...");
                // The list is rebuilt only if a radio changed since the last Apply; resetting the
                // flag keeps repeated Apply clicks from refreshing again.
                if (RequiresRefresh)
                {
                    parent.RefreshList();
                    RequiresRefresh = false;
                }
				IsDirty = false;
			}

		}

		#endregion
		#endregion

	}
}
