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

		SELLALIA = 1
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
		S01_SearchResults
	}

}
