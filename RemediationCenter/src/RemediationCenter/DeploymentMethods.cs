using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using CalvaTro;
using computergroupproperties;
using LsapiDotnet;
using ManagedCoreOP.Utils.ModulesCommunication;
using NorveRio;

namespace RemediationCenter
{
    /// <summary>
    /// What the deploy pages and the confirmation dialog share: the licence check, the deployment
    /// options dialog, the credential messages to the scanner, and the writing of a job into the
    /// tables the remediation jobs page reads (Deployments, one Deployment per computer, one
    /// DeploymentDetail per item, DeploymentsOptions). A job is written disabled and enabled last.
    /// </summary>
    internal static class DeploymentMethods
    {
        /// <summary>Deployments.DeploymentsType, as the jobs page reads it (its JobType).</summary>
        internal enum DeploymentsType
        {
            DEPLOYMENTS_DEPLOYMENTSTYPE_CUSTOMSOFTWARE = 0,
            DEPLOYMENTS_DEPLOYMENTSTYPE_PATCHES = 1,
            DEPLOYMENTS_DEPLOYMENTSTYPE_SERVICEPACKS = 2,
            DEPLOYMENTS_DEPLOYMENTSTYPE_UNINSTALLPATCHES = 3,
            DEPLOYMENTS_DEPLOYMENTSTYPE_UNINSTALLSERVICEPACKS = 4,
            DEPLOYMENTS_DEPLOYMENTSTYPE_UNINSTALLAPPLICATIONS = 5,
            DEPLOYMENTS_DEPLOYMENTSTYPE_OESIS = 8
        }

        /// <summary>DeploymentDetail.DeploymentDetailType: the values of Utils.DeploymentType.</summary>
        internal enum DeploymentDetailType
        {
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_PATCH = 1,
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_SERVICEPACK = 2,
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_UNINSTALLAPPLICATION = 3,
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_CUSTOMSOFTWARE = 4,
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_UNINSTALLPATCH = 5,
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_UNINSTALLSERVICEPACK = 6,
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_AUXILIARY = 7,
            DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_OESIS = 9
        }

        internal enum DeploymentsStatus { DEPLOYMENTS_STATUS_PENDING = 0 }
        internal enum DeploymentStatus { DEPLOYMENT_STATUS_PENDING = 0 }
        internal enum DeploymentDetailStatus { DEPLOYMENTDETAIL_STATUS_PENDING = 0 }

        /// <summary>Key of the password storage, as the pages use it.</summary>
        const string PasswordStorageKey = "7C5B7940-3BC4-4888-A8E4-F948A163BD20";

