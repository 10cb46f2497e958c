/*
 * Turns the KeyAction config string into a bar. A leading "S" marks a result to show. The
 * characters between the first and last are parsed into a GFIkeyAction, which picks the priority,
 * text and note type. KeyUri is kept in a static field for the click. ShowAlert replaces the
 * leading character with "D", so a shown result is not processed again. With no "S", or a
 * Redirected result, any bar in the BlackListed priority range is hidden. The priority, text and
 * note type fields are reset on every call, because BarPriority reports whatever the last Alert
 * set.
 */
using CalvaTro;
using CrmiModuleLib;
using System;
using System.Diagnostics;

namespace OperationsUpdates.Alerts
{
	/// <summary>
	/// This alert shows a message in the yellow bar based on what
	/// response the update services gave when checking for a 
	/// product key update.
	/// </summary>
	public class ShowUpdateKeyWarningsAlert : YellowBarAlert
	{
		private BottomNoteType noteType;

		private string text;

		public override BarPriorities BarPriority
		{
			get
			{
				return this.barPriority;
			}
		}

		public override BarIndices BarIndex
		{
			get
			{
				return BarIndices.Debug;
			}
		}

		private BarPriorities barPriority = BarPriorities.None;

		public ShowUpdateKeyWarningsAlert(IFramework framework, ICachedStrings cachedStrings) : base(framework, cachedStrings)
		{
		}

		public override bool Alert()
		{
			this.barPriority = BarPriorities.None;
			this.noteType = BottomNoteType.Info;
			this.text = string.Empty;
			GeneralConfig generalConfig = new GeneralConfigClass();
			// KeyAction must have at least one character; Substring(0, 1) throws on an empty
			// string, and nothing here catches it.
			string keyActionType = generalConfig.KeyAction.Substring(0, 1);
			GFIkeyAction gfikeyAction = GFIkeyAction.Redirected;
			if (keyActionType == "S")
			{
				// Drops the last character and then the first, e.g. "S-1X" becomes "S-1" and then
				// "-1", which is Invalid. Text that is not a number makes Convert.ToInt32 throw.
				gfikeyAction = (GFIkeyAction)Convert.ToInt32(generalConfig.KeyAction.Remove(generalConfig.KeyAction.Length - 1).Substring(1));
				ShowUpdateKeyWarningsAlert.blackListedURL = generalConfig.KeyUri;
				switch (gfikeyAction)
				{
				case GFIkeyAction.Invalid:
					this.barPriority = BarPriorities.BlackListedInvalid;
					this.text = string.Format(Properties.Resources.IDS_Bar_Nag_BlackListed, this.cachedStrings.ProdNameLong);
					this.noteType = BottomNoteType.Error;
					break;
				case GFIkeyAction.Grace2Freeware:
					this.barPriority = BarPriorities.BlackListedGrace2Freeware;
					this.text = string.Format(Properties.Resources.IDS_Bar_Nag_BlackListedGrace2Free, this.cachedStrings.ProdNameLong);
					this.noteType = BottomNoteType.Warning;
					break;
				case GFIkeyAction.Freeware:
					this.barPriority = BarPriorities.BlackListedFreeware;
					this.text = string.Format(Properties.Resources.IDS_Bar_Nag_BlackListedFree, this.cachedStrings.ProdNameLong);
					this.noteType = BottomNoteType.Warning;
					break;
				case GFIkeyAction.Grace2Block:
					this.barPriority = BarPriorities.BlackListedGrace2Block;
					this.text = string.Format(Properties.Resources.IDS_Bar_Nag_BlackListedGrace2Free, this.cachedStrings.ProdNameLong);
					this.noteType = BottomNoteType.Warning;
					break;
				case GFIkeyAction.Block:
					this.barPriority = BarPriorities.BlackListedBlock;
					this.text = string.Format(Properties.Resources.IDS_Bar_Nag_BlackListedBlock, this.cachedStrings.ProdNameLong);
					this.noteType = BottomNoteType.Error;
					break;
				case GFIkeyAction.Redirected:
					this.text = string.Empty;
					ShowUpdateKeyWarningsAlert.blackListedURL = string.Empty;
					break;
                // A number outside the enum lands here and keeps the reset values: None priority,
                // empty text, Info type.
                default:
                    break;
				}
			}
			// Any parsed action except Redirected goes to the base gate, which ranks it by the
			// priority just chosen.
			if (keyActionType == "S" && gfikeyAction != GFIkeyAction.Redirected)
			{
				return base.Alert();
			}
			BarPriorities currentBarPriority = YellowBarUtils.YellowBar.Current.GetCurrentBarPriority();
			// Range 900 to 904 covers all five BlackListed priorities; bars of other alerts are
			// left alone.
			if (currentBarPriority >= BarPriorities.BlackListedGrace2Freeware && currentBarPriority <= BarPriorities.BlackListedInvalid)
			{
				framework.HideBottomNoteBar();
			}
			return false;
		}

		protected override void ShowAlert()
		{
			GeneralConfig generalConfig = new GeneralConfigClass();
			// For example, "S3X" becomes "D3X". This runs only when the base gate actually shows
			// the bar, so a blocked result stays "S" and is retried.
			string keyAction = "D" + generalConfig.KeyAction.Substring(1);
			generalConfig.KeyAction = keyAction;
			framework.ShowBottomNoteBar(this.text, this.noteType, new EventHandler(this.BlackListeKey_Click));
		}

		private void BlackListeKey_Click(object sender, EventArgs e)
		{
			try
			{
				framework.HideBottomNoteBar();
				string fileName = ShowUpdateKeyWarningsAlert.blackListedURL;
				using (Process process = new Process())
				{
					process.StartInfo.FileName = fileName;
					process.StartInfo.UseShellExecute = true;
					process.Start();
				}
			}
			catch (Exception exception)
			{
				Log.Error(exception);
			}
		}

		/// <summary>
		/// Static, so it is shared by all instances: set by Alert and read by the click handler.
		/// </summary>
		private static string blackListedURL = string.Empty;
	}
}
