/*
 * Handles the side panel's link clicks by forwarding each one to a shared Commands instance,
 * passing the framework and selection read from the computersTree field. The host must set that
 * field before clicks do anything, because every handler returns silently while it is null. The
 * add-computers, set-credentials and deploy-agent handlers then call InterpretLastCommandResult,
 * so the same Commands object must serve both calls.
 */
using System.Windows.Forms;

using System.Collections.Generic;
using CalvaTro;
using CalvaTro.UI;
using FrameworkLib.Utils;
using FrameworkLib.Communication;

namespace FrameworkLib
{
	public partial class LinksPanel : System.Windows.Forms.UserControl
	{
        public IComputerTree computersTree;
        /// <summary>
        /// One Commands instance lives as long as the panel, and the follow-up
        /// InterpretLastCommandResult calls rely on it being the object that ran the command.
        /// </summary>
        private Commands commands = new Commands();

        /// <summary>
        /// This property is write-only. Hiding the reports section shrinks the panel by the reports
        /// panel height, e.g. 225 - 75 = 150 with the designer's 75-pixel height, and showing it
        /// restores the fixed 225.
        /// </summary>
        public bool ReportsSectionVisible
        {
            set
            {
                navPanelReports.Visible = value;

                if (value)
                    this.Height = 225;
                else
                    this.Height = 225 - navPanelReports.Height;
            }
        }

        public LinksPanel()
        {
            InitializeComponent();
        }

        private void linkAddMoreComputers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            commands.AddMoreComputers(computersTree.Framework);
            commands.InterpretLastCommandResult(computersTree);
        }

        private void linkScanAndRefreshInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            List<TargetEntity> selection = computersTree.GetCurrentSelection();
            commands.ScanOrRefreshInformationNow(selection, computersTree.Framework);
        }

        private void linkCustomScan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            // Unlike the refresh scan, custom scan asks for the raw selection with the
            // ReplaceOCGroupAndRemoveLhDuplicate processing level instead of calling
            // GetCurrentSelection.
            List<TargetEntity> selection = computersTree.GetCurrentRawSelection(Utils.Enums.SelectionProcessingLevel.ReplaceOCGroupAndRemoveLhDuplicate);
            commands.CustomScan(selection, computersTree.Framework);
        }

        private void linkSetCredentials_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            // Only one selected entity is passed here, via GetOneSelected, while the scans take
            // the whole selection list.
            commands.SetCredentials(computersTree.GetOneSelected(), computersTree.Framework);
            commands.InterpretLastCommandResult(computersTree);
        }

        private void linkDelpoyAgent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            commands.DeployAgent(computersTree.GetOneSelected(), computersTree.Framework);
            commands.InterpretLastCommandResult(computersTree);
        }

        private void linkGenerateReportFromView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            commands.GenerateReportFromCurrentView(computersTree.Framework);
        }

        private void linkOtherReports_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            commands.OtherReports(computersTree.Framework);
        }

        private void linkManageAgents_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (computersTree == null)
                return;

            commands.GoToManageAgents(computersTree.Framework);
        }
	}
}
