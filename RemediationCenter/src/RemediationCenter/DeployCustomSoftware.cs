/*
 * Lets the user build a list of software files to deploy, choose target computers loaded from the
 * database, and queue one deployment for every checked computer and every listed file. Both lists
 * are bound to grids as data sources, so each change to a list is followed by a grid refresh.
 * Import, export and launch each run on a background worker while a shared modal progress dialog
 * is shown, and each worker's completion handler closes that dialog. The counter of checked
 * computers and the number of listed files decide whether the start button is enabled. The
 * credential controls pass every change on through DeploymentMethods messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Security;

using CalvaTro;
using CalvaTro.UI;

using LsapiDotnet;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using computergroupproperties;
using DevExpress.XtraEditors.Controls;
using NorveRio;
using System.Threading;
using Utils;
using static RemediationCenter.Utils;
using LoadBrandingLSAPI = LsapiDotnet.BrandingLsapi;
using CRMIMODULELib;
using DevExpress.XtraGrid.Columns;

namespace RemediationCenter
{        
    internal partial class DeployCustomSoftware : EmptyPageControl
    {
        /// <summary>
        /// Values stored in CustomSoftware.AuxiliaryFile and in the XML Auxiliary field; each is
        /// paired with the IDS_YES or IDS_NO text that the grid's auxiliary column shows.
        /// </summary>
        private const int IS_AUXILIARY_FILE = 1;
        private const int NOT_AUXILIARY_FILE = 0;

        public bool m_SelectionChanged;

        Color MainColor;
        /// <summary>
        /// Created lazily and reused by import, export and launch; whichever worker finishes closes
        /// it from its completion handler.
        /// </summary>
        dlgThreadProgress m_ThreadProgress;
        public AutoRemediationSettings DeploymentsSettings;     

        /// <summary>
        /// Each entry's ItemIndex equals its position in this list, because LoadDatabaseComputers
        /// numbers rows in order; the check handlers rely on this to map a grid row back to a list
        /// entry.
        /// </summary>
        private List<ComputerInfo> lstComputers = new List<ComputerInfo>();
        /// <summary>
        /// Bound to dgvItems as its data source, so every add or remove must be followed by
        /// RefreshDataSource for the grid to show it.
        /// </summary>
        private List<CustomSoftware> lstCustomSoftwares = new List<CustomSoftware>();

        /// <summary>
        /// Running count of checked computers, raised or lowered by one on each toggle and reset by
        /// select all or clear all. Together with the software count it decides whether btnSBCStart
        /// is enabled.
        /// </summary>
        private int CheckedComputers;

        /// <summary>
        /// Hands the new deployment ID from the launch worker to its completion handler, which
        /// sends it and then resets it to 0.
        /// </summary>
        public long LastDeploymentsID;

        internal delegate void ThreadImportSoftwaresFromXML(string FileName, BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e);

        public DeployCustomSoftware()
        {
            // Double buffering is enabled before the child controls are created, to reduce flicker
            // while the grids redraw.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();
            MainColor = CalvaTro.UI.ToolStrips.DisplayInformation.ColorTable.MenuStripBackground;
            // Default deployment options
            if(DeploymentsSettings == null)
            {
                // A newly built control has no settings yet, so default options are filled in: the
                // user is warned, five threads are used, and files are deleted. btnDeployOptions
                // can replace these later.
                DeploymentsSettings = new AutoRemediationSettings();
                DeploymentsSettings.DeployOpt.WarnUser = 1;
                DeploymentsSettings.DeployOpt.RebootAndShutdown = 0;
                DeploymentsSettings.DeployOpt.ThreadCount = 5;
                DeploymentsSettings.DeployOpt.Timeout = 600;
                DeploymentsSettings.DeployOpt.DeleteFiles = true;
            }

            // Clearing the data source first makes the grid rebind to the list instead of keeping
            // an earlier binding.
            dgvItems.DataSource = null;
            dgvItems.DataSource = lstCustomSoftwares;
        }
        /// <summary>
        /// Both radio buttons share a group, so this handler also runs when "deploy on" is
        /// unchecked. The date and time pickers are therefore enabled only while a scheduled
        /// deployment is chosen.
        /// </summary>
        private void rbSBCDeployOn_CheckedChanged(object sender, EventArgs e)
        {
            dtSBCDeployOnDate.Enabled = rbSBCDeployOn.Checked;
            dtSBCDeployOnTime.Enabled = rbSBCDeployOn.Checked;
        }
        /// <summary>
        /// Adds one entry from the dialog's result. The button states are recomputed even when the
        /// dialog is cancelled.
        /// </summary>
        private void btnAddSoftware_Click(object sender, EventArgs e)
        {
            dlgAddCustomSoftware dlgAddCustomSoftware = new dlgAddCustomSoftware();
            if(dlgAddCustomSoftware.ShowDialog() == DialogResult.OK)
            {
                CustomSoftware soft = new CustomSoftware();
                soft.SoftwareName = dlgAddCustomSoftware.FileName;
                soft.Parameters = dlgAddCustomSoftware.Parameters;
                if(dlgAddCustomSoftware.AuxiliaryFile)
                {
                    soft.AuxiliaryFileText = RemediationCenter.Properties.Resources.IDS_YES;
                    soft.AuxiliaryFile = IS_AUXILIARY_FILE;
                }
                else
                {
                    soft.AuxiliaryFileText = RemediationCenter.Properties.Resources.IDS_NO;
                    soft.AuxiliaryFile = NOT_AUXILIARY_FILE;
                }

                 soft.ImageIndex = 0;
                 // Takes the current count as its index, so the first added item gets 0. Removing
                 // an item does not renumber the others, because edit and remove find items by
                 // name and parameters, not by this index.
                 soft.ItemIndex  = lstCustomSoftwares.Count;
                 lstCustomSoftwares.Add(soft);

                 dgvItems.RefreshDataSource();  
            }
            
            btnExportDeploySoftwares.Enabled = (lstCustomSoftwares.Count > 0);
            btnRemoveSoftware.Enabled        = (lstCustomSoftwares.Count > 0) && (!(gridViewItemList.FocusedRowHandle < 0));
            btnSBCStart.Enabled              = ((CheckedComputers > 0) && (lstCustomSoftwares.Count > 0));
        }
        /// <summary>
        /// Also called from Enter and from a double-click with null arguments. The focused row's
        /// handle does not match the list position once the grid is sorted, so the item is found by
        /// its displayed name and parameters. With duplicates, FindIndex returns the first match.
        /// </summary>
        private void btnEditSoftware_Click(object sender, EventArgs e)
        {
            if(gridViewItemList.FocusedRowHandle >= 0)
            {
                string SoftwareName = gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colSoftwareLocation).ToString();
                string Parameters   = gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colParameters).ToString();
                int index           = lstCustomSoftwares.FindIndex(p => p.SoftwareName == SoftwareName && p.Parameters == Parameters);

                dlgAddCustomSoftware dlgAdd = new dlgAddCustomSoftware();
                dlgAdd.Parameters = lstCustomSoftwares[index].Parameters;
                dlgAdd.FileName = lstCustomSoftwares[index].SoftwareName;
                dlgAdd.AuxiliaryFile = lstCustomSoftwares[index].AuxiliaryFile == 1;

                // Only OK writes the changes back. Cancelling leaves the item untouched.
                if(dlgAdd.ShowDialog() == DialogResult.OK)
                {
                    lstCustomSoftwares[index].SoftwareName = dlgAdd.FileName;
                    lstCustomSoftwares[index].Parameters = dlgAdd.Parameters;

                    if(dlgAdd.AuxiliaryFile)
                    {
                        lstCustomSoftwares[index].AuxiliaryFileText = RemediationCenter.Properties.Resources.IDS_YES;
                        lstCustomSoftwares[index].AuxiliaryFile = IS_AUXILIARY_FILE;
                    }
                    else
                    {
                        lstCustomSoftwares[index].AuxiliaryFileText = RemediationCenter.Properties.Resources.IDS_NO;
                        lstCustomSoftwares[index].AuxiliaryFile = NOT_AUXILIARY_FILE;
                    }

                    // The changes go to the same object the grid is bound to, so refreshing only
                    // the focused row is enough to show them.
                    gridViewItemList.RefreshRow(gridViewItemList.FocusedRowHandle);                    
                }
                
            }
        }
        /// <summary>
        /// Finds the focused item by name and parameters, as edit does. If two entries match, only
        /// the first is removed. A negative index means no match, so nothing is removed.
        /// </summary>
        private void btnRemoveSoftware_Click(object sender, EventArgs e)
        {
            if(gridViewItemList.FocusedRowHandle >= 0)
            {
                string SoftwareName = gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colSoftwareLocation).ToString();
                string Parameters   = gridViewItemList.GetRowCellValue(gridViewItemList.FocusedRowHandle, colParameters).ToString();

                int index = lstCustomSoftwares.FindIndex(p => p.SoftwareName == SoftwareName && p.Parameters == Parameters);
                if(index >= 0)
                {                    
                    lstCustomSoftwares.RemoveAt(index);
                }

                dgvItems.RefreshDataSource();  
            }

            btnExportDeploySoftwares.Enabled = (lstCustomSoftwares.Count > 0);
            btnRemoveSoftware.Enabled = (lstCustomSoftwares.Count > 0) && (!(gridViewItemList.FocusedRowHandle < 0));
            btnSBCStart.Enabled = ((CheckedComputers > 0) && (lstCustomSoftwares.Count > 0));
        }


        /// <summary>
        /// Replaces the computer list with the query result. The grid is unbound first, so if the
        /// query throws, the grid stays without a data source and only a log entry records the
        /// failure.
        /// </summary>
        public void LoadDatabaseComputers()
        {
            try
            {
                dgvComputers.DataSource = null;
                // SQL QUERY
                string sqlQuery = "";
                // A branding string is inserted into the SQL template through string.Format before
                // the query runs.
                string strDownLoadString = BrandingLsapi.LoadBrandingString(28);
                sqlQuery = string.Format(Queries.SQL_DeployCustomSoftwareGetComputers, strDownLoadString);
                DataSet ds = base.Framework.DBConnection.GetDataSet(sqlQuery);

                int itemIndex = 0;
                // Every computer starts checked, with image 0. itemIndex++ numbers rows 0, 1, 2
                // and so on in result order, which keeps ItemIndex equal to the list position.
                // Field<int> throws on a null ComputerID, which lands in the catch below.
                lstComputers = ds.Tables[0].AsEnumerable().Select(dr => new ComputerInfo
                {
                    ComputerIP    = dr.Field<string>("IP"),
                    ComputerName  = dr.Field<string>("NAME"),
                    MAC           = dr.Field<string>("MAC"),
                    ComputerID    = dr.Field<int>("ComputerID"),            
                    CheckState    = true,
                    ImageIndex    = 0,
                    ItemIndex     = itemIndex++
                }).ToList();

                // All rows start checked, so the counter begins at the full count.
                CheckedComputers = lstComputers.Count;
                dgvComputers.DataSource = lstComputers;
            }
            catch(Exception e)
            {
                LANDETROLog.LogError("GetComputerMissingPatches<<" + e.Message);
            }
        }
        /// <summary>
        /// Runs on the import worker's thread. It reads the whole file first and then adds items
        /// one at a time. Any exception here goes to the worker, which passes it to
        /// RunWorkerCompleted, and the completion handler still closes the progress dialog.
        /// </summary>
        private void ImportSoftwaresFromXML(string FileName, BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            DeploySoftwaresWrapper deploySoftwares  = new DeploySoftwaresWrapper();            
            XmlSerializer serializer                = new XmlSerializer(typeof(DeploySoftwaresWrapper));            
            FileStream fileStream                   = new FileStream(FileName, FileMode.Open);

            XmlReaderSettings readerSettings        = new XmlReaderSettings();
            // With DTDs prohibited, a file that contains a DOCTYPE raises an XmlException. With no
            // resolver, no external resources are loaded while the file is read.
            readerSettings.DtdProcessing            = DtdProcessing.Prohibit;
            readerSettings.XmlResolver              = null;

            deploySoftwares                         = serializer.Deserialize(XmlReader.Create(fileStream, readerSettings)) as DeploySoftwaresWrapper;

            for (int i = 0; i < deploySoftwares.Softwares.Count; i++)
            {
                // Cancelling stops the loop, but items already added stay in the list, and the
                // grid is still refreshed below.
                if (worker.CancellationPending)
                {                    
                    e.Cancel = true;
                    break;
                }

                CustomSoftware item = new CustomSoftware();
                item.SoftwareName = deploySoftwares.Softwares[i].SoftwareLocation;
                item.Parameters = deploySoftwares.Softwares[i].Parameters;

                if (deploySoftwares.Softwares[i].Auxiliary == IS_AUXILIARY_FILE)
                {
                    item.AuxiliaryFileText = RemediationCenter.Properties.Resources.IDS_YES;
                }
                else
                {
                    item.AuxiliaryFileText = RemediationCenter.Properties.Resources.IDS_NO;
                }

                item.AuxiliaryFile = deploySoftwares.Softwares[i].Auxiliary;
                // Read on the worker thread, but the synchronous Invoke below adds each item
                // before the next pass. If the list holds 2 items and 3 are imported, they get
                // indexes 2, 3 and 4.
                item.ItemIndex = lstCustomSoftwares.Count;
                item.ImageIndex = 0;

                // The list is the grid's data source and belongs to the UI thread, so each add is
                // run there. This works while ShowDialog is pumping messages.
                this.Invoke((MethodInvoker)delegate { lstCustomSoftwares.Add(item); });
            }

            fileStream.Close();

            // The grid is refreshed once after the loop rather than on every add.
            this.Invoke((MethodInvoker)delegate { dgvItems.RefreshDataSource(); });
        }
        /// <summary>
        /// Runs on the export worker's thread. It copies each item into the XML wrapper and
        /// serializes once after the loop. On cancel, the items gathered so far are still written.
        /// FileMode.Create overwrites an existing file.
        /// </summary>
        private void ExportSoftwaresToXML(string FileName, BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            DeploySoftwaresWrapper deploySoftwares = new DeploySoftwaresWrapper();
            XmlSerializer serializer               = new XmlSerializer(typeof(DeploySoftwaresWrapper));

            FileStream fileStream                  = new FileStream(FileName, FileMode.Create);

            for (int i = 0; i < lstCustomSoftwares.Count; i++)
            {
                if(worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                DeploySoftwareXML item   = new DeploySoftwareXML();
                item.SoftwareLocation    = lstCustomSoftwares[i].SoftwareName;
                item.Parameters          = lstCustomSoftwares[i].Parameters;
                item.Auxiliary           = lstCustomSoftwares[i].AuxiliaryFile;

                deploySoftwares.Softwares.Add(item);
            }

            serializer.Serialize(fileStream, deploySoftwares);
            fileStream.Close();
        }
        /// <summary>
        /// The worker is started before ShowDialog. Its completion is delivered through the UI
        /// message loop, so it is handled once the modal dialog is pumping, and then closes it.
        /// While the dialog is open, the button cannot be clicked again.
        /// </summary>
        private void btnExportDeploySoftwares_Click(object sender, EventArgs e)
        { 
            // Create an object of the SaveFileDialog
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // Filter the file types to XML and all files
            saveFileDialog.Filter = "XML Files (*.XML)|*.XML|All files (*.*)|*.*";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (m_ThreadProgress == null)
                {
                    m_ThreadProgress = new dlgThreadProgress();
                }

                backgroundWorkerExport.WorkerSupportsCancellation = true;
                backgroundWorkerExport.RunWorkerAsync(saveFileDialog.FileName);                
              

                m_ThreadProgress.Description = RemediationCenter.Properties.Resources.IDS_ImportingSoftware;
                // Cancel only sets CancellationPending. The export loop checks it between items.
                if (m_ThreadProgress.ShowDialog(this) == DialogResult.Cancel)
                {
                    backgroundWorkerExport.CancelAsync();
                }
            }
        }
        /// <summary>
        /// Same pattern as export: start the worker, then block in the modal progress dialog until
        /// the completion handler closes it or the user cancels.
        /// </summary>
        private void btnImportDeploysoftwares_Click(object sender, EventArgs e)
        {
            // Create an object of the openFileDialog
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // Filter the file types to XML and all files
            openFileDialog.Filter = "XML Files (*.XML)|*.XML|All files (*.*)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (m_ThreadProgress == null)
                {
                    m_ThreadProgress = new dlgThreadProgress();
                }

                backgroundWorkerImport.WorkerSupportsCancellation = true;
                backgroundWorkerImport.RunWorkerAsync(openFileDialog.FileName);               

                m_ThreadProgress.Description = RemediationCenter.Properties.Resources.IDS_ImportingSoftware;
                if (m_ThreadProgress.ShowDialog(this) == DialogResult.Cancel)
                {
                    backgroundWorkerImport.CancelAsync();
                }
            }
        }

        private void backgroundWorkerImport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {            
            ImportSoftwaresFromXML(e.Argument as string, sender as System.ComponentModel.BackgroundWorker, e);
        }
        /// <summary>
        /// Runs on the UI thread after the import ends, whether it succeeded, failed or was
        /// cancelled. The remove and start buttons are updated from the new list size.
        /// </summary>
        private void backgroundWorkerImport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (m_ThreadProgress != null)
            {
                m_ThreadProgress.Close();
            }

            btnRemoveSoftware.Enabled = (lstCustomSoftwares.Count > 0) && (!(gridViewItemList.FocusedRowHandle < 0));
            btnSBCStart.Enabled       = ((CheckedComputers > 0) && (lstCustomSoftwares.Count > 0));
        }

        private void backgroundWorkerExport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ExportSoftwaresToXML(e.Argument as string, sender as System.ComponentModel.BackgroundWorker, e);
        }
        /// <summary>
        /// Only the export button depends on the export result, and its state is recomputed here.
        /// </summary>
        private void backgroundWorkerExport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (m_ThreadProgress != null)
            {
                m_ThreadProgress.Close();
            }

            btnExportDeploySoftwares.Enabled = (lstCustomSoftwares.Count > 0);
        }

        /// <summary>
        /// Runs on the launch worker's thread. It writes one deployments record, then one
        /// deployment record per distinct checked computer name, then one detail record per file
        /// and computer. For 2 files and 3 checked computers, that gives 1, 3 and 6 records.
        /// Exceptions are logged, and LastDeploymentsID then keeps its earlier value.
        /// </summary>
        private void LaunchDeployment()
        {
            try
            {                

                string sessionID                                       = DeploymentMethods.GenSessionID(DateTime.Now);
                DeploymentMethods.DeploymentsType deploymentstype      = DeploymentMethods.DeploymentsType.DEPLOYMENTS_DEPLOYMENTSTYPE_CUSTOMSOFTWARE;
                DeploymentMethods.DeploymentDetailType detailstype     = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_CUSTOMSOFTWARE; 
                DateTime DeploymentTime;

                if(rbSBCDeployImmediately.Checked)
                {
                    DeploymentTime = DateTime.Now;
                }else
                {
                    // Takes the day from the date picker and the hour, minute and second from the
                    // time picker, and drops milliseconds.
                    DeploymentTime = new DateTime(dtSBCDeployOnDate.Value.Year, dtSBCDeployOnDate.Value.Month, dtSBCDeployOnDate.Value.Day, dtSBCDeployOnTime.Value.Hour, dtSBCDeployOnTime.Value.Minute, dtSBCDeployOnTime.Value.Second);
                }

                long DeploymentID = DeploymentMethods.AddNewRecordDeployments(base.Framework, deploymentstype, DeploymentTime, DateTime.Now, 0, DeploymentMethods.DeploymentsStatus.DEPLOYMENTS_STATUS_PENDING, sessionID);

                // These two lists run in parallel. A computer name's position in the first gives
                // its deployment record ID in the second, so later files reuse the record created
                // during the first file's pass.
                List<string>  lstScanedComps = new List<string>(); 
                List<long> lstDeploymentsIDs = new List<long>();
                for (int i = 0; i < lstCustomSoftwares.Count; i++)
                {
                    for(int j = 0; j < lstComputers.Count; j++)
                    {
                        if(lstComputers[j].CheckState)
                        {
                            int indexScaned  = lstScanedComps.IndexOf(lstComputers[j].ComputerName);
                            long compID      = 0;

                            // Computers are matched by name, so two checked entries with the same
                            // name share one deployment record.
                            if(indexScaned >= 0)
                            {
                                compID       = lstDeploymentsIDs.ElementAt(indexScaned);
                            }else
                            {
                                compID       = DeploymentMethods.AddNewRecordDeployment(base.Framework, DeploymentID, lstComputers[j].ComputerName, lstComputers[j].ComputerIP, lstComputers[j].MAC, lstComputers[j].ComputerID, DeploymentMethods.DeploymentStatus.DEPLOYMENT_STATUS_PENDING);
                                lstScanedComps.Add(lstComputers[j].ComputerName);
                                lstDeploymentsIDs.Add(compID);
                            }
                            
                            // In case that we have an auxiliary file
                            if(lstCustomSoftwares[i].AuxiliaryFile == 1)
                            {
                                // The detail type is chosen again for every file, so auxiliary
                                // files are recorded with their own type while the others keep the
                                // custom software type.
                                detailstype       = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_AUXILIARY;
                            }else
                            {
                                detailstype       = DeploymentMethods.DeploymentDetailType.DEPLOYMENTDETAIL_DEPLOYMENTDETAILTYPE_CUSTOMSOFTWARE;
                            }
                            
                            // The full path is passed in two argument positions, and only its
                            // file-name part is passed in a third.
                            string softwarelocationFileName = Path.GetFileName(lstCustomSoftwares[i].SoftwareName);                            
                            DeploymentMethods.AddNewRecordDeploymentDetails(base.Framework,                                                            
                                                                            compID, 
                                                                            detailstype, 
                                                                            lstCustomSoftwares[i].SoftwareName, 
                                                                            lstCustomSoftwares[i].SoftwareName, 
                                                                            lstCustomSoftwares[i].Parameters, 
                                                                            "",
                                                                            "", 
                                                                            "", 
                                                                            softwarelocationFileName,"",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            "",
                                                                            DeploymentMethods.DeploymentDetailStatus.DEPLOYMENTDETAIL_STATUS_PENDING, 
                                                                            "", 
                                                                            0);
                        }       
                    }
                }


                // Stores the options together with the current authentication index and the
                // credentials. The enabled flag is set last, after all detail and option records
                // exist.
                DeploymentMethods.AddNewRecordDeploymentsOptions(base.Framework, DeploymentID, DeploymentsSettings, cmbAuthenticate.SelectedIndex, edUserName.Text, edSNTCPassword.Text);
                LastDeploymentsID = DeploymentID;
                DeploymentMethods.UpdateDeploymentsEnableStatus(base.Framework, DeploymentID, 1);     
            }catch(Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", new object[] { ex.Message });
            }
        }

        private void workerLaunchDeployment_DoWork(object sender, DoWorkEventArgs e)
        {
            LaunchDeployment();
        }

        /// <summary>
        /// Runs on the UI thread. It closes the progress dialog and sends the new deployment ID in
        /// a RemediationJobsNewJob request, then resets the ID to 0 for the next launch.
        /// </summary>
        private void workerLaunchDeployment_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(m_ThreadProgress != null)
            {
                m_ThreadProgress.Close();
            }

            base.Framework.SendRequest("idRemediate", "idRemediate", "RemediationJobsNewJob", false, true, LastDeploymentsID);
            LastDeploymentsID = 0;
        }

        /// <summary>
        /// Returns true as soon as one item is not marked auxiliary. An empty list returns false,
        /// as does a list of only auxiliary files. For example, [auxiliary, installer] gives true.
        /// </summary>
        private Boolean ChecknonAuxiliaryFileExists()
        {
            for (int i = 0; i < lstCustomSoftwares.Count; i++)
            {
                if (lstCustomSoftwares[i].AuxiliaryFile != IS_AUXILIARY_FILE)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Checks run in order: the license first, then at least one non-auxiliary file. Either
        /// check can stop the launch before any database record is written.
        /// </summary>
        private void btnSBCStart_Click(object sender, EventArgs e)
        {
            //Validates license 
            if(!DeploymentMethods.IsAllowedByLicense(base.Framework))
            {
                return;
            }

            if(!ChecknonAuxiliaryFileExists())
            {
                MessageBox.Show(RemediationCenter.Properties.Resources.IDS_DeployAuxiliaryFileWarning, LoadBrandingLSAPI.LoadBrandingString(5), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }     

            if (m_ThreadProgress == null)
            {
                m_ThreadProgress = new dlgThreadProgress();
            }

            workerLaunchDeployment.WorkerSupportsCancellation = true;
            workerLaunchDeployment.RunWorkerAsync();
            

            m_ThreadProgress.Description = RemediationCenter.Properties.Resources.IDS_DeployOptions;
            if (m_ThreadProgress.ShowDialog(this) == DialogResult.Cancel)
            {
                workerLaunchDeployment.CancelAsync();
            }
        }
        private void btnDeployOptions_Click(object sender, EventArgs e)
        {
            // The settings are passed by ref, so the callee may replace the object that
            // LaunchDeployment later stores with the deployment.
            DeploymentMethods.ShowRemediationOptions(ref this.DeploymentsSettings);
        }
        /// <summary>
        /// Fills the authentication controls from stored configuration. Setting SelectedIndex, Text
        /// and Checked here raises their change handlers, so each loaded value is also sent on
        /// through DeploymentMethods.
        /// </summary>
        private void LoadGlobalCredentials()
        {
            try
            {
                CRMIMODULELib.PasswordStorageConfig passwordstorage = new CRMIMODULELib.PasswordStorageConfig();
                passwordstorage.Connect("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                // The combo box holds indexes 0 to 2, so a stored LogonType of 3 falls back to
                // index 0.
                cmbAuthenticate.SelectedIndex = ((passwordstorage.LogonType != 3) ? passwordstorage.LogonType : 0);

                CRMIMODULELib.OptionConfig OptionConfig = new CRMIMODULELib.OptionConfig();
                OptionConfig.ConnectToSnapshot("");

                string globalusername, globalpassword, globalusername_clone;
                int    globalsavecredentials                              = 0;
                int shareuseglobalcredentials                             = 0;
                OptionConfig.GetString("User", out globalusername);
                OptionConfig.GetString("Password", out globalpassword);
                // The stored "Password" option is passed to the password storage, and the value it
                // returns is what the password box shows.
                passwordstorage.Get(globalpassword, out globalusername_clone);

                OptionConfig.GetInteger("SaveCredentials", out globalsavecredentials);
                OptionConfig.GetInteger("UIScanUseGlbCredentials", out shareuseglobalcredentials);

                ckbUseCredentialsDefined.Checked = (shareuseglobalcredentials == 1);
                edUserName.Text                  = globalusername;
                edSNTCPassword.Text              = globalusername_clone;
                OptionConfig.DisconnectSnapshot();

            }
            catch (Exception e)
            {
                LANDETROLog.LogError("LoadCredentials<<" + e.Message);
            }
        }
        /// <summary>
        /// Indexes 0 and 2 disable both credential fields, and index 1 enables them. The password
        /// box stays visible in every case. The new index is then sent on, and a failure only logs.
        /// </summary>
        private void cmbAuthenticate_SelectedIndexChanged(object sender, EventArgs e)
        {
            LANDETROLog.LogInfo("cmbGGCAuthenticate_SelectedIndexChanged<<");
            switch (cmbAuthenticate.SelectedIndex)
            {
                case 0:
                    {
                        edUserName.Enabled = false;
                        edSNTCPassword.Visible = true;
                        edSNTCPassword.Enabled = false;
                        break;
                    }
                case 1:
                    {
                        edUserName.Enabled = true;
                        edSNTCPassword.Visible = true;
                        edSNTCPassword.Enabled = true;
                        break;
                    }
                case 2:
                    {
                        edUserName.Enabled = false;
                        edSNTCPassword.Visible = true;
                        edSNTCPassword.Enabled = false;
                        break;
                    }
            }
            try
            {
                DeploymentMethods.SendMessageChangeLogOnType(cmbAuthenticate.SelectedIndex, base.Framework);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("cbUsing_SelectedIndexChanged<<" + ex.Message);
            }
        }
        /// <summary>
        /// Each keystroke sends the full current text, not only the change.
        /// </summary>
        private void edUserName_TextChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangeUserName(edUserName.Text, base.Framework);
        }
        private void edSNTCPassword_TextChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangePassword(edSNTCPassword.Text, base.Framework);
        }
        private void ckbUseCredentialsDefined_CheckedChanged(object sender, EventArgs e)
        {
            DeploymentMethods.SendMessageChangeUseCredentialsDefined(ckbUseCredentialsDefined.Checked, base.Framework);
        }

        /// <summary>
        /// Checks every grid row. Each row's ItemIndex cell finds its list entry, because the row
        /// handle and the list position differ once the grid is sorted. The counter is then set to
        /// the full list size.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewComputers.RowCount; i++)
            {                
                int indexItems           = Convert.ToInt32(gridViewComputers.GetRowCellValue(i, colComputerIndex));
                lstComputers[indexItems].CheckState = true;
                gridViewComputers.RefreshRow(i);                
            }

            CheckedComputers = lstComputers.Count;
            btnSBCStart.Enabled = ((CheckedComputers > 0) && (lstCustomSoftwares.Count > 0));
        }
        /// <summary>
        /// Mirrors select all: every row is unchecked and the counter drops to 0, which disables
        /// the start button.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridViewComputers.RowCount; i++)
            {
                int indexItems = Convert.ToInt32(gridViewComputers.GetRowCellValue(i, colComputerIndex));
                lstComputers[indexItems].CheckState = false;
                gridViewComputers.RefreshRow(i);
            }

            CheckedComputers = 0;
            btnSBCStart.Enabled = ((CheckedComputers > 0) && (lstCustomSoftwares.Count > 0));
        }

        /// <summary>
        /// Space toggles the focused computer and moves the counter by one in the same direction.
        /// For example, 3 checked and then one unchecked leaves 2.
        /// </summary>
        private void gridViewComputers_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Space)
             {
                 int indexItems = Convert.ToInt32(gridViewComputers.GetRowCellValue(gridViewComputers.FocusedRowHandle, colComputerIndex));
                 lstComputers[indexItems].CheckState = !lstComputers[indexItems].CheckState;
                 gridViewComputers.RefreshRow(gridViewComputers.FocusedRowHandle);

                 CheckedComputers = lstComputers[indexItems].CheckState ? CheckedComputers + 1 : CheckedComputers - 1;
                 btnSBCStart.Enabled = ((CheckedComputers > 0) && (lstCustomSoftwares.Count > 0));
             }
        }
        /// <summary>
        /// Only clicks in the check column toggle anything. The entry is found from the focused
        /// row, which DevExpress focuses on the click before raising this event, and the counter is
        /// adjusted as for Space.
        /// </summary>
        private void gridViewComputers_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if(e.Column == colComputerCheck)
            {
                int indexItems = Convert.ToInt32(gridViewComputers.GetRowCellValue(gridViewComputers.FocusedRowHandle, colComputerIndex));

                lstComputers[indexItems].CheckState = !lstComputers[indexItems].CheckState;
                gridViewComputers.RefreshRow(gridViewComputers.FocusedRowHandle);

                CheckedComputers = lstComputers[indexItems].CheckState ? CheckedComputers + 1 : CheckedComputers - 1;
                btnSBCStart.Enabled = ((CheckedComputers > 0) && (lstCustomSoftwares.Count > 0));
            }
        }

        /// <summary>
        /// Enter opens the edit dialog for the focused item, the same as the Edit button.
        /// </summary>
        private void gridViewItemList_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                btnEditSoftware_Click(null, null);
            }
        }
        private void gridViewItemList_DoubleClick(object sender, EventArgs e)
        {
            btnEditSoftware_Click(null, null);
        }
        /// <summary>
        /// Remove and edit are enabled only when the list has items and a data row has focus. A
        /// negative handle means no row is focused.
        /// </summary>
        private void gridViewItemList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btnRemoveSoftware.Enabled = (lstCustomSoftwares.Count > 0) && (!(gridViewItemList.FocusedRowHandle < 0));
            btnEditSoftware.Enabled   = (lstCustomSoftwares.Count > 0) && (! (gridViewItemList.FocusedRowHandle < 0));
        }

    }
}