        /// <summary>A job's session id: its creation time to the millisecond.</summary>
        internal static string GenSessionID(DateTime time)
        {
            return time.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// The product's licence must be valid (the console's and the licence DLL's answer);
        /// otherwise the user is told and nothing is deployed.
        /// </summary>
        internal static bool IsAllowedByLicense(IFramework framework)
        {
            bool allowed = false;
            try
            {
                allowed = framework.IsLicensed && UtilMethods.CheckLicense() != ManagedCoreOP.LicenseType.PRODUCT_EXPIRED;
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("IsAllowedByLicense: {0}", ex.Message);
            }
            if (!allowed)
            {
                LANDETROLog.LogInfo("License is invalid!");
                MessageBox.Show(Properties.Resources.Msg_CantUseOptionsLicenseInvalid, BrandingLsapi.LoadBrandingString(5), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            return allowed;
        }

        /// <summary>Edits the deployment options; they change only when the dialog ends with OK.</summary>
        internal static void ShowRemediationOptions(ref AutoRemediationSettings settings)
        {
            if (settings == null)
                settings = new AutoRemediationSettings();
            dlgConfigureAutoRemediationOptions dlg = new dlgConfigureAutoRemediationOptions(settings.DeployOpt);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dlg.SetComputerRemediationOptions();
                settings.DeployOpt = dlg.m_DeployOptions;
            }
        }

        #region Credential messages to the security scanner page

        internal static void SendMessageChangeLogOnType(int logOnType, IFramework framework)
        {
            SendScannerMessage("ChangeLogOnTypeStartScanUI", "LogOnType", logOnType.ToString(), framework);
        }

        internal static void SendMessageChangeUserName(string userName, IFramework framework)
        {
            SendScannerMessage("ChangeUserNameStartScanUI", "UserName", userName, framework);
        }

        internal static void SendMessageChangePassword(string password, IFramework framework)
        {
            SendScannerMessage("ChangePasswordStartScanUI", "Password", password, framework);
        }

        internal static void SendMessageChangeUseCredentialsDefined(bool useCredentialsDefined, IFramework framework)
        {
            SendScannerMessage("ChangeUseCredentialsDefinedStartScanUI", "UseCredentialsDefined", useCredentialsDefined ? "1" : "0", framework);
        }

        /// <summary>
        /// Sends the scanner page (idSecurityScanner) the changed value as a module call with one
        /// parameter, the way the home page tells it of a changed logon type.
        /// </summary>
        static void SendScannerMessage(string method, string name, string value, IFramework framework)
        {
            if (framework == null)
                return;
            moduleType call = new moduleType();
            call.call = new callType { caller = Mod_Id, module = "SecurityScannerUI", method = method, run_in_background = "0" };
            call.call.@params = new paramType[] { new paramType { name = name, ID = "1", value = value } };
            framework.SendRequest("StartScanUI", "idSecurityScanner", method, false, true, new object[] { call.Save() });
        }

        const string Mod_Id = "idRemediate";

        #endregion

        #region Job records

        /// <summary>Writes the job (disabled) and returns its DeploymentsID, or -1 when it could not be read back.</summary>
        internal static long AddNewRecordDeployments(IFramework framework, DeploymentsType type, DateTime scheduledStart, DateTime creation, long scansID, DeploymentsStatus status, string session)
        {
            framework.DBConnection.ExecuteNonQuery(
                "INSERT INTO [Deployments] ([DeploymentsType], [ScheduledToStartDateTime], [CreationDateTime], [ScansID], [Status], [Session], [Enabled]) " +
                "VALUES (@paramType, @paramScheduled, @paramCreation, @paramScansID, @paramStatus, @paramSession, 0)",
                Param("@paramType", DbType.Int32, (int)type),
                Param("@paramScheduled", DbType.DateTime, scheduledStart),
                Param("@paramCreation", DbType.DateTime, creation),
                Param("@paramScansID", DbType.Int64, scansID),
                Param("@paramStatus", DbType.Int32, (int)status),
                Param("@paramSession", DbType.String, session));
            return ReadId(framework, "SELECT MAX([DeploymentsID]) FROM [Deployments] WHERE [Session] = @paramSession",
                Param("@paramSession", DbType.String, session));
        }

        /// <summary>Writes one computer of the job and returns its DeploymentID, or -1.</summary>
        internal static long AddNewRecordDeployment(IFramework framework, long deploymentsID, string hostName, string ip, string mac, long computerID, DeploymentStatus status)
        {
            framework.DBConnection.ExecuteNonQuery(
                "INSERT INTO [Deployment] ([DeploymentsID], [Hostname], [IP], [Mac], [ComputerID], [Status]) " +
                "VALUES (@paramDeploymentsID, @paramHostname, @paramIP, @paramMac, @paramComputerID, @paramStatus)",
                Param("@paramDeploymentsID", DbType.Int64, deploymentsID),
                Param("@paramHostname", DbType.String, hostName ?? ""),
                Param("@paramIP", DbType.String, ip ?? ""),
                Param("@paramMac", DbType.String, mac ?? ""),
                Param("@paramComputerID", DbType.Int64, computerID),
                Param("@paramStatus", DbType.Int32, (int)status));
            return ReadId(framework, "SELECT MAX([DeploymentID]) FROM [Deployment] WHERE [DeploymentsID] = @paramDeploymentsID AND [ComputerID] = @paramComputerID",
                Param("@paramDeploymentsID", DbType.Int64, deploymentsID),
                Param("@paramComputerID", DbType.Int64, computerID));
        }

        /// <summary>
        /// Writes one item to install, uninstall or run on a computer of the job. The text values
        /// come in the order of a patch's own fields: download URL, local file, switches, full
        /// command line, digest, language, title, name, bulletin, product, date, severity, more-info
        /// URL and size.
        /// </summary>
        internal static void AddNewRecordDeploymentDetails(IFramework framework, long deploymentID, DeploymentDetailType type,
            string fileDownloadUri, string fileLocation, string commandLineSwitches, string fullCommandLine, string fileDigest,
            string language, string title, string name, string bulletinID, string appliesToCategory, string datePosted,
            string severity, string moreInfoUri, string fileSize, DeploymentDetailStatus status, string errorMessage, int errorCode)
        {
            framework.DBConnection.ExecuteNonQuery(
                "INSERT INTO [DeploymentDetail] ([DeploymentID], [DeploymentDetailType], [FileDownloadUri], [FileLocation], [CommandLineSwitches], " +
                "[FullCommandLine], [FileDigest], [Language], [Title], [Name], [BulletinID], [AppliesToCategory], [DatePosted], [Severity], " +
                "[MoreInfoUri], [FileSize], [Status], [ErrorMessage], [ErrorCode]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, " +
                "@p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19)",
                Param("@p1", DbType.Int64, deploymentID), Param("@p2", DbType.Int32, (int)type),
                Param("@p3", DbType.String, fileDownloadUri ?? ""), Param("@p4", DbType.String, fileLocation ?? ""),
                Param("@p5", DbType.String, commandLineSwitches ?? ""), Param("@p6", DbType.String, fullCommandLine ?? ""),
                Param("@p7", DbType.String, fileDigest ?? ""), Param("@p8", DbType.String, language ?? ""),
                Param("@p9", DbType.String, title ?? ""), Param("@p10", DbType.String, name ?? ""),
                Param("@p11", DbType.String, bulletinID ?? ""), Param("@p12", DbType.String, appliesToCategory ?? ""),
                Param("@p13", DbType.String, datePosted ?? ""), Param("@p14", DbType.String, severity ?? ""),
                Param("@p15", DbType.String, moreInfoUri ?? ""), Param("@p16", DbType.String, fileSize ?? ""),
                Param("@p17", DbType.Int32, (int)status), Param("@p18", DbType.String, errorMessage ?? ""),
                Param("@p19", DbType.Int32, errorCode));
        }

        /// <summary>
        /// Writes the job's deployment options and credentials, one name/value row each, with the
        /// names the computer settings use; the password goes to the password storage and only its
        /// id is written.
        /// </summary>
        internal static void AddNewRecordDeploymentsOptions(IFramework framework, long deploymentsID, AutoRemediationSettings settings, int logOnType, string userName, string password)
        {
            DeploymentOptions options = settings.DeployOpt;
            string passwordId = "";
            if (!string.IsNullOrEmpty(password))
            {
                CRMIMODULELib.PasswordStorageConfig storage = new CRMIMODULELib.PasswordStorageConfig();
                storage.Connect(PasswordStorageKey);
                storage.Add(password, out passwordId);
                storage.SaveUpdates(PasswordStorageKey);
            }
            object[,] values =
            {
                { "WarnUser", options.WarnUser }, { "CustomShare", options.CustomShare ?? "" },
                { "RebootAndShutdown", options.RebootAndShutdown }, { "DeleteFiles", options.DeleteFiles ? 1 : 0 },
                { "ThreadCount", options.ThreadCount }, { "Timeout", options.Timeout },
                { "DeployWithOriginalNames", options.DeployWithOriginalNames ? 1 : 0 },
                { "LogonType", logOnType }, { "User", userName ?? "" }, { "Password", passwordId }
            };
            for (int i = 0; i < values.GetLength(0); i++)
            {
                framework.DBConnection.ExecuteNonQuery(
                    "INSERT INTO [DeploymentsOptions] ([DeploymentsID], [Name], [Value]) VALUES (@paramDeploymentsID, @paramName, @paramValue)",
                    Param("@paramDeploymentsID", DbType.Int64, deploymentsID),
                    Param("@paramName", DbType.String, (string)values[i, 0]),
                    Param("@paramValue", DbType.String, Convert.ToString(values[i, 1])));
            }
        }

        /// <summary>Enables (1) or disables (0) the job; an enabled job is started by the service.</summary>
        internal static void UpdateDeploymentsEnableStatus(IFramework framework, long deploymentsID, int enabled)
        {
            framework.DBConnection.ExecuteNonQuery("UPDATE [Deployments] SET [Enabled] = @paramEnabled WHERE [DeploymentsID] = @paramDeploymentsID",
                Param("@paramEnabled", DbType.Int32, enabled),
                Param("@paramDeploymentsID", DbType.Int64, deploymentsID));
        }

        static long ReadId(IFramework framework, string sql, params OleDbParameter[] parameters)
        {
            DataSet ds = framework.DBConnection.GetDataSet(sql, parameters);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
                return -1;
            return Convert.ToInt64(ds.Tables[0].Rows[0][0]);
        }

        static OleDbParameter Param(string name, DbType type, object value)
        {
            return UtilMethods.CreateOleDBParameter(name, type, value, 0);
        }

        #endregion
    }
}
