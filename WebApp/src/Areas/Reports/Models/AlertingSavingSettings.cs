/*
 * Holds serializable export and e-mail options; a new instance exports to a file with format index
 * 0 and sends by e-mail, with the e-mail override off and an empty override recipient.
 */
namespace WebApp.Areas.Reports.Models
{
    /// <summary>
    /// Alerting and saving settings
    /// </summary>
    [System.Serializable]
    public class AlertingSavingSettings
    {
        public AlertingSavingSettings()
        {
            ExportToFile = true;
            ExportFormatIndex = 0;
            SendByEmail = true;
            OverrideSendEmail = false;
            OverrideSendEmailTo = string.Empty;
        }

        public bool ExportToFile { get; set; }
        public int ExportFormatIndex { get; set; }
        public bool SendByEmail { get; set; }
        public bool OverrideSendEmail { get; set; }
        public string OverrideSendEmailTo { get; set; }
    }
}
