namespace ReporterOP
{
	/// <summary>
	/// How a search term is compared; Equal selects an exact LIKE and the others a substring match.
	/// </summary>
	public enum FilterOperator
	{
		NA = 0,

		Like = 1,

		Equal = 2
	}

	public enum OnlyInProduct
	{
		LANSS = 0,

		SELLALIA = 1,

		// The web console's reports, and the items it leaves unchecked.
		ReportBE = 2,

		None = 3
	}

	public enum ReportID
	{
		R01_ComputerSecurityOverview,
		R01_NetworkSecurityOverview,
		R02_VulnerabilityStatus,
		R03_FullReport,
		R04_SoftwareAudit,
		R05_ScanHistory,
		R06_RemediationHistory,
		R07_NetworkSecHistory,
		R08_BaselineComparison,
		R09_ScanFullReport,
		R10_PatchingStatus,
		R11_MobileDeviceAudit,
		R12_SitesOverview,
		R13_SitesSummary,
		S01_SearchResults,
		// Reports the web console names (tree icons, baseline computer).
		Executive_Report, Executive_Report_By_Endpoint, Matrix_Report, Top_N_Report, Malware_Infected_PCs_Report,
		Statistical_Report, Vulnerability_Matrix_Report, Vulnerability_Detail_Report, Module_Executive_Report,
		Anomaly_Top_N_Report, Agent_deployment_status_report, Compliance_Report_Detail, CompExecAdvSum
	}

}
