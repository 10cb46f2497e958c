/*
 * Shows a bar while the Debug value under the product's HKLM Config key is nonzero, and hides this
 * alert's bar otherwise. Clicking the bar resets the bar time, writes Debug as a DWORD 0 and
 * deletes the multifilebackupcount value.
 */
using CalvaTro;
using Microsoft.Win32;
using OperationsUpdates.Properties;
using System;

namespace OperationsUpdates.Alerts
{
	public class ShowDebugEnabledInfoAlert : YellowBarAlert
	{
		public ShowDebugEnabledInfoAlert(IFramework framework, ICachedStrings cachedStrings)
			: base(framework, cachedStrings)
		{
		}

		public override BarPriorities BarPriority
		{
			get { return BarPriorities.Debug; }
		}

		public override BarIndices BarIndex
		{
			get { return BarIndices.Debug; }
		}

		public override Boolean Alert()
		{
			string key = cachedStrings.RegRoot;

			key = key + @"Config\";

			RegistryKey localKey = Registry.LocalMachine;
			RegistryKey registryKey = localKey.OpenSubKey(key);

			long nDebug = -1;
			// long.TryParse sets its output to 0 on failure, so a missing key, missing value or
			// non-numeric text all give 0 and no alert; the initial -1 never survives.
			long.TryParse(registryKey == null ? null : Convert.ToString(registryKey.GetValue("Debug")), out nDebug);

			localKey.Close();
			if (registryKey != null)
				registryKey.Close();

			if (nDebug != 0)
			{
				return base.Alert();
			}
			else
			{
				if (YellowBarUtils.YellowBar.Current.GetCurrentBarPriority() == BarPriority)
				{
					framework.HideBottomNoteBar();
				}
			}

			return false;
		}

		protected override void ShowAlert()
		{
			framework.ShowBottomNoteBar(Resources.IDS_Bar_Debug, BottomNoteType.BottomNoteAntivirus, new EventHandler(DisableDebug_Click));
		}

		private void DisableDebug_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();

				ResetBarTime();

				string key = cachedStrings.RegRoot;
				key = key + @"Config\";

				RegistryKey localKey = Registry.LocalMachine;
				RegistryKey registryKey = localKey.OpenSubKey(key, true);
				object value = (long)0;

				registryKey.SetValue("Debug", value, RegistryValueKind.DWord);
				// DeleteValue throws when the value is absent; the catch then logs it after Debug
				// has already been set to 0.
				registryKey.DeleteValue("multifilebackupcount");

				localKey.Close();
				registryKey.Close();

			}
			catch (Exception exc)
			{
				Log.Error(exc);
			}
		}
	}
}
