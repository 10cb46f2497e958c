/*
 * Exports a printing system's document to an XLS file on a background thread while a modal
 * progress form blocks the caller. ExportToXlsAsync collects the options and a target path, stores
 * the printing system in a static field, and starts a BackgroundWorker. The worker's DoWork
 * handler reads that field, and the completion handler closes the progress form and offers to open
 * the result. The static fields are shared by every call, so one export has to finish before the
 * next one starts.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using ExportOptionsDialogs.Common;
using ExportOptionsDialogs.ExportOptions.Native;
using ExportOptionsDialogs.XlsExportOptionsExtensions.Design;
using ExportOptionsDialogs.Common.Native;
using Logging;
using Internationalization;
using DevExpress.XtraPrinting.Localization;
using Branding;
using DevExpress.XtraPrinting.BarCode.Native;

namespace ExportOptionsDialogs.XlsExportOptionsExtensions.Native
{
    public static class XlsExportExtension
   {
        private const string ExportDialogsInternalizationModuleId = "exportpropertiesdialogs";
        private const string OpenFileQuestionResourceKey = "IDS_OpenFile_Question";
        /// <summary>
        /// Set in ExportToXlsAsync, then closed and disposed by bw_RunWorkerCompleted.
        /// </summary>
        public static ProgressForm progressFrm;
        public static PrintingSystemBase _printingSys;
        /// <summary>
        /// Set by bw_DoWork; true sends the export through a temporary folder instead of straight
        /// to the chosen path.
        /// </summary>
        public static bool Landscape = false;

       /// <summary>
       /// Nothing is exported if either dialog is cancelled, and the chosen options are copied into
       /// printingSys only after the options dialog returns OK.
       /// </summary>
       public static void ExportToXlsAsync(this PrintingSystemBase printingSys, bool showProgress, Control parent, bool modal)
       {
           XlsExportOptionsForm eof = new XlsExportOptionsForm();
           eof.Init(printingSys.ExportOptions.Xls);
           if (eof.ShowDialog() == DialogResult.OK)
           {
               printingSys.ExportOptions.Xls.Assign(eof.Options);
               _printingSys = printingSys;
               BackgroundWorker bw = new BackgroundWorker();
               using (SaveFileDialog sfd = new SaveFileDialog())
               {
                   sfd.FileName = String.Format("{0}.xls", printingSys.Document.Name);
                   sfd.Filter = "XLS Document(*.xls)|*.xls";
                   if (sfd.ShowDialog() == DialogResult.OK)
                   {
                       bw.DoWork += new DoWorkEventHandler(bw_DoWork);
                       bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                       // The chosen file name becomes e.Argument in bw_DoWork.
                       bw.RunWorkerAsync(sfd.FileName);
                       // When this runs on the UI thread, the completion event is posted back to
                       // that thread and runs only once ShowDialog pumps messages, so progressFrm
                       // is assigned before bw_RunWorkerCompleted uses it.
                       progressFrm = new ProgressForm();
                       progressFrm.ShowDialog();
                   }
               }
           }
       }

       /// <summary>
       /// Returns true as soon as any page is wider than it is tall, for example an 1100 by 850
       /// page; with no pages it returns false.
       /// </summary>
       static bool CheckLandscape()
       {
           for (int i = 0; i < _printingSys.Pages.Count; i++)
           {
               if (_printingSys.Pages[i].PageSize.Width > _printingSys.Pages[i].PageSize.Height)
                   return true;
           }

           return false;
       }

       public static void bw_DoWork(object sender, DoWorkEventArgs e)
       {
           // A single-file export that has a landscape page is switched to page-by-page mode, and
           // that change stays in the printing system's options.
           if (_printingSys.ExportOptions.Xls.ExportMode == XlsExportMode.SingleFile)
           {
               Landscape = CheckLandscape();

               if (Landscape)
                   _printingSys.ExportOptions.Xls.ExportMode = XlsExportMode.SingleFilePageByPage;
           }

           if (Landscape)
           {
               // The export is written under the same file name inside a temp folder, and then the
               // target path and that folder are passed to ExcelEngine.CombineWorkBooks.
               string tempFolder = String.Format("{0}\\{1}", System.IO.Path.GetTempPath(), "LanGuardExportTemp");
               Directory.CreateDirectory(tempFolder);
               string temp = String.Format("{0}\\{1}", tempFolder, System.IO.Path.GetFileName(e.Argument as string));
               _printingSys.ExportToXls(temp);

               ExcelEngine.CombineWorkBooks(e.Argument as string, string.Empty, tempFolder, true);
           }
           else
               _printingSys.ExportToXls(e.Argument as string);
           // Passing the path on lets the completion handler check that the file exists.
           e.Result = e.Argument as String;
       }

       public static void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
       {
           try
           {
               // Closing the form ends the ShowDialog call in ExportToXlsAsync.
               progressFrm.Close();
           }
           finally
           {
               progressFrm.Dispose();
           }

           try
           {
               IInternationalization internationalization = InternationalizationFactory.Make();
               internationalization.Initialize(ExportDialogsInternalizationModuleId);
               // Reading e.Result throws when the worker failed, so the error is checked first;
               // File.Exists returns false for null, which skips the prompt.
               string result = e.Error == null ? e.Result as String : null;
               if (File.Exists(result))
               {
                   string sInfo = BrandingFactory.Make().GetString(BrandingID.App_FullName);

                   if (MessageBox.Show(internationalization.GetString(OpenFileQuestionResourceKey), sInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                       System.Diagnostics.Process.Start(result);
               }
           }
           finally
           {
               // The worker is disposed here because ExportToXlsAsync keeps no reference to it.
               var worker = sender as BackgroundWorker;
               if (worker != null)
               {
                   worker.Dispose();
               }
           }
       }
    }
}
