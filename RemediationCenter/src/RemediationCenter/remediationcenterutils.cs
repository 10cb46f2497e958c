using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using NorveRio;
using Utils;
using CalvaTro;
using LsapiDotnet;

using System.Data.SqlClient;

using System.Data.OleDb;
using System.Data;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SPLanguagesSupportedOSLanguageFiles
{

    private string fileField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string file
    {
        get
        {
            return this.fileField;
        }
        set
        {
            this.fileField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class SPLanguagesSupportedOSLanguageMessages
{

    private string warnMsg_CustomUpdates_WaitField;
    private string warnMsg_CustomUpdates_DoNotWaitField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WarnMsg_CustomUpdates_Wait
    {
        get
        {
            return this.warnMsg_CustomUpdates_WaitField;
        }
        set
        {
            this.warnMsg_CustomUpdates_WaitField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WarnMsg_CustomUpdates_DoNotWait
    {
        get
        {
            return this.warnMsg_CustomUpdates_DoNotWaitField;
        }
        set
        {
            this.warnMsg_CustomUpdates_DoNotWaitField = value;
        }
    }
}

namespace RemediationCenter
{
    public static partial class Utils
    {
        #region constants

        internal const int PATCH_MISSING = 12;
        internal const int PATCH_INSTALLED = 13;
        internal const int APPLICATION_INSTALLED = 19;

        internal const int IDN_WarnUser_None = 0;
        internal const int IDN_WarnUser_Only = 1;
        internal const int IDN_WarnUser_AndWait = 2;
        internal const int IDN_RSD_DoNot = 0;
        internal const int IDN_RSD_Reboot = 1;
        internal const int IDN_RSD_UserReboot = 2;
        internal const int IDN_RSD_ShutDown = 3;

        #endregion constants

        #region Private Static Methods

        internal static int GetImageIndex(string strOS)
        {
            // 0 - Unknown
            // 1 - Win 95
            // 2 - Win ME
            // 3 - Win 2000
            // 4 - Win XP
            // 5 - Win 2003
            // 6 - Win NT
            // 7 - Win Vista
            // 8 - Win 2008
            // 9 - Win 7

            try 
            {
                if (strOS.ToUpper().Contains("WINDOWS") 
                    && strOS.ToUpper().Contains("2003")) return 5;

                if (strOS.ToUpper().Contains("WINDOWS XP")) return 4;

                if (strOS.ToUpper().Contains("WINDOWS") 
                    && strOS.ToUpper().Contains("2000")) return 3;

                if (strOS.ToUpper().Contains("WINDOWS") 
                    && strOS.ToUpper().Contains(" NT")) return 6;

                if (strOS.ToUpper().Contains("WINDOWS ME")) return 2;

                if (strOS.ToUpper().Contains("WINDOWS") 
                    && strOS.ToUpper().Contains("VISTA")) return 7;

                if (strOS.ToUpper().Contains("WINDOWS") 
                    && strOS.ToUpper().Contains("2008")) return 8;

                if (strOS.ToUpper().Contains("WINDOWS") 
                    && strOS.ToUpper().Contains(" 7")) return 9;
            }
            catch (Exception ex) 
            { 
                GFILog.LogError("GetImageIndex<<" + ex.Message); 
            }
            return 0;
        }

        #endregion 

        internal static string GetRemoteStatus(string strRegEntry)
        {
            string retvalue = "";
            int enabled = 0;
            if (string.IsNullOrEmpty(strRegEntry))
                retvalue = Properties.Resources.IDS_RemoteDisabled;
            else
            {
                if (strRegEntry.ToLower().Contains("0"))
                    enabled = 0;
                else if (strRegEntry.ToLower().Contains("1"))
                    enabled = 1;
                else
                    enabled = -1;

                if (enabled == -1)
                    enabled = 1;    // Make sure that all other values imply Remote is disabled.

                if (enabled == 0)
                    retvalue = Properties.Resources.IDS_RemoteEnabled;
                else if (enabled == 1) retvalue = Properties.Resources.IDS_RemoteDisabled; else retvalue = Properties.Resources.IDS_RemoteDisabled;
            }
            return retvalue;
        }

        public class ComputerInfo : ICloneable
        {
            public string ComputerIP { get; set; }
            public string ComputerName { get; set; }
            public string ComputerOS { get; set; }
            public string ComputerRemoteStatus { get; set; }
            public string Language { get; set; }
            public bool CheckState { get; set; }
            public int ImageIndex { get; set; }
            public int ScanID { get; set; }
            public string MAC { get; set; }
            public int ComputerID { get; set; }
            public long DeploymentID { get; set; }

            #region OESIS actions
            public string OESISApplicationName { get; set; }
            public int OESISProducID { get; set; }
            public string OESISApplicationVersion { get; set; }
            public string OESISApplicationCapabilities { get; set; }
            #endregion
            public int ItemIndex { get; set; }           // For optimizing purposes we can sequentially access the item collection at once
            #region Patch and software deployment related fields
            public string PatchName { get; set; }
            public string PatchTitle { get; set; }
            #endregion

            #region UnauthorizedSoftware properties
            public string AppName { get; set; }
            public string AppVersion { get; set; }
            public string AppPublisher { get; set; }
            public string AppUninstallString { get; set; }
            #endregion

            public object Clone()
            {
                return MemberwiseClone();
            }
        }

        public enum DeploymentContents 
        { 
            dcPatches = 1, 
            dcServicePacks = 2,
            dcUninstallPatches = 3,
            dcUninstallSPs = 4,
            dcNonMS = 5,
            dcUninstallApp = 6,
            dcCustomDeployApp = 7,
            dcDeployMalware = 8,
            dcRemoteDesktop = 9,
            // The same contents under the names 007's PatchView uses.
            Patch = dcPatches,
            ServicePack = dcServicePacks,
        };

        public class PatchInfo : ICloneable
        {
            #region Standard Properties

            public int CheckedComputers;
            public int ScanID { get; set; }
            public string BulletinID { get; set; }
            public string Name { get; set; }
            public string Title { get; set; }
            public string AppliesToCategory { get; set; }
            public string UpdateType { get; set; }
            public string FileName { get; set; }
            public int ImageIndex { get; set; }
            public bool CheckState { get; set; }
            public string State { get; set; }
            public string FileURL { get; set; }
            public string InstallParameters { get; set; }
            public string Language { get; set; }
            public string DownloadDir { get; set; }
            public string FileDigest { get; set; }
            public int PatchIndex { get; set; }
            public string ComputerName { get; set; }
            public string DigestAlgorithm { get; set; }

            public string Severity { get; set; }
            public string SeverityText { get; set; }
            public string Date { get; set; }
            public DateTime PostedDate { get; set; }

            public string UninstallCommand { get; set; }

            //Patch remediation link info
            public string URL { get; set; }
            public string FileSize { get; set; } 

            public List<ComputerInfo> Computers { get; set; }
            #endregion

            //For performance purposes
            public int ItemIndex { get; set; }
            public string WarningMessage { get; set; }

            string GetLanguagesSupported(string strOSLanguageCode, SPLanguagesSupported supportedLangs)
            {
                string p = "English";
                try 
                {
                    if (!string.IsNullOrEmpty(strOSLanguageCode))
                    {
                        int key = int.Parse(strOSLanguageCode, System.Globalization.NumberStyles.HexNumber);
                        int m;
                        
                        foreach (SPLanguagesSupportedOSLanguage lang in supportedLangs.Items)
                        {
                            m = int.Parse(lang.LangID, System.Globalization.NumberStyles.HexNumber);
                            if (m == key)
                            {
                                for (int j = 0; j < lang.Files.Length; j++)
                                {
                                    if (lang.Files[j].file.ToLower() ==
                                            DigestAlgorithm.ToLower())
                                    {
                                        p = lang.DispName;
                                        break;
                                    }
                                }
                            }
                        }                        
                    }
                }
                catch(Exception ex)
                {
                    GFILog.LogError("Exception caught: {0}", ex.Message);
                }

                return p;
            }

            internal void ShowPatchProperties()
            {
                dlgPatchProperties dlg = new dlgPatchProperties();
                dlg.edPatchFileName.Text = FileName;
                dlg.edBulletin.Text = BulletinID;
                dlg.edAffectedProduct.Text = AppliesToCategory;
                dlg.edSourceURL.Text = FileURL;
                dlg.edDowloadDirectory.Text = DownloadDir;
                dlg.edDeployPatchParameters.Text = InstallParameters;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (FileURL.ToLower() != dlg.edSourceURL.Text.ToLower()
                        || DownloadDir.ToLower() != dlg.edDowloadDirectory.Text.ToLower()
                        || InstallParameters.ToLower() != dlg.edDeployPatchParameters.Text.ToLower())
                    {
                        FileURL = dlg.edSourceURL.Text;
                        DownloadDir = dlg.edDowloadDirectory.Text;
                        InstallParameters = dlg.edDeployPatchParameters.Text;
                    }
                }
            }

            /// <summary>
            /// Fetches the computers on which this patch is missing/installed
            /// </summary>
            /// <param name="Framework"></param>
            /// <param name="PatchType"></param>
            public void GetComputers(IFramework Framework, DeploymentContents PatchType)
            {
                try
                {
                    string strSQLStmt = "";
                    string strInstallID = BrandingLsapi.LoadBrandingString(28);
                    string xmlLanguagesFile = 
                        ProductDirectories.GetDataDir() + @"\PatchManagement\" +
                            "splanguagessupported.xml";

                    SPLanguagesSupported supportedLangs = 
                        SPLanguagesSupported.Load(xmlLanguagesFile);

                    OleDbParameter paramInstallationID = UtilMethods.CreateOleDBParameter("@paramInstallationID",
                        DbType.String, strInstallID, 0);

                    OleDbParameter paramName = UtilMethods.CreateOleDBParameter("@paramName",
                        DbType.String, this.Name, 0);

                    OleDbParameter paramTitle = UtilMethods.CreateOleDBParameter("@paramTitle",
                        DbType.String, this.Title, this.Title.Length);

                    switch (PatchType)
                    {
                        case Utils.DeploymentContents.dcPatches:
                            strSQLStmt = Queries.SQL_MissingPatchComputers;

                            break;
                        case Utils.DeploymentContents.dcServicePacks:
                            strSQLStmt = Queries.SQL_MissingServicePackComputers;
                            break;
                        case Utils.DeploymentContents.dcUninstallPatches:
                            strSQLStmt = Queries.SQL_InstalledPatchComputers;
                            break;
                        case Utils.DeploymentContents.dcUninstallSPs:
                            strSQLStmt = Queries.SQL_InstalledServicePackComputers;
                            break;
                        default:
                            strSQLStmt = "";
                            break;
                    }

                    //execute the query
                    DataSet ds = Framework.DBConnection.GetDataSet(strSQLStmt, paramName, paramTitle,
                            paramInstallationID);

                    int itemIndex = 0;

                    this.Computers = ds.Tables[0].AsEnumerable().Select(dr =>
                    {
                        ComputerInfo computers = new ComputerInfo();

                        computers.ComputerIP = dr.Field<string>("IP");
                        computers.ComputerName = (string.IsNullOrEmpty(dr.Field<string>("hostname"))) ?
                                                                    dr.Field<string>("IP") : dr.Field<string>("hostname");
                        computers.MAC = dr.Field<string>("MAC");
                        computers.ComputerOS = dr.Field<string>("os");
                        computers.ComputerID = dr.Field<int>("ComputerID");

                        //patch queries return languages as a 4 char hexa-number (string) 
                        //and not as 256 or 512 -> we need to map the code to language/description
                        computers.Language = GetLanguagesSupported(dr.Field<string>("Language"), 
                                                                   supportedLangs);

                        computers.ScanID = dr.Field<int>("ScanID");
                        computers.ImageIndex = GetImageIndex(dr.Field<string>("os"));
                        computers.CheckState = CheckState;

                        //Assign computer item index starting at 0
                        computers.ItemIndex = itemIndex++;

                        return computers;
                    }).ToList();

                    CheckedComputers = CheckState ? Computers.Count : 0;
                }
                catch (Exception ex) 
                { 
                    GFILog.LogError("GetComputerMissingPatches<<" + ex.Message); 
                }
            }


            #region ICloneable Members

            public object Clone()
            {
                PatchInfo tmpPatch = (PatchInfo)MemberwiseClone();
                try
                {
                    if (Computers != null)
                    {
                        tmpPatch.Computers = new List<RemediationCenter.Utils.ComputerInfo>();
                        ComputerInfo aux;
                        foreach (ComputerInfo ci in Computers)
                        {
                            aux = new ComputerInfo();
                            aux = (ComputerInfo)ci.Clone();
                            tmpPatch.Computers.Add(aux);
                        }
                    }
                }
                catch(Exception ex) 
                { 
                    GFILog.LogError(ex.Message); 
                }
                return tmpPatch;
            }
            #endregion
        }

        public class ApplicationInfo : ICloneable
        {
            #region Standard Properties

            public int CheckedComputers;
            public int ScanID { get; set; }
            public string AppName { get; set; }
            public int SecurityAppType { get; set; }
            public int Unauthorized { get; set; }
            public string AppVersion { get; set; }
            public string AppPublisher { get; set; }
            public string UninstallString { get; set; }
            public int ApprovedForSilentUninstal { get; set; }
            public string SerialNumber { get; set; }
            public string UserName { get; set; }
            public bool CheckState { get; set; }
            public int ImageIndex { get; set; }
            public string ComputerName { get; set; }
            public List<ComputerInfo> Computers { get; set; }
            #endregion
            public int ItemIndex { get; set; }           // For optimizing purposes we can sequentially access the item collection at once

            public void GetComputers(IFramework Framework)
            {
                OleDbParameter paramInstallationID;
                OleDbParameter paramAppName;
                OleDbParameter paramAppVersion;
                OleDbParameter paramAppPublisher;
                OleDbParameter paramUninstallString;
                try
                {
                    string strSQLStmt = "";
                    string strInstallID = BrandingLsapi.LoadBrandingString(28);

                    strSQLStmt = Queries.SQL_SoftwareComputers;

                    paramInstallationID = UtilMethods.CreateOleDBParameter("@paramInstallationID",
                        DbType.String, strInstallID, 0);

                    paramAppName = UtilMethods.CreateOleDBParameter("@paramAppName",
                        DbType.String, this.AppName, 0);

                    paramAppVersion = UtilMethods.CreateOleDBParameter("@paramAppVersion",
                        DbType.String, this.AppVersion, 0);

                    paramAppPublisher = UtilMethods.CreateOleDBParameter("@paramAppPublisher",
                        DbType.String, this.AppPublisher, 0);

                    paramUninstallString = UtilMethods.CreateOleDBParameter("@paramUninstallString",
                        DbType.String, this.UninstallString ?? "", (this.UninstallString ?? "").Length);

                    if (!string.IsNullOrEmpty(AppVersion))
                    {
                        strSQLStmt = strSQLStmt + "  AND [AppsInstalled].[AppVersion]=@paramAppVersion";
                    }
                    else
                    {
                        strSQLStmt = strSQLStmt + "  AND ([AppsInstalled].[AppVersion] is null or [AppsInstalled].[AppVersion]=@paramAppVersion)";
                    }
                        
                    if (!string.IsNullOrEmpty(AppPublisher))
                    {
                        strSQLStmt = strSQLStmt + " AND [AppsInstalled].[AppPublisher]=@paramAppPublisher";
                    }
                    else
                    {
                        strSQLStmt = strSQLStmt + "  AND ([AppsInstalled].[AppPublisher] is null or [AppsInstalled].[AppPublisher]=@paramAppPublisher)";
                    }

                    if (!string.IsNullOrEmpty(UninstallString))
                    {
                        strSQLStmt = strSQLStmt + "  AND [AppsInstalled].[UninstallString]like @paramUninstallString";
                    }
                    else
                    {
                        strSQLStmt = strSQLStmt + "  AND ([AppsInstalled].[UninstallString] is null or [AppsInstalled].[UninstallString] like @paramUninstallString)";
                    }

                    //execute the query
                    DataSet ds = Framework.DBConnection.GetDataSet(strSQLStmt,
                                    paramInstallationID, paramAppName, paramAppVersion, paramAppPublisher,
                                    paramUninstallString);

                    int itemIndex = 0;

                    this.Computers = ds.Tables[0].AsEnumerable().Select(dr =>
                    {
                        ComputerInfo computers = new ComputerInfo();

                        computers.ComputerIP = dr.Field<string>("IP");
                        computers.ComputerName = (string.IsNullOrEmpty(dr.Field<string>("hostname"))) ?
                                                    dr.Field<string>("IP") : dr.Field<string>("hostname");

                        computers.MAC = dr.Field<string>("MAC");
                        computers.ComputerOS = dr.Field<string>("os");
                        computers.ComputerID = dr.Field<int>("ComputerID");
                        computers.ScanID = dr.Field<int>("ScanID");
                        computers.ImageIndex = GetImageIndex(dr.Field<string>("os"));
                        computers.CheckState = CheckState;

                        //Assign computer item index starting at 0
                        computers.ItemIndex = itemIndex++;

                        return computers;
                    }).ToList();

                    CheckedComputers = CheckState ? Computers.Count : 0;
                }
                catch (Exception ex) { GFILog.LogError("GetComputerMissingPatches<<" + ex.Message); }
            }

            public void ShowApplicationProperties()
            {
                dlgApplicationProperties dlg = new dlgApplicationProperties();
                dlg.edApplicationName.Text = AppName;
                dlg.edVersion.Text = AppVersion;
                dlg.edPublisher.Text = AppPublisher;
                dlg.edUninstallString.Text = UninstallString;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (UninstallString.ToLower() != dlg.edUninstallString.Text.ToLower())
                    {
                        UninstallString = dlg.edUninstallString.Text;
                    }
                }
            }

            #region ICloneable Members

            public object Clone()
            {
                ApplicationInfo tmpApp = (ApplicationInfo)MemberwiseClone();
                try
                {
                    if (Computers != null)
                    {
                        tmpApp.Computers = new List<ComputerInfo>();
                        ComputerInfo aux;
                        foreach (ComputerInfo ci in Computers)
                        {
                            aux = new ComputerInfo();
                            aux = (ComputerInfo)ci.Clone();
                            tmpApp.Computers.Add(aux);
                        }
                    }
                }
                catch (Exception ex) { GFILog.LogError(ex.Message); }
                return tmpApp;
            }
            #endregion
        }

        public class OESISAction : ICloneable
        {
            #region Public Properties

            public string ActionName { get; set; }
            public string ActionCaption { get; set; }
            public string TableName { get; set; }
            public string FieldName { get; set; }
            public FieldType Type { get; set; }
            public string FieldValue { get; set; }
            public string Operator { get; set; }
            public int ImageIndex { get; set; }
            public bool CheckState { get; set; }
            public int CheckedComputers { get; set; }
            public string RemediationXML { get; set; }
            public List<ComputerInfo> Computers { get; set; }

            #endregion

            public int ItemIndex { get; set; }

            /// <summary>
            /// Fetches the computers on which this action applies
            /// </summary>
            /// <param name="Framework"></param>
            public void GetComputers(IFramework Framework)
            {
                try 
                {
                    string strSQLStmt = "";
                    string strInstallID = BrandingLsapi.LoadBrandingString(28);

                    switch (Type)
                    {
                        case FieldType.ftInteger:
                        case FieldType.ftDateTime:
                            strSQLStmt = string.Format(Queries.SQL_OESISActionComputersInteger,
                                                        strInstallID, TableName, FieldName, Operator, FieldValue);
                            break;
                        case FieldType.ftString:
                            strSQLStmt = string.Format(Queries.SQL_OESISActionComputersString,
                                                        strInstallID, TableName, FieldName, Operator, FieldValue);
                            break;
                    }

                    DataSet ds = Framework.DBConnection.GetDataSet(strSQLStmt);

                    int itemIndex = 0;

                    this.Computers = ds.Tables[0].AsEnumerable().Where(dr =>
                        dr.Field<string>("Capabilities").Contains(ActionName)).
                        Select(dr =>
                        {
                            ComputerInfo computers = new ComputerInfo();

                            computers.ComputerIP = dr.Field<string>("IP");
                            computers.ComputerName = (string.IsNullOrEmpty(dr.Field<string>("hostname"))) ?
                                                                                   dr.Field<string>("IP") : dr.Field<string>("hostname");
                            computers.MAC = dr.Field<string>("MAC");
                            computers.ComputerOS = dr.Field<string>("os");
                            computers.ComputerID = dr.Field<int>("ComputerID");

                            computers.OESISApplicationName = dr.Field<string>("SoftwareName");
                            computers.OESISProducID = dr.Field<int>("ProductID");
                            computers.OESISApplicationVersion = dr.Field<string>("Version");
                            computers.OESISApplicationCapabilities = dr.Field<string>("Capabilities");

                            computers.ImageIndex = Utils.GetImageIndex(dr.Field<string>("os"));
                            computers.CheckState = CheckState;

                            //Assign computer item index starting at 0
                            computers.ItemIndex = itemIndex++;

                            return computers;
                        }).ToList();

                    CheckedComputers = CheckState ? Computers.Count : 0;
                }
                catch(Exception ex) 
                { 
                    GFILog.LogError("GetComputerMissingPatches<<" + ex.Message); 
                }
            }

            #region ICloneable Members

            public object Clone()
            {
                OESISAction tmpEvent = (OESISAction)MemberwiseClone();
                try
                {
                    if (Computers != null)
                    {
                        tmpEvent.Computers = new List<ComputerInfo>();
                        ComputerInfo aux;
                        foreach (ComputerInfo computer in Computers)
                        {
                            aux = new ComputerInfo();
                            aux = (ComputerInfo)computer.Clone();
                            tmpEvent.Computers.Add(aux);
                        }
                    }
                }
                catch(Exception ex) 
                { 
                    GFILog.LogError(ex.Message); 
                }
                return tmpEvent;
            }
            #endregion
        }

        internal class CustomSoftware
        {
            public string SoftwareName { get; set; }
            public string Parameters { get; set; }
            public string AuxiliaryFileText { get; set; }
            public int AuxiliaryFile { get; set; }
            public int ImageIndex { get; set; }
            public int ItemIndex { get; set; }
        }

        internal enum DeploymentType
        {
            NA = 0,
            PatchInstallation = 1,
            ServicePackInstallation = 2,
            ApplicationUninstallation = 3,
            CustomSoftwareDeployment = 4,
            PatchUninstallation = 5,
            ServicePackUninstallation = 6,
            AuxiliaryFile = 7,
            nonMSPatchInstall = 8,
            OESIS = 9
        };

        public enum FieldType
        {
            ftInteger = 1,
            ftString = 2,
            ftDateTime = 3
        };

        internal static void SuspendLayoutAllControls(Control Parent)
        {
            if (Parent.Controls.Count > 0)
            {
                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    Utils.SuspendLayoutAllControls(Parent.Controls[i]);
                }
            }
            try
            {
                Parent.SuspendLayout();
            }
            catch
            {
            }
        }

        internal static void ResumeLayoutAllControls(Control Parent)
        {
            if (Parent.Controls.Count > 0)
            {
                for (int i = 0; i < Parent.Controls.Count; i++)
                {
                    Utils.ResumeLayoutAllControls(Parent.Controls[i]);
                }
            }
            try
            {
                Parent.ResumeLayout();
            }
            catch
            {
            }
        }
    }

    internal class SupersedPatch
    {
        internal string PatchID { get; set; }                  // Corresponds to the emPatch.PatchID

        internal string SupersededBy { get; set; }
        internal string BulletinID { get; set; }             // Bulletin of the superseded patch (corresponds to emKB.Type)
        internal string PatchName { get; set; }             // Name/Bulletin ID of the superseded patch (corresponds to emPatch.ItemDesc)
        internal string PatchTitle { get; set; }                // Title of the superseded patch (corresponds to emPatch.ItemText)
    }
}
