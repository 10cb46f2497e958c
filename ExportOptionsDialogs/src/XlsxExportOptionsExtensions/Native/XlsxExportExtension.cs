/*
 * Exports a printing system's document to XLSX. A modal options form edits the XLSX export options
 * and a save dialog picks the path. A BackgroundWorker then runs the export while a modal progress
 * form blocks the UI. The static fields carry state between the steps: _printingSys must be set
 * before the worker starts, and the completed handler closes and disposes progressFrm. If no error
 * occurred, the user is then asked whether to open the new file.
 */
using ExportOptionsDialogs.Common;
using ExportOptionsDialogs.XlsxExportOptionsExtensions.Design;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Branding;
using DevExpress.XtraPrinting.Localization;
using Internationalization;

namespace ExportOptionsDialogs.XlsxExportOptionsExtensions.Native {
	public static class XlsxExportExtension {
		#region Constants

		const string ExportDialogsInternalizationModuleId = "exportpropertiesdialogs";
		const string OpenFileQuestionResourceKey = "IDS_OpenFile_Question";

		#endregion //Constants

		public static ProgressForm progressFrm;
		public static PrintingSystemBase _printingSys;
		public static bool Landscape;
		public static void ExportToXlsxAsync(this PrintingSystemBase printingSys, bool showProgress, System.Windows.Forms.Control parent, bool modal) {
			XlsxExportOptionsForm optionsForm = new XlsxExportOptionsForm();
			optionsForm.Init(printingSys.ExportOptions.Xlsx);
			// Cancelling returns before Assign, so the stored XLSX options stay unchanged.
			if(optionsForm.ShowDialog() != DialogResult.OK)
				return;
			printingSys.ExportOptions.Xlsx.Assign(optionsForm.Options);
			_printingSys = printingSys;
			BackgroundWorker bw = new BackgroundWorker();

			using(SaveFileDialog dlg = new SaveFileDialog()) {
				dlg.FileName = string.Format("{0}.xlsx", printingSys.Document.Name);
				dlg.Filter = "XLSX Document(*.xlsx)|*.xlsx";
				if(dlg.ShowDialog() == DialogResult.OK) {
					bw.DoWork += new DoWorkEventHandler(bw_DoWork);
					bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
					bw.RunWorkerAsync(dlg.FileName);
					// The form is created after the worker starts. BackgroundWorker posts the
					// completed event to the UI thread, so it only runs once ShowDialog pumps
					// messages, when progressFrm is already set.
					progressFrm = new ProgressForm();
					progressFrm.ShowDialog();
				}
			}
		}
		/// <summary>
		/// Returns true as soon as any page is wider than it is tall, and false when there are no
		/// pages.
		/// </summary>
		static bool CheckLandscape() {
			for(int i = 0; i < _printingSys.Pages.Count; i++) {
				if(_printingSys.Pages[i].PageSize.Width > _printingSys.Pages[i].PageSize.Height) {
					return true;
				}
			}
			return false;
		}
		public static void bw_DoWork(object sender, DoWorkEventArgs e) {
			// A single-file export with any landscape page is switched to page-by-page mode. The
			// change is written to the shared options, so it remains after this export.
			if(_printingSys.ExportOptions.Xlsx.ExportMode == XlsxExportMode.SingleFile) {
				Landscape = CheckLandscape();
				if(Landscape) {
					_printingSys.ExportOptions.Xlsx.ExportMode = XlsxExportMode.SingleFilePageByPage;
				}
			}
			// Any exception thrown by the export is caught by the worker and surfaces in the
			// completed handler as e.Error. Result is then not set, so the completed handler
			// does not offer to open the file.
			_printingSys.ExportToXlsx(e.Argument as string);
			e.Result = e.Argument as string;
		}
		public static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			// Dispose sits in finally so the form is released even if Close throws.
			try {
				progressFrm.Close();
			} finally {
				progressFrm.Dispose();
			}

			try {
				IInternationalization internationalization = InternationalizationFactory.Make();
				internationalization.Initialize(ExportDialogsInternalizationModuleId);

				string messageBoxCaption = BrandingFactory.Make().GetString(BrandingID.SolutionName);
				if(e.Error == null && MessageBox.Show(internationalization.GetString(OpenFileQuestionResourceKey), messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					Process.Start(e.Result as string);
			} finally {
				// The worker is disposed in finally, even if the message box or Process.Start
				// throws.
				BackgroundWorker bw = sender as BackgroundWorker;
				if(bw != null) bw.Dispose();
			}
		}
	}
	/// <summary>
	/// Wraps an export mode so a combo box shows its localized name through ToString or Text. A
	/// mode outside the three handled values throws ArgumentException.
	/// </summary>
	class XlsxExportModeComboItem {
		public XlsxExportModeComboItem(XlsxExportMode exportMode) {
			ExportMode = exportMode;
		}
		public override string ToString() {
			switch(ExportMode) {
				case XlsxExportMode.SingleFile:
					return PreviewLocalizer.GetString(PreviewStringId.ExportOption_XlsxExportMode_SingleFile);
				case XlsxExportMode.SingleFilePageByPage:
					return PreviewLocalizer.GetString(PreviewStringId.ExportOption_XlsxExportMode_SingleFilePageByPage);
				case XlsxExportMode.DifferentFiles:
					return PreviewLocalizer.GetString(PreviewStringId.ExportOption_XlsxExportMode_DifferentFiles);
				default:
					throw new ArgumentException("exportMode");
			}
		}
		public XlsxExportMode ExportMode { get; private set; }
		public string Text { get { return ToString(); } }
	}
}
