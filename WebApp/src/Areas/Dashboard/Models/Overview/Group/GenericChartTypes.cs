/*
 * Names the five kinds of group overview pie chart and the contract a chart model meets: its kind,
 * its items and its colors.
 */
namespace WebApp.Areas.Dashboard.Models.Overview.Group
{
    public enum GenericChartModelType { VulnerabilityDistribution, AgentStatus, AuditStatus, OperatingSystemDistribution, NetworkRoleDistribution }

    /// <summary>What a group overview pie chart is drawn from.</summary>
    public interface IGenericChartModel
    {
        GenericChartModelType ChartType { get; set; }

        System.Collections.Generic.List<GenericChartModelItem> Items { get; set; }

        string[] Colors { get; set; }
    }

    /// <summary>
    /// NA is the first member, so a default AgentStatusType is NA.
    /// </summary>
    public enum AgentStatusType { NA, Installed, NotInstalled, PendingInstallation, PendingRemoval }
}
