/*
 * Carries out the commands offered for computers and groups in the computer tree, mostly by
 * opening modal dialogs or by passing requests to other modules through IFramework.SendRequest.
 * The scan commands first pass IsAllowedByLicense. A refresh then asks computers with an installed
 * agent to scan through a ComputerSettingsConfig item, and queues the rest into a run-once
 * scheduled scan that CreateRunOnceSS builds after IsProfileValid finds its profile. Group scan
 * targets are read from the database by GetTargetForGroup. RemoveGroup and the properties dialog
 * store an outcome in lastResult, which InterpretLastCommandResult turns into a tree reload or a
 * selection update and then resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using FrameworkLib.Dialogs;

namespace FrameworkLib.Utils
{
    public class Commands
    {
        /// <summary>
        /// Outcome of the last command that changed data. RemoveGroup and OpenPropertiesDialog set
        /// it, and InterpretLastCommandResult consumes it and resets it to NoOp. A command that
        /// changes nothing leaves the previous value in place.
        /// </summary>
        private FrameworkLib.Utils.Enums.CommandResult lastResult;
        /// <summary>
        /// Call the licensing library to get the number of IPs that are allowed by the loaded license
        /// </summary>
        /// <returns>Number of IPs allowed by the license</returns>
        [DllImport("lnsslicense.dll", EntryPoint = "CheckData2", CallingConvention = CallingConvention.StdCall)]
        private static extern int GetIPsAllowedByLicense();

        /// <summary>
        /// Will take care of certain actions after the command was excuted in order to reflect
        /// the change in the db in the GUI... only when "important changes were affected.
        /// </summary>
        public void InterpretLastCommandResult(FrameworkLib.Communication.IComputerTree compsTree)
        {
            try
            {
                // ReloadData rebuilds the tree from the database before raising the selection
                // update, so listeners see the reloaded nodes. NotifyClients only raises the
                // update. NoOp and any other value do nothing.
                switch (lastResult)
                {
                    case FrameworkLib.Utils.Enums.CommandResult.ReloadData:
                        NorveRio.GFILog.LogInfo("Last command result requires a complete Data Reload....");
                        compsTree.ReloadFromDB();

                        compsTree.GenerateSelectionUpdatedEvent();
                        break;
                    case FrameworkLib.Utils.Enums.CommandResult.NotifyClients:
                        NorveRio.GFILog.LogInfo("Last command result requires a child re-notification result...");
                        compsTree.GenerateSelectionUpdatedEvent();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller gets no error back.
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            // The reset sits outside the try, so the pending result is cleared even when the
            // reload or the event throws, and a second call in a row does nothing.
            lastResult = FrameworkLib.Utils.Enums.CommandResult.NoOp;
        }

        public void GoToManageAgents(CalvaTro.IFramework framework)
        {
            // Switches to the agent management module by its path and passes null as the argument
            // object.
            framework.SendRequest("Framework", ManagedCoreOP.Utils.Mod_Config_ManageAgents.Path, "Show", true, true, null);
        }

        public void AddMoreComputers(CalvaTro.IFramework framework)
        {
            try
            {
                NorveRio.GFILog.LogInfo(">>");

                computergroupproperties.dlgSelectTargetNetwork dlg = new computergroupproperties.dlgSelectTargetNetwork();
                dlg.Framework = framework;
                // Nothing is read back from the dialog; an OK result is only logged.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    NorveRio.GFILog.LogInfo("User added new computers through select target network dialog.");
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("<<");
        }

        public void ScanOrRefreshInformationNow(List<TargetEntity> selection, CalvaTro.IFramework framework)
        {
            NorveRio.GFILog.LogInfo(">>");

            try
            {
                // On failure IsAllowedByLicense has already shown its own message box, so this
                // method only logs and returns.
                if (!IsAllowedByLicense(framework))
                {
                    NorveRio.GFILog.LogInfo("<<");
                    return;
                }

                // processedTEList collects the entities whose icons are set to pending at the end.
                // computersToScanWhenOnline collects names for the scheduled scan.
                List<TargetEntity> processedTEList = new List<TargetEntity>();
                List<string> computersToScanWhenOnline = new List<string>();
                bool scanInitiated = false;
                foreach (TargetEntity entity in selection)
                {
                    // Only computer entities whose RefreshIcon is -1 or -5 are handled. Groups,
                    // domains and computers in any other refresh state are skipped and keep their
                    // icon.
                    if (entity.Type == Enums.EntityType.Computer &&
                        (entity.RefreshIcon == -1 || entity.RefreshIcon == -5))
                    {
                        // A computer with an installed agent is asked to scan at once by setting
                        // the Agent/ScanNow item to "1" in its settings. Every other computer is
                        // queued for the run-once scheduled scan built below.
                        if (entity.AgentStatus == Enums.AgentStatus.Installed)
                        {
                            NorveRio.GFILog.LogInfo("Requesting an agent scan for computer {0}", entity.Caption);

                            // Use SettingsConfig to invoke a remote scan
                            CRMIMODULELib.ComputerSettingsConfig compConf = new CRMIMODULELib.ComputerSettingsConfigClass();
                            // The settings object must be opened on this computer's ID before
                            // SetItem, so that the item applies to that computer.
                            compConf.Open((uint)entity.ComputerID, 0u, false, false);
                            compConf.SetItem("Agent", "ScanNow", "1");
                            scanInitiated = true;
                        }
                        else
                        {
                            string compName = string.IsNullOrEmpty(entity.Name) ? entity.ComputerIP : entity.Name;
                            if (string.IsNullOrEmpty(compName))
                                compName = entity.Caption;
                            computersToScanWhenOnline.Add(compName);
                            scanInitiated = true;
                        }
                        // Both branches add the entity, so processedTEList holds exactly the
                        // computers that were asked to scan or were queued.
                        processedTEList.Add(entity);
                    }
                }

                #region Do create the RunOnce scheduled scan to scan offline computers
                if (computersToScanWhenOnline.Count > 0)
                {
                    string target = "";
                    // One computer becomes the scheduled scan target directly. Two or more are
                    // written one per line to a text file, which is then referenced as a "file:"
                    // target.
                    if (computersToScanWhenOnline.Count == 1)
                    {
                        NorveRio.GFILog.LogInfo("Setting up a scheduled scan with run once field set for {0}", computersToScanWhenOnline[0]);
                        target = computersToScanWhenOnline[0];
                    }
                    else if (computersToScanWhenOnline.Count > 1)
                    {
                        // The name carries the current local time to the second, so two lists made
                        // in different seconds get different names.
                        string fileName = string.Format("TGList_{0}.txt", DateTime.Now.ToString("yyyyMMddHHmmss"));
                        string fullPath = global::Utils.ProductDirectories.GetDataCacheDir() + fileName;
                        string filePath = fullPath;
                        int counter = 0;
                        // On a name clash a counter is appended after the extension, giving
                        // TGList_<stamp>.txt, then TGList_<stamp>.txt_1, then _2, and so on until
                        // no file of that name exists.
                        while (System.IO.File.Exists(filePath))
                        {
                            counter++;
                            filePath = fullPath + "_" + counter.ToString();
                        }

                        // fileName keeps the first candidate name while fullPath now holds the
                        // suffixed one. The "file:" target below is taken from fullPath, so it
                        // names the file that is written.
                        fullPath = filePath;
                        CommonUtils.CleanUpLog.AddAbsoluteFile(fullPath);

                        NorveRio.GFILog.LogInfo("Preparing to create computer list target file: {0}", fullPath);

                        // The second argument, false, overwrites rather than appends.
                        // Encoding.Unicode writes UTF-16 text with a byte order mark.
                        System.IO.StreamWriter writer = new System.IO.StreamWriter(fullPath, false, System.Text.Encoding.Unicode);
                        foreach (string comp in computersToScanWhenOnline)
                        {
                            NorveRio.GFILog.LogInfo("Adding computer '{0}' to the scan list", comp);
                            writer.WriteLine(comp);
                        }

                        writer.Flush();
                        writer.Close();
                        NorveRio.GFILog.LogInfo("Finished creating the computer scan list target file containing {0} computers.", computersToScanWhenOnline.Count);
                        // Only the file name goes into the "file:" target, without the data cache
                        // directory.
                        target = "file:" + System.IO.Path.GetFileName(fullPath);
                    }

                    // This runs for both the single and the list case, with the full-scan profile.
                    // CreateRunOnceSS only logs and creates nothing if the target is empty or the
                    // profile is not found.
                    CreateRunOnceSS(target, FrameworkLib.Properties.Resources.Txt_FullScanProfile);
                }
                #endregion

                // scanInitiated is set whenever at least one computer was handled. An empty or
                // fully skipped selection therefore changes no icons and shows no message.
                if (scanInitiated == true)
                {
                    // Only the processed entities are switched to pending; any other entities in
                    // the selection keep their current icon.
                    framework.ComputersTree.SetRefreshIconsToPeding(processedTEList);
                    MessageBox.Show(FrameworkLib.Properties.Resources.Msg_ScanRefreshStarted, LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("<<");
        }

        public void CustomScan(List<TargetEntity> selection, CalvaTro.IFramework framework)
        {
            NorveRio.GFILog.LogInfo(">>");

            try
            {
                // This is the same license check as in ScanOrRefreshInformationNow. A failure has
                // already shown its message box here too.
                if (!IsAllowedByLicense(framework))
                {
                    NorveRio.GFILog.LogInfo("<<");
                    return;
                }

                NorveRio.GFILog.LogInfo("Creating a scan target list for initiating a custom scan...");
                List<computergroupproperties.ScanTarget> scanTargetList = new List<computergroupproperties.ScanTarget>();

                computergroupproperties.ScanTargetType scanType;
                string target;
                foreach (TargetEntity entity in selection)
                {
                    // A computer is targeted by Name, or by its IP when Name is "". For the local
                    // host, "localhost" is used when both are empty.
                    if (entity.Type == Enums.EntityType.Computer)
                    {
                        scanType = computergroupproperties.ScanTargetType.Computer;
                        target = (entity.Name != "" ? entity.Name : entity.ComputerIP);

                        if (entity.IsLocalHost)
                        {
                            target = (target != "" ? target : "localhost");
                            NorveRio.GFILog.LogInfo("Adding LocalHost:{1}", scanType, target);
                            scanTargetList.Add(new computergroupproperties.ScanTarget(scanType, target));
                        }
                        else
                        {
                            NorveRio.GFILog.LogInfo("Adding {0}:{1}", scanType, target);
                            scanTargetList.Add(new computergroupproperties.ScanTarget(scanType, target));
                        }
                    }
                    else if (entity.Type == Enums.EntityType.LocalDomain)
                    {
                        scanType = computergroupproperties.ScanTargetType.Domain;
                        // The entity whose GroupID equals DbIDs.LocaDomainID is sent as "primary
                        // domain"; any other LocalDomain entity is sent by its Name.
                        target = entity.GroupID != DbIDs.LocaDomainID ? entity.Name : "primary domain";
                        NorveRio.GFILog.LogInfo("Adding {0}:{1}", scanType, target);
                        scanTargetList.Add(new computergroupproperties.ScanTarget(scanType, target));
                    }
                    else if (entity.Type == Enums.EntityType.Group)
                    {
                        // Groups directly under the EntireNetworkID group are scanned by group
                        // name. Deeper groups are resolved through GetTargetForGroup to the target
                        // stored in the database, and sent as a comma-delimited target list.
                        if (entity.ParentGroupID == DbIDs.EntireNetworkID)
                        {
                            scanType = computergroupproperties.ScanTargetType.Group;
                            target = entity.Name;
                            scanTargetList.Add(new computergroupproperties.ScanTarget(scanType, target));
                            NorveRio.GFILog.LogInfo("Adding {0}:{1}", scanType, target);
                        }
                        else
                        {
                            scanType = computergroupproperties.ScanTargetType.CommaDelimitedListOfTargets;
                            target = GetTargetForGroup(framework.DBConnection, entity);
                            scanTargetList.Add(new computergroupproperties.ScanTarget(scanType, target));
                            NorveRio.GFILog.LogInfo("Adding {0}:{1}", scanType, target);
                        }
                    }
                }

                // Entities of any other type add nothing, so the count can be lower than the size
                // of the selection.
                NorveRio.GFILog.LogInfo("Scan target list created. {0} targets were added to list. Sending request.", scanTargetList.Count);

                // The list object itself is handed to the scan module through the "Prepare Scan"
                // method. This method does not start a scan by itself.
                framework.SendRequest("Framework", ManagedCoreOP.Utils.Mod_Action_Scan.Path, "Prepare Scan", true, scanTargetList);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("<<");
        }

        public void SetCredentials(TargetEntity entity, CalvaTro.IFramework framework)
        {
            // Virtual entities cannot open the properties dialog, so they get a message naming the
            // entity instead. SetCredentials and ShowProperties both open the General tab.
            if (!entity.IsVirtual)
            {
                OpenPropertiesDialog(Enums.CGPropertiesTabIndex.General, entity, framework); 
            }
            else
            {
                MessageBox.Show(string.Format(FrameworkLib.Properties.Resources.Msg_CantSetCredentials, entity.Name), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void DeployAgent(TargetEntity entity, CalvaTro.IFramework framework)
        {
            // This uses the same guard for virtual entities as SetCredentials, but the dialog
            // opens on the Agent tab.
            if (!entity.IsVirtual)
            {
                OpenPropertiesDialog(Enums.CGPropertiesTabIndex.Agent, entity, framework); 
            }
            else
            {
                MessageBox.Show(string.Format(FrameworkLib.Properties.Resources.Msg_CantDeployAgent, entity.Name), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void ShowProperties(TargetEntity entity, CalvaTro.IFramework framework)
        {
            if (!entity.IsVirtual)
            {
                OpenPropertiesDialog(Enums.CGPropertiesTabIndex.General, entity, framework);
            }
            else
            {
                MessageBox.Show(string.Format(FrameworkLib.Properties.Resources.Msg_CantOpenProperties, entity.Name), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void NetworkDiscovery(TargetEntity entity, CalvaTro.IFramework framework)
        {
            if (!entity.IsVirtual)
            {
                // This opens the NetworkDiscovery tab; a virtual entity gets its own message.
                OpenPropertiesDialog(Enums.CGPropertiesTabIndex.NetworkDiscovery, entity, framework);
            }
            else
            {
                MessageBox.Show(string.Format(FrameworkLib.Properties.Resources.Msg_CantSetNetworkDiscovery, entity.Name), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void GoToRemediation(CalvaTro.IFramework framework)
        {
            // Switches to the remediation module; no target is passed, so the selection is not
            // forwarded.
            framework.SendRequest("Framework", ManagedCoreOP.Utils.Mod_Action_Remediate.Path, "Show", true, true, null);
        }

        public void GoToRemoteDesktopConnection(string name, CalvaTro.IFramework framework)
        {
            try
            {
                // The call is built as a moduleType message and serialized to a string by Save
                // below. This differs from the other requests, which pass objects or null.
                global::Utils.ModulesCommunication.moduleType gcd_param = new global::Utils.ModulesCommunication.moduleType();

                gcd_param.call = new global::Utils.ModulesCommunication.callType();
                gcd_param.call.caller = "Framework";
                gcd_param.call.module = ManagedCoreOP.Utils.Mod_Action_Remediate_RDP.Path;
                gcd_param.call.method = "OpenRemoteConnection";
                gcd_param.call.run_in_background = "0";
                
                global::Utils.ModulesCommunication.paramType prm1 = new global::Utils.ModulesCommunication.paramType();
                prm1.name = "ServerName";
                prm1.ID = "1";
                prm1.value = name;
                
                global::Utils.ModulesCommunication.paramType prm2 = new global::Utils.ModulesCommunication.paramType();
                prm2.name = "UserName";
                prm2.ID = "1";
                // The user name and password are sent empty, and all three parameters carry ID
                // "1". Only ServerName carries data.
                prm2.value = "";
                
                global::Utils.ModulesCommunication.paramType prm3 = new global::Utils.ModulesCommunication.paramType();
                prm3.name = "Password";
                prm3.ID = "1";
                prm3.value = "";

                gcd_param.call.@params = new global::Utils.ModulesCommunication.paramType[] { prm1, prm2, prm3 };

                string callArgs = gcd_param.Save();

                // The caller, module and method sent are the same values stored in the message, so
                // the two always agree.
                framework.SendRequest(
                    gcd_param.call.caller,
                    gcd_param.call.module,
                    gcd_param.call.method,
                    true,
                    callArgs);
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
      
        public void GenerateReportFromCurrentView (CalvaTro.IFramework framework)
        {
            // This request names its module by the literal ID idOverviewFramework rather than by a
            // ManagedCoreOP path.
            framework.SendRequest("Framework","idOverviewFramework", "GenerateReportFromCurrentView", true, true, null);
        }
        public void OtherReports(CalvaTro.IFramework framework)
        {
            framework.SendRequest("Framework", ManagedCoreOP.Utils.Mod_Reporting_RealTimeReports.Path, "Show", true, true, null);
        }

        public void ExportComputerList(string groupName, List<TargetEntity> selection)
        {
            NorveRio.GFILog.LogInfo("ExportComputerList - >>");
            try
            {
                // Every space and colon is removed for use in the file name and the dialog title.
                // For example, "Group A: Servers" becomes "GroupAServers".
                while (groupName.Contains(" "))
                {
                    groupName = groupName.Replace(" ", ""); ;
                }
                groupName = groupName.Replace(":", "");
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.Filter = FrameworkLib.Properties.Resources.Txt_ComputerListFilter;
                saveFileDialog1.FileName = string.Format(FrameworkLib.Properties.Resources.Txt_ComputersList, groupName);
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                saveFileDialog1.Title = string.Format(FrameworkLib.Properties.Resources.Txt_ComputerListTitle, groupName);

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // OpenFile opens the chosen file for writing. The StreamWriter uses its
                    // default UTF-8 encoding, and only computer entities are written, one Caption
                    // per line.
                    System.IO.Stream stream = saveFileDialog1.OpenFile();
                    System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(stream);

                    foreach (TargetEntity entity in selection)
                    {
                        if (entity.Type == Enums.EntityType.Computer)
                        {
                            streamWriter.WriteLine(entity.Caption);
                        }
                    }
                    streamWriter.Flush();
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("ExportComputerList - <<");
        }

        public void ExportComputerDetails(string groupName, List<TargetEntity> selection)
        {
            NorveRio.GFILog.LogInfo("ExportComputerDetails - >>");

            try
            {
                while (groupName.Contains(" "))
                {
                   groupName = groupName.Replace(" ", ""); ;
                }
                groupName = groupName.Replace(":", "");
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.DefaultExt = "csv";
                saveFileDialog1.Filter = FrameworkLib.Properties.Resources.Txt_ComputerDetailsFilter;
                saveFileDialog1.FileName = string.Format(FrameworkLib.Properties.Resources.Txt_ComputersDetails, groupName);
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                saveFileDialog1.Title = string.Format(FrameworkLib.Properties.Resources.Txt_ComputerDetailsTitle, groupName);

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    System.IO.Stream stream = saveFileDialog1.OpenFile();
                    System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(stream);
                    // The header row has nine quoted columns and is followed by an empty line.
                    // Each data row below fills the columns in the same order.
                    string s = "\"Name\",\"IP Address\",\"Vulnerability Level\",\"Operating System\",\"Last Scanned\",\"Parent Group Name\",\"Network Role\",\"Agent Status\",\"Is Virtual Machine\"";
                    streamWriter.WriteLine(s);
                    streamWriter.WriteLine("");
                    streamWriter.Flush();

                    foreach (TargetEntity entity in selection)
                    {
                        if (entity.Type == Enums.EntityType.Computer)
                        {
                            // Each value is wrapped in quotes as it is. Non-string values such as
                            // AgentStatus are written in their default string form, and the
                            // virtual-machine flag is written as the localized Yes or No text.
                            s = string.Format("\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",\"{5}\",\"{6}\",\"{7}\",\"{8}\"",
                                entity.Name,
                                entity.ComputerIP,
                                entity.VulnLevel,
                                entity.OS,
                                entity.LastScanTime,
                                entity.ParentName,
                                entity.NetworkRole,
                                entity.AgentStatus,
                                entity.IsVirtualMachine ? FrameworkLib.Properties.Resources.Txt_Yes : FrameworkLib.Properties.Resources.Txt_No);

                            streamWriter.WriteLine(s);
                        }
                    }
                    streamWriter.Flush();
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("ExportComputerDetails - <<");
        }

        public void RemoveGroup(TargetEntity entity)
        {
            NorveRio.GFILog.LogInfo(">>");

            try
            {
                // Only non-virtual groups can be removed. Computers, virtual groups and every
                // other type get the cannot-remove message.
                if ((entity.IsVirtual == false) && (entity.Type == Enums.EntityType.Group))
                {
                    DialogResult dr = MessageBox.Show(string.Format(FrameworkLib.Properties.Resources.Msg_SureToRemoveGroup, entity.Caption, LsapiDotnet.BrandingLsapi.LoadBrandingString(4)), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // Only a Yes answer touches the database. Answering No logs the choice and
                    // leaves lastResult unchanged.
                    if (dr == DialogResult.Yes)
                    {
                        // The delete runs inside a transaction on the handle returned by
                        // CreateNssa. BeginTrans must come before DeleteComputerGroup, and the
                        // handle is freed in the finally block below.
                        int nsID = DBProcessorHelper.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                        DBProcessorHelper.BeginTrans(nsID);
                        try
                        {
                            NorveRio.GFILog.LogInfo("Preparing to remove...");
                            // ReloadData makes the next InterpretLastCommandResult call reload the
                            // tree from the database, so the removed group disappears from the
                            // view.
                            lastResult = Enums.CommandResult.ReloadData;
                            DBProcessorHelper.DeleteComputerGroup(nsID, entity.GroupID);
                            DBProcessorHelper.CommitTrans(nsID);
                            NorveRio.GFILog.LogInfo("Group removed.");
                        }
                        finally
                        {
                            // The transaction is committed only after DeleteComputerGroup
                            // succeeds. The handle is always freed.
                            DBProcessorHelper.FreeNssa(nsID);
                        }
                    }
                    else
                    {
                        NorveRio.GFILog.LogInfo("User abort");
                    }
                }
                else
                {
                    MessageBox.Show(string.Format(FrameworkLib.Properties.Resources.Msg_CantRemoveGroup, entity.Caption), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // A failure in the delete or the commit reaches this handler after the handle has
                // been freed, and is only logged.
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("<<");
        }
        public void ShutDownComputer(TargetEntity selectedComputer)
        {
            try
            {
               // The selected computer is passed to a modal ShutDownForm; nothing is read back
               // after it closes.
               ShutDownForm form = new ShutDownForm(selectedComputer);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
        }
        #region Private Methods

        private void OpenPropertiesDialog(Enums.CGPropertiesTabIndex tab, TargetEntity entity, CalvaTro.IFramework framework)
        {
            NorveRio.GFILog.LogInfo(">>");

            try
            {
                NorveRio.GFILog.LogInfo("Opening properties dialog on tab: {0}",
                    tab);

                uint computerId, groupId;
                // A computer opens with its own ID and its parent group, with 0 used when
                // ParentGroupID is zero or negative. Any other entity opens with computer ID 0 and
                // its own GroupID.
                if (entity.Type == Enums.EntityType.Computer)
                {
                    computerId = (uint)entity.ComputerID;
                    groupId = (uint)(entity.ParentGroupID > 0 ? entity.ParentGroupID : 0);
                }
                else
                {
                    computerId = 0;
                    groupId = (uint)entity.GroupID;
                }

                NorveRio.GFILog.LogInfo("Creating dialog with params ComputerID: {0} and GroupID: {1}",
                    computerId, groupId);

                // The tab enum is passed to the dialog as its int value.
                computergroupproperties.dlgComputerGroupProperties dlg = new computergroupproperties.dlgComputerGroupProperties(
                    computerId,
                    groupId,
                    (int)tab);

                dlg.Framework = framework;
                NorveRio.GFILog.LogInfo("Show dialog...");
                // ShowDialog is modal, so the change flags below are read only after the user
                // closes the dialog.
                dlg.ShowDialog();

                // The later check wins. If both the agent status and the credentials changed,
                // lastResult ends as NotifyClients rather than ReloadData. If nothing changed, the
                // earlier lastResult is kept.
                if (dlg.AgentStatusChanged == true) lastResult = Enums.CommandResult.ReloadData;
                if (dlg.CredentialsChanged == true || dlg.AutoRemediationChanged == true) lastResult = Enums.CommandResult.NotifyClients;
                NorveRio.GFILog.LogInfo("Dialog shown and properties read....");
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("<<");
        }

        /// <summary>
        /// Create a Run once scheduled scan
        /// </summary>
        /// <param name="target">This parameter could be just a computer, a group(ad, ou, primary domain , secondary domain)
        ///                      or list of computers/groups that are IP address, dns name, NetBios , ou ,...... seperated by
        ///                      comma</param>
        /// <param name="profile">The profile to be checked in the scheduled scan</param>
        private void CreateRunOnceSS(string target, string profile)
        {
            NorveRio.GFILog.LogInfo(">>");

            try
            {
                NorveRio.GFILog.LogInfo("Creating a new RunOnce scheduled scan for target '{0}' with profile '{1}'. Validating...", target, profile);

                // Both checks must pass. An empty target or a profile name that IsProfileValid
                // does not find only logs a warning and creates nothing.
                if (!String.IsNullOrEmpty(target) && IsProfileValid(profile))
                {
                    NorveRio.GFILog.LogInfo("Validation successful. Creating scheduled scan...");

                    CRMIMODULELib.ScheduleScanConfig ssConfig = new CRMIMODULELib.ScheduleScanConfigClass();
                    uint ssID;
                    // The run-once date is the current local time in yyyyMMddHHmmss form, the same
                    // format used in the TGList file names.
                    string date = DateTime.Now.ToString("yyyyMMddHHmmss");
                    
                    // AddComputer creates the entry and returns its ssID. Every setting below is
                    // keyed by that ID, and SaveUpdates is called last, after all of them.
                    ssConfig.AddComputer(target, out ssID);
                    ssConfig.SetRecurrenceType(ssID, -1);
                    ssConfig.SetRecurrenceRunOnceDateTime(ssID, date);
                    ssConfig.SetComputerValue(ssID, "enabled", "1");
                    ssConfig.SetComputerValue(ssID, "profile", profile);
                    ssConfig.SetComputerValue(ssID, "computer_profiles_enabled", "1");
                    ssConfig.SetComputerValue(ssID, "logontype", "0");
                    ssConfig.SetComputerValue(ssID, "scan_all", "0");
                    ssConfig.SetComputerValue(ssID, "autodeploy_patches", "0");
                    ssConfig.SetComputerValue(ssID, "autodeploy_SP", "0");
                    ssConfig.SetComputerValue(ssID, "autouninstall_applications", "0");
                    ssConfig.SaveUpdates();

                    NorveRio.GFILog.LogInfo("Scheduled scan created with id {0} and is scheduled to run at {1}.", ssID, date);
                }
                else
                {
                    NorveRio.GFILog.LogWarning("Validation failed. Scheduled scan cannot be created.");
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("<<");
        }

        private bool IsProfileValid(string profileToCheck)
        {
            bool result = false;

            NorveRio.GFILog.LogInfo(">>");

            try
            {
                CRMIMODULELib.ProfileConfig ppc = new CRMIMODULELib.ProfileConfigClass();
                ppc.ConnectToSnapshot("");

                try
                {
                    // Internal profiles are included in the search, so a built-in profile name
                    // also passes validation.
                    ppc.ShouldIgnoreInternalProfiles = false;

                    string internalData;

                    ppc.GetFirst(out internalData);

                    // GetFirst and GetNext return one profile name at a time, and the loop stops
                    // at the first empty name. The match is exact and case-sensitive, and the
                    // first match ends the search.
                    while (internalData != "")
                    {
                        if (internalData == profileToCheck)
                        {
                            result = true;
                            NorveRio.GFILog.LogInfo("'{0}' profile validated.", profileToCheck);
                            break;
                        }

                        ppc.GetNext(ref internalData);
                    }

                    if (!result)
                    {
                        NorveRio.GFILog.LogWarning("Failed to validated '{0}' profile.", profileToCheck);
                    }
                }
                finally
                {
                    // The snapshot is disconnected whether the search matched, found nothing or
                    // threw.
                    ppc.DisconnectSnapshot();
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            NorveRio.GFILog.LogInfo("<<");

            // Any exception leaves result false, so a profile list that cannot be read makes every
            // profile invalid.
            return result;
        }

        private string GetTargetForGroup(CommonUtils.GenericDbConnection conn, TargetEntity groupTE)
        {
            // The group's Name is the result on every failure path: a GroupID that is not
            // positive, no row, a null Type, empty Data, or an exception.
            string result = groupTE.Name;
            try
            {
                NorveRio.GFILog.LogInfo("Creating a target for '{0}' ", groupTE.LogData);

                if (groupTE.GroupID > 0)
                {
                    // The GetGroupTarget query is filled in with the GroupID through
                    // string.Format.
                    string dpSql = string.Format(FrameworkLib.Data.Queries.GetGroupTarget, groupTE.GroupID);
                    DataSet detailsDS = conn.GetDataSet(dpSql);

                    // Only the first row of the first table is used.
                    if ((detailsDS.Tables.Count > 0) && (detailsDS.Tables[0].Rows.Count > 0))
                    {
                        DataRow dr = detailsDS.Tables[0].Rows[0];
                        string datafield = "";
                        int? typefield = default(int?);

                        datafield = dr.Field<string>("Data");
                        typefield = dr.Field<int?>("Type");

                        if ((typefield != null) && !string.IsNullOrEmpty(datafield))
                        {
                            // Type picks the prefix: 3 gives "domain:", 4 gives "ou:", 6 gives
                            // "file:", and any other value uses Data as it is. For example, Type 4
                            // with Data "Sales" gives "ou:Sales".
                            switch (typefield.GetValueOrDefault())
                            {
                                case 3:
                                    result = "domain:" + datafield;
                                    break;
                                case 4:
                                    result = "ou:" + datafield;
                                    break;
                                case 6:
                                    result = "file:" + datafield;
                                    break;
                                default:
                                    result = datafield;
                                    break;
                            }
                            NorveRio.GFILog.LogInfo("Computed target is: {0}", result);
                        }
                        else
                        {
                            NorveRio.GFILog.LogWarning("Invalid group detail data. Type: '{0}', Data: '{1}'", typefield, datafield);
                        }
                    }
                    else
                    {
                        NorveRio.GFILog.LogWarning("Unable to retrieve group group detail data from db");
                    }
                }
                else
                {
                    NorveRio.GFILog.LogWarning("Validation failed. Target cannot be created.");
                } 
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return result;
        }
        private bool IsAllowedByLicense(CalvaTro.IFramework framework)
        {
            bool result = true;
            try
            {
                // An unlicensed framework fails at once with a stop message, before the database
                // is queried.
                if (!framework.IsLicensed)
                {
                    result = false;
                    NorveRio.GFILog.LogInfo("License is invalid!");
                    System.Windows.Forms.MessageBox.Show(FrameworkLib.Properties.Resources.Msg_CantUseOptionsLicenseInvalid, LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // The count from the GetLicensedComputers query is compared with the number
                    // the native license library returns. Only a strictly larger count fails, so
                    // 50 computers against a limit of 50 passes and 51 fails.
                    int computersInDB = (int)framework.DBConnection.ExecuteScalar(FrameworkLib.Data.Queries.GetLicensedComputers);
                    int computersInLicense = GetIPsAllowedByLicense();
                    if (computersInDB > computersInLicense)
                    {
                        result = false;
                        NorveRio.GFILog.LogInfo("Computers in DB exceeds license!");
                        System.Windows.Forms.MessageBox.Show(string.Format(FrameworkLib.Properties.Resources.Msg_CantUseOptionsLicenseExceeded, computersInDB, computersInLicense), LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            catch (Exception ex)
            {
                NorveRio.GFILog.LogError("Exception caught: {0}", ex.Message);
            }
            return result;
        }
        #endregion
    }
}
