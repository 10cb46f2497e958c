/*
 * Static helpers for the mail flow in SendEmailCustomCommandHandler. They map a send command to a
 * file format and detect the placeholder alerting settings. They export the preview's document to
 * a temp file with format-specific options and send it through the native alerter call. Export and
 * send catch their own exceptions and return plain booleans, while CheckNull throws
 * ArgumentNullException for a missing argument before any work starts. Export options are written
 * onto the shared printing system, so they stay in effect for later exports from the same preview.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.XtraPrinting;
using HubBetweenProducts.Interfaces;
using Branding;
using UnmanagedLibraries;
using Logging;
using System.Diagnostics;
using ReportPlugin.Properties;

namespace ReportPlugin
{
    public static class SendEmailHelper
    {
        /// <summary>
        /// Maps each send command to its export format. Any other command, SendFile included, falls
        /// back to PDF, and HTML is never returned here.
        /// </summary>
        public static FileFormat SetTargetFormat(PrintingSystemCommand command)
        {
            FileFormat targetFormat;

            switch (command)
            {
                case PrintingSystemCommand.SendXls:
                    targetFormat = FileFormat.XLS;
                    break;

                case PrintingSystemCommand.SendXlsx:
                    targetFormat = FileFormat.XLSX;
                    break;

                case PrintingSystemCommand.SendRtf:
                    targetFormat = FileFormat.RTF;
                    break;

                case PrintingSystemCommand.SendMht:
                    targetFormat = FileFormat.MHT;
                    break;

                case PrintingSystemCommand.SendPdf:
                    targetFormat = FileFormat.PDF;
                    break;

                case PrintingSystemCommand.SendGraphic:
                    targetFormat = FileFormat.IMG;
                    break;

                default:
                    targetFormat = FileFormat.PDF;
                    break;
            }

            return targetFormat;
        }

        /// <summary>
        /// True only when the recipient is the built-in local administrator address and the server
        /// is localhost, both compared case-insensitively, and canContinue is also true. Passing
        /// the flag in lets the caller's prompt loop stop once the user cancels.
        /// </summary>
        public static bool CheckAdminLocalHost(MailSettings mailSettings, bool canContinue)
        {
            CheckNull(mailSettings, "mailSettings");

            return (string.Compare(mailSettings.MailTo, "administrator@localhost", StringComparison.OrdinalIgnoreCase) == 0 &&
                string.Compare(mailSettings.MailServer, "localhost", StringComparison.OrdinalIgnoreCase) == 0) && canContinue;
        }

        /// <summary>
        /// Checks for landscape pages.
        /// </summary>
        /// <returns>True, if there is at least one landscape page.</returns>
        public static bool CheckLandscape(IPrintControl control)
        {
            CheckNull(control, "control");

            // Stops at the first page whose width exceeds its height. Square pages and a document
            // with no pages count as not landscape.
            for (int i = 0; i < control.PrintingSystem.Pages.Count; i++)
            {
                if (control.PrintingSystem.Pages[i].PageSize.Width > control.PrintingSystem.Pages[i].PageSize.Height)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exports to file.
        /// </summary>
        /// <param name="targetFormat">The target format.</param>
        /// <param name="control">The control.</param>
        /// <param name="targetFile">The target file.</param>
        /// <param name="log">The log.</param>
        /// <param name="reportUnifiedName">Report name for the export file name</param>
        /// <returns></returns>
        public static bool ExportToFile(FileFormat targetFormat, IPrintControl control, out string targetFile, ILog log, string reportUnifiedName)
        {
            CheckNull(control, "control");
            CheckNull(log, "log");
            // Set before the try so the out value is defined even if building the path throws.
            targetFile = string.Empty;

            try
            {
                // IMG files get a png extension; every other format uses its enum name in lower
                // case, so PDF gives ".pdf".
                string extension = targetFormat == FileFormat.IMG ? "PNG" : targetFormat.ToString();

                // The path is the temp directory, a timestamp, an underscore, the report name and
                // the extension. The timestamp goes down to hundredths of a second, so two sends
                // of the same report a moment apart get different files.
                targetFile = string.Format("{0}\\{1}_{2}.{3}", Path.GetTempPath(), DateTime.Now.ToString("yyyy.MM.dd_HHmmss_ff"),
                    reportUnifiedName, extension.ToLower());

                switch (targetFormat)
                {
                    case FileFormat.HTML:
                        log.InfoFormat("Exporting resulted report as HTML file: '{0}'", targetFile);
                        control.PrintingSystem.ExportOptions.Html.ExportMode = HtmlExportMode.SingleFilePageByPage;
                        control.PrintingSystem.ExportToHtml(targetFile);
                        break;


                    case FileFormat.IMG:
                        log.InfoFormat("Exporting resulted report as PNG file: '{0}'", targetFile);
                        // Single-file mode puts every page into one PNG image rather than one file
                        // per page.
                        control.PrintingSystem.ExportOptions.Image.ExportMode = ImageExportMode.SingleFile;
                        control.PrintingSystem.ExportOptions.Image.Format = ImageFormat.Png;
                        control.PrintingSystem.ExportToImage(targetFile);
                        break;

                    case FileFormat.MHT:
                        log.InfoFormat("Exporting resulted report as MHT file: '{0}'", targetFile);
                        // Same page-by-page single-file layout that ExportToMhtCommandHandler sets
                        // for a normal MHT export.
                        control.PrintingSystem.ExportOptions.Mht.ExportMode = HtmlExportMode.SingleFilePageByPage;
                        control.PrintingSystem.ExportToMht(targetFile);
                        break;


                    case FileFormat.PDF:
                        log.InfoFormat("Exporting resulted report as PDF file: '{0}'", targetFile);
                        control.PrintingSystem.ExportToPdf(targetFile);
                        break;


                    case FileFormat.RTF:
                        log.InfoFormat("Exporting resulted report as RTF file: '{0}'", targetFile);
                        // Writes the whole document into one RTF file, page by page.
                        control.PrintingSystem.ExportOptions.Rtf.ExportMode = RtfExportMode.SingleFilePageByPage;
                        control.PrintingSystem.ExportToRtf(targetFile);
                        break;


                    case FileFormat.XLS:
                        ProcessXlsFormat(log, control, targetFile);
                        break;


                    case FileFormat.XLSX:
                        ProcessXlsxFormat(log, control, targetFile);
                        break;


                    // An unhandled format writes nothing, so the File.Exists check below reports a
                    // failed export.
                    default:
                        Trace.WriteLine("When ExportToFile, unexpected value for target format: " + targetFormat);
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged but not rethrown; the caller learns of failure only
                // through the return value.
                log.Error(e);
            }

            // Success means only that the file now exists. A file written before an exception was
            // raised still counts as exported.
            return File.Exists(targetFile);
        }

        /// <summary>
        /// Sends the mail.
        /// </summary>
        /// <param name="mailSettings">The mail settings.</param>
        /// <returns></returns>
        public static bool SendMail(MailSettings mailSettings, ILog log, string reportName, IBranding branding)
        {
            // The argument checks throw before the try. Everything inside it, including a failing
            // native call, yields false with a logged warning.
            bool mailSent = false;

            CheckNull(mailSettings, "mailSettings");
            CheckNull(branding, "branding");

            try
            {
                log.InfoFormat("Sending mail for report: '{0}'. to:'{1}'.cc:'{2}'",
                    reportName,
                    mailSettings.MailTo,
                    mailSettings.MailCc);

                // The subject is the product full name, a colon, then the report name. The body is
                // a resource format string with the product full name inserted.
                string toSend = string.Format("{0}:{1}", branding.GetString(BrandingID.IDS_ProductFullName), reportName);
                string msgText = string.Format(Resources.IDS_Msg_MailBody_Formatted, branding.GetString(BrandingID.IDS_ProductFullName));
                // The attachment list is copied to an array, and its count is passed separately to
                // the native call.
                string[] attachmentsList = mailSettings.Attachments.ToArray();
                int numberOfAttachements = mailSettings.Attachments.Count;
                string user = mailSettings.MailUser;
                string password = mailSettings.MailPassword;

                // Without authentication, the stored user and password are replaced by empty
                // strings so no credentials are passed to the send call.
                if (!mailSettings.MailAuthentication)
                {
                    user = string.Empty;
                    password = string.Empty;
                }

                // The native call signals success by returning 0; any other result gives false.
                mailSent = DorvalixAlerterLibrary.SendEmailWithParams(mailSettings.MailTo,
                                        mailSettings.MailCc,
                                        mailSettings.MailFrom,
                                        toSend,
                                        mailSettings.MailServer,
                                        mailSettings.MailPort,
                                        user,
                                        password,
                                        msgText,
                                        mailSettings.MailSslTlsEncryptedConnection,
                                        attachmentsList,
                                        numberOfAttachements) == 0;

            }
            catch (Exception e)
            {
                log.WarnFormat("Error {0}.", e);
            }

            return mailSent;
        }

        /// <summary>
        /// Throws with the given parameter name when data is null; both classes use it for argument
        /// checks.
        /// </summary>
        public static void CheckNull(object data, string paramName)
        {
            if (data == null) { throw new ArgumentNullException(paramName); }
        }

        /// <summary>
        /// Landscape documents are exported one page per file into a fixed subfolder of the temp
        /// directory. The workbook combiner is then given the target path and that folder. Other
        /// documents go straight to one XLS file.
        /// </summary>
        private static void ProcessXlsFormat(ILog log, IPrintControl control, string targetFile)
        {
            CheckNull(log, "log");
            CheckNull(control, "control");
            log.InfoFormat("Exporting resulted report as XLS file: '{0}'", targetFile);
            if (CheckLandscape(control))
            {
                string tempPath = string.Format("{0}\\{1}", Path.GetTempPath(), "LanGuardExportTemp");
                control.PrintingSystem.ExportOptions.Xls.ExportMode = XlsExportMode.DifferentFiles;
                // CreateDirectory does nothing when the folder already exists, so repeated sends
                // reuse it.
                Directory.CreateDirectory(tempPath);
                // Keeps the target's file name, so only the folder differs from the final path.
                string auxTargetFile = string.Format("{0}\\{1}", tempPath, Path.GetFileName(targetFile));
                control.PrintingSystem.ExportToXls(auxTargetFile);
                ExportOptionsDialogs.Common.Native.ExcelEngine.CombineWorkBooks(targetFile, string.Empty, tempPath, true);
            }
            else
            {
                control.PrintingSystem.ExportOptions.Xls.ExportMode = XlsExportMode.SingleFile;
                control.PrintingSystem.ExportToXls(targetFile);
            }
        }

        private static void ProcessXlsxFormat(ILog log, IPrintControl control, string targetFile)
        {
            CheckNull(log, "log");
            CheckNull(control, "control");

            log.InfoFormat("Exporting resulted report as XLSX file: '{0}'", targetFile);

            if (CheckLandscape(control))
            {
                // Landscape documents keep one file but split the output page by page instead of
                // as one continuous sheet.
                control.PrintingSystem.ExportOptions.Xlsx.ExportMode = XlsxExportMode.SingleFilePageByPage;
            }
            else
            {
                control.PrintingSystem.ExportOptions.Xlsx.ExportMode = XlsxExportMode.SingleFile;
            }

            // Value mode writes typed cell values. It replaces any Text mode set earlier on this
            // printing system, such as by the XLSX export command.
            control.PrintingSystem.ExportOptions.Xlsx.TextExportMode = TextExportMode.Value;
            // Hides the grid lines and keeps hyperlinks in the mailed workbook; these settings
            // also persist on the shared options.
            control.PrintingSystem.ExportOptions.Xlsx.ShowGridLines = false;
            control.PrintingSystem.ExportOptions.Xlsx.ExportHyperlinks = true;
            control.PrintingSystem.ExportToXls(targetFile);
            control.PrintingSystem.ExportToXlsx(targetFile);
        }
    }
}
