/*
 * Declares private delegate types for this partial dialog. They carry a patch name, a completed
 * and total pair for progress, or item and computer counts for the dialog description.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NorveRio;
using Utils;

using CommonStateDefine;

using FrameworkLib;

namespace RemediationCenter
{
    public partial class dlgConfirmDeployPatchesSP : Form
    {
        private delegate void delUpdateProcessPatchText(String PatchName);
        private delegate void delUpdateProgressBar(int longcompleted, int longtotal);
        private delegate void delUpdateDialogDescription(int ItemCount, int ComputerCount);
        /// <summary>
        /// The MP and UA variants have the same signature as delUpdateDialogDescription but are
        /// separate types.
        /// </summary>
        private delegate void delUpdateDialogDescriptionMP(int ItemCount, int ComputerCount);
        private delegate void delUpdateDialogDescriptionUA(int ItemCount, int ComputerCount);
    }
}
