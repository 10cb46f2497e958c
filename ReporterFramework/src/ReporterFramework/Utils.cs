/*
 * Static helpers for report screens: one method turns the framework's current tree selection into
 * SingleTarget objects, and nested enums name severity and date filters, report identifiers, UI
 * stages and target scope. The selection method returns null, not an empty list, when nothing is
 * selected or an error occurs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Controls;

using NorveRio;
using CalvaTro;
using ReporterOP;
using FrameworkLib;
using FrameworkLib.Utils.Enums;
using ReporterOP.Scheduling;

namespace ReporterFramework
{
    public class Utils
    {
        /// <summary>
        /// Gets the current selected target and its type
        /// </summary>
        /// <returns>The selected target entity</returns>
        public static List<SingleTarget> GetCurrentSelectionTarget(IFramework framework)
        {
            // Built fresh on each call, so callers own the returned list.
            List<SingleTarget> oTargetEntityList = new List<SingleTarget>(0);
            try
            {
                List<FrameworkLib.Utils.TargetEntity> oTargetEntityR1 = framework.ComputersTree.GetCurrentRawSelection();

                if ((oTargetEntityR1 != null) && (oTargetEntityR1.Count > 0))
                {
                    for (int i = 0; i < oTargetEntityR1.Count; i++)
                    {
                        // Every selected entity becomes a target carrying its name and entity
                        // type.
                        SingleTarget objTarget = new SingleTarget(oTargetEntityR1[i].Name, 1, oTargetEntityR1[i].Type);
                        switch (oTargetEntityR1[i].Type)
                        {
                            case EntityType.Computer:
                                // Only computer entries get a computer ID copied; group and local
                                // domain entries are added with nothing extra set.
                                objTarget.CompID = oTargetEntityR1[i].ComputerID;

                                break;
                            case EntityType.EntireNetwork:
                                // An entire-network entry replaces the whole result, dropping
                                // targets already added and skipping the rest of the selection.
                                // For example, a selection of computer A, entire network, computer
                                // B returns only the entire-network target.
                                oTargetEntityList.Clear();
                                oTargetEntityList.Add(objTarget);
                                return oTargetEntityList;
                            case EntityType.Group:
                                break;
                            case EntityType.LocalDomain:
                            break;
                        }
                        oTargetEntityList.Add(objTarget);
                    }
                }
                else
                {
                    GFILog.LogWarning("No computer selected in left tree");
                    // Both a null and an empty selection end here, so callers must test for null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from reading the tree, is logged and also gives
                // null.
                GFILog.LogError("Exception caught: {0}", ex.Message);
                return null;
            }

            return oTargetEntityList;
        }

        public enum FilterSeverityType
        {
            High,
            Medium,
            Low,
            Potential
        }

        public enum FilterDateRangeType
        {
            Last3Months,
            LastYear,
            OlderThan1Year
        }

        /// <summary>
        /// Values fall in blocks of ten, with CR entries numbered just after the R entry that opens
        /// their block, such as 20 then 21 to 25.
        /// </summary>
        public enum ReportCommunicationID
        {
            R01_ComputerSecurityOverview = 0,
            R01_NetworkSecurityOverview = 1,
            R02_VulnerabilityStatus = 10,
            CR01_MissingPatches = 11,
            R03_FullReport = 20,
            CR03_CompInfo = 21,
            CR03_HardwareAudit = 22,
            CR03_CompDetails = 23,
            CR03_OpenShares = 24,
            CR03_OpenPorts = 25,
            R04_SoftwareAudit = 30,
            CR01_UnauthApps = 31,
            CR02_AntivirusAudit = 32,
            R05_ScanHistory = 40,
            R06_RemediationHistory = 50,
            R07_NetworkSecHistory = 60,
            R08_BaselineComparison = 70,
            R09_ScanFullReport = 80
        }
    
        public enum ReportDisplayedUI
        {
            Config,
            Initializing,
            Generated
        }

        public enum ReportTarget
        {
            Both,
            MultipleComputers,
            SingleComputer
        }
    }
}
