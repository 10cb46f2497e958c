/*
 * Handles the preview's send-by-mail commands. It loads the mail settings, and while they still
 * hold the built-in local administrator recipient and localhost server, it offers to open the
 * alerting options module and reloads them. It then exports the report to a timestamped temporary
 * file in the format chosen from the command, attaches it, and sends it through SendEmailHelper.
 * It reports the outcome in a message box and deletes the file with retries. Any exception on this
 * path is logged and shown as a generic error, and ParentFramework must be set before the options
 * dialog is needed.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ManagedCoreOP.Utils.ModulesCommunication;
using DevExpress.XtraPrinting;
using HubBetweenProducts.Interfaces;
using HubBetweenProducts;
using ReportPlugin.Properties;
using Branding;
using ReporterFramework;
using Logging;

namespace ReportPlugin
{
    /// <summary>
    /// Command handler used for sending email message from preview
    /// </summary>
    public class SendEmailCustomCommandHandler : ICommandHandler
    {
        /// <summary>
        /// Created once per instance. It supplies the product name for message box titles and is
        /// passed to SendMail for the subject and body.
        /// </summary>
        private readonly IBranding branding;
        private readonly string messageBoxTitle;
        /// <summary>
        /// Starts empty rather than null, so ReportUnifiedName works before ReportName is assigned;
        /// assigning null later makes ReportUnifiedName throw.
        /// </summary>
        private string _reportName = string.Empty;
        /// <summary>
        /// One logger shared by all instances, named after this class. It is also passed into
        /// SendEmailHelper so the helper's messages appear under the same name.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Upper bound on File.Delete calls in TryDeleteFile. Each failure is followed by a 500 ms
        /// pause, so a file that stays locked delays the caller by about 2.5 seconds.
        /// </summary>
        public const int CONST_MaxDeleteAttemptsNumber = 5;
        
        public SendEmailCustomCommandHandler()
        {
            branding = BrandingFactory.Make();
            // Cached once, because every message box this handler shows uses it as its title.
            messageBoxTitle = branding.GetString(BrandingID.IDS_ProductName);
        }

        public string ReportName 
        {
            get
            {
                return _reportName;
            }
            set { _reportName = value; }
        }

        /// <summary>
        /// Report name with spaces turned into underscores, used in the temporary file name: "Daily
        /// Scan" becomes "Daily_Scan". Other characters pass through unchanged.
        /// </summary>
        public string ReportUnifiedName
        {
            get
            {
                if (_reportName == null) { throw new InvalidOperationException("ReportName should not be null"); }
                return _reportName.Replace(' ', '_');
            }
        }

        /// <summary>
        /// Filed is used to allow showing alerting options for admin localhost.
        /// </summary>
        public RepFramework ParentFramework{ get; set; }

        /// <summary>
        /// Commands it does not own return without setting handled, so the printing system keeps
        /// its own behaviour. Once it does act, handled is always set, because ExportAndSendMail
        /// catches every exception and reports errors itself.
        /// </summary>
        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl control, ref bool handled)
        {
            if(!CanHandleCommand(command, control))
                return;

            ExportAndSendMail(command, control);

            handled = true;
        }

        /// <summary>
        /// Verifies the specified currentCommand should be handle by this class
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns>
        /// True if the command should be handled by this class
        /// </returns>
        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl control)
        {
            // Accepts seven send commands; SendCsv and SendTxt are not among them. SendFile has no
            // case in SetTargetFormat, so it is mailed as PDF.
            switch (command)
            {
                case PrintingSystemCommand.SendFile:
                case PrintingSystemCommand.SendPdf:
                case PrintingSystemCommand.SendXls:
                case PrintingSystemCommand.SendXlsx:
                case PrintingSystemCommand.SendRtf:
                case PrintingSystemCommand.SendMht:
                case PrintingSystemCommand.SendGraphic:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Makes up to five delete attempts and never throws for delete errors; it returns true
        /// once a delete succeeds. The logged count is the number of failed attempts, so success on
        /// the third try logs 2.
        /// </summary>
        private bool TryDeleteFile(string fileName)
        {
            bool result = false;

            // A blank name throws here, before the try block, so the outer catch does not absorb
            // this error.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new InvalidOperationException("fileName is empty or white space");
            }

            try
            {
                Log.DebugFormat(">> '{0}'", fileName);

                int attApt = 0;
                while (!result && attApt < SendEmailCustomCommandHandler.CONST_MaxDeleteAttemptsNumber)
                {
                    try
                    {
                        Log.DebugFormat("Attempt: {0}.", attApt + 1);

                        File.Delete(fileName);
                        result = true;
                    }
                    catch (Exception)
                    {
                        Log.WarnFormat("Attempt: {0} failed", attApt + 1);
                        ++attApt;
                        // Waits before the next attempt so a file held briefly by another reader
                        // can be released.
                        Thread.Sleep(500);
                    }
                }

                if (result)
                {
                    Log.InfoFormat("File '{0}' succesfully deleted after {1} attempts.", fileName, attApt);
                }
                else
                {
                    Log.WarnFormat("Failed to  delete file: '{0}' after {1} attempts.", fileName, attApt);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Asks the host framework to open the alerting options module. It throws
        /// ArgumentNullException when ParentFramework is unset and returns without doing anything
        /// when its Framework is null.
        /// </summary>
        private void ShowAlertingOptionsDialog()
        { 
            SendEmailHelper.CheckNull(ParentFramework, "ParentFramework");

            //This check is used to avoid test fails.
            if (ParentFramework.Framework == null) { return;  }
            
            // Builds the module request and converts it with Save; the value Save returns is
            // passed as the only argument of SendRequest.
            var request = new moduleType()
            {
                name = "AlerterOptionsUI",
                ID = "0",
                call = new callType
                {
                    run_in_background = "0",
                    caller = "idReporterFramework",
                    module = "AlerterOptionsUI"
                }
                ,
                action = new actionType
                {
                    id = "1"
                }
            }.Save();
            
            ParentFramework.Framework.SendRequest("idReporterFramework", "AlerterOptionsUI", "na", false, new object[] { request });
        }

        /// <summary>
        /// Starts a send command. It loads settings through the accessor resolved from the IoC
        /// container and lets ShowAlertingOptionsForAdmin handle placeholder settings. It continues
        /// only if the user did not cancel, and canContinue must start true or the placeholder
        /// check never runs.
        /// </summary>
        private void ExportAndSendMail(PrintingSystemCommand command, IPrintControl control)
        {          
            try
            {
                bool canContinue = true;
                Log.Info("Getting alerting email settings");
                IMailSettingsAccessor accessor = IocContainer.Resolve<IMailSettingsAccessor>();
                MailSettings mailSettings = accessor.LoadMailSettings();
                Log.Info("Verifying if alerting options are set");
                mailSettings = ShowAlertingOptionsForAdmin(mailSettings, accessor, ref canContinue);

                if (canContinue)
                {
                    ContinueSendingMail(command, control, mailSettings);
                }                
            }
            catch(Exception ex)
            {
                // Catches every failure below, including ArgumentNullException from CheckNull and
                // from a missing ParentFramework when the options dialog is opened, so the user
                // sees only the generic error box.
                Log.Error(ex);
                MessageBox.Show(Resources.IDS_Msg_UnknownError, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Export must both succeed and yield a non-blank path before the file is attached; either
        /// failure shows the generic error and no mail is sent.
        /// </summary>
        private void ContinueSendingMail(PrintingSystemCommand command, IPrintControl control, MailSettings mailSettings)
        {
            Log.Info("Alerting options are set or were reconfigured by user.");
            //Get the target format based on the current comand.
            FileFormat targetFormat = SendEmailHelper.SetTargetFormat(command);
            string targetFile;
            Log.InfoFormat("File format to be used: '{0}'", targetFormat.ToString());
            Log.Info("Exporting report to temp location");
            // The returned flag reflects only whether the target file exists after the export
            // attempt.
            bool exportSucceed = ExportToFile(targetFormat, control, out targetFile);

            if (exportSucceed)
            {
                Log.InfoFormat("File '{0}' sucessfully exported to temp location. Sending it by mail.", targetFile);
                if (!string.IsNullOrWhiteSpace(targetFile))
                {
                    SendEmailHelper.CheckNull(mailSettings, "mailSettings");

                    Log.InfoFormat("Attaching exported file: '{0}' to mail.", targetFile);
                    // The file is attached by path, so it must still exist when SendMail reads it;
                    // this is why deletion waits until after sending.
                    mailSettings.Attachments.Add(targetFile);

                    SendAndConfirmMail(mailSettings);

                    //Clean up temporary file
                    Log.Info("Deleting temporary file");
                    // The result is ignored. A file that cannot be deleted is only logged and
                    // stays in the temp folder.
                    TryDeleteFile(targetFile);
                }
                else
                {
                    Log.WarnFormat("Export operation returned successfully but the targetFile received is not valid. Aborting send email operation.");
                    MessageBox.Show(Resources.IDS_Msg_UnknownError, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Log.WarnFormat("Export operation failed. Aborting send email operation.");
                MessageBox.Show(Resources.IDS_Msg_UnknownError, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On a send failure, OK opens the alerting options so the server settings can be
        /// corrected. The mail is not resent afterwards; the user has to issue the command again.
        /// </summary>
        private void SendAndConfirmMail(MailSettings mailSettings)
        {
            if (SendMail(mailSettings))
            {
                Log.Info("Mail successfully sent.");
                MessageBox.Show(Resources.IDS_Msg_EmailSent, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Log.WarnFormat("Error sending mail. Showing error message box.");
                var result = MessageBox.Show(Resources.IDS_Msg_ErrorSendingMail, messageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                if (result == DialogResult.OK)
                {
                    ShowAlertingOptionsDialog();
                }
            }
        }

        /// <summary>
        /// Loops while the settings still hold the local administrator placeholders and canContinue
        /// is true. If the user picks OK, configures a real server, and the reload no longer
        /// matches, the loop ends with canContinue true. If the user picks Cancel, canContinue
        /// stays false, the check fails on that flag, and the caller skips sending. If the reload
        /// still matches, the prompt repeats.
        /// </summary>
        private MailSettings ShowAlertingOptionsForAdmin(MailSettings mailSettings, IMailSettingsAccessor accessor, ref bool canContinue)
        {
            while (SendEmailHelper.CheckAdminLocalHost(mailSettings, canContinue))
            {
                //Critical for preventing showing the message box if 
                //user selects alerting options and confirms saving again, 
                //to avoid double check and displaying the message or the msgbox again if the following requests form the user.
                canContinue = false;
                Log.Info("Alerting options are not set. Showing warning message.");
                var result = MessageBox.Show(Resources.IDS_Msg_NoAlertingOptions, messageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    Log.Info("Showing alerting options.");
                    ShowAlertingOptionsDialog();
                    Log.Info("Re-reading alerting email settings after.");
                    mailSettings = accessor.LoadMailSettings();

                    //Critical for continue sending the mail. After the alerting options are set, the flow must continue
                    canContinue = true;
                }
            }

            return mailSettings;
        }

        private bool ExportToFile(FileFormat targetFormat, IPrintControl control, out string targetFile)
        {
            // Passes the space-free report name so it becomes part of the temp file name; reading
            // ReportUnifiedName throws if ReportName is null.
            return SendEmailHelper.ExportToFile(targetFormat, control, out targetFile, Log, ReportUnifiedName);
        }

        /// <summary>
        /// Sends the mail.
        /// </summary>
        /// <param name="mailSettings">The mail settings.</param>
        /// <returns></returns>
        private bool SendMail(MailSettings mailSettings)
        {
            // Uses the original ReportName, spaces kept, in the mail subject, unlike the file
            // name, which uses ReportUnifiedName.
            return SendEmailHelper.SendMail(mailSettings, Log, ReportName, branding);
        }
    }
}
