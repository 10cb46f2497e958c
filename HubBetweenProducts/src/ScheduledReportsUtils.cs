/*
 * Builds a one-line, comma-separated description of a report's targets, followed by an optional
 * filter note. Each target becomes a label, either its own name or a localized resource text,
 * sometimes formatted with the name, and the labels are joined in list order. The finished text is
 * logged and returned; an exception yields an empty string after logging.
 */
using System;
using System.Collections.Generic;
using System.Text;

using HubBetweenProducts.Interfaces;
using HubBetweenProducts.Properties;
using Logging;
using System.Linq;
using System.Reflection;

namespace HubBetweenProducts
{
    public class ScheduledReportsUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static string GetTargetAsString(List<SingleTarget> targets, string filterName)
        {
            StringBuilder tagetSb = new StringBuilder();
            try
            {
                // A null or empty list produces the not-applicable resource text, and the filter
                // name is then not added.
                if (targets != null && targets.Count > 0)
                {
                    for (int i = 0; i < targets.Count; i++)
                    {
                        string targetName = string.Empty;
                        switch (targets[i].Type)
                        {
                            case TargetType.Computer:
                                targetName = targets[i].Name;
                                break;
                            case TargetType.MobileDevice:
                                targetName = targets[i].Name;
                                break;
                            case TargetType.EntireNetwork:
                                targetName = Resources.IDS_EntireNetwork;
                                break;
                            case TargetType.MobileDevices:
                                targetName = Resources.IDS_MobileDevices;
                                break;
                            case TargetType.MobileDeviceGroup:
                                targetName = targets[i].Name;
                                break;
                            case TargetType.Site:
                                targetName = string.Format(Resources.IDS_Site, targets[i].Name);
                                break;
                            case TargetType.Group:
                                // Groups flagged as the default grouping use the domain format;
                                // others use the computer-group format.
                                if (targets[i].IsDefaultGrouping)
                                    targetName = string.Format(Resources.IDS_DomainFormat, targets[i].Name);
                                else
                                    targetName = string.Format(Resources.IDS_ComputerGroup, targets[i].Name);
                                break;
                            case TargetType.LocalDomain:
                                targetName = Resources.IDS_LocalDomain;
                                break;
                            case TargetType.OtherComputersGroup:
                                targetName = targets[i].Name;
                                break;
                            case TargetType.OtherMobileDevicesGroup:
                                targetName = targets[i].Name;
                                break;
                            case TargetType.IPRange:
                                targetName = targets[i].Name;
                                break;
                            case TargetType.IPCIDRSubnet:
                                targetName = targets[i].Name;
                                break;
                            // A type not listed leaves the label empty, yet it is still joined
                            // into the text.
                            default:
                                break;
                        }
                        // The separator depends on the builder's length, not the index, so an
                        // empty first label leaves no trace and the next label gets no leading
                        // comma.
                        if (tagetSb.Length == 0)
                        {
                            tagetSb.Append(targetName);
                        }
                        else
                        {
                            tagetSb.Append(",");
                            tagetSb.Append(targetName);
                        }
                    }
                    // The filter note follows all targets after a single space, using the filtered
                    // resource format.
                    if (!string.IsNullOrEmpty(filterName))
                    {
                        tagetSb.Append(" ");
                        tagetSb.AppendFormat(Resources.IDS_Filtred, filterName);
                    }
                }
                else
                {
                    tagetSb.Append(Resources.IDS_NA);
                }
            }
            catch (Exception e)
            {
                // Partial text is discarded, so the caller receives an empty string rather than a
                // truncated list.
                tagetSb.Clear();
                Log.Error(e);
            }

            Log.InfoFormat("Target as text:'{0}'", tagetSb);
            return tagetSb.ToString();
        }
    }
}
