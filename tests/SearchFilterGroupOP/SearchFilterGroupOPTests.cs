using System.Collections.Generic;
using HubBetweenProducts;
using SearchFilterGroupOP.Filters;
using Xunit;

namespace Tests.SearchFilterGroupOP
{
    /// <summary>
    /// A saved dashboard filter: what scheduled reports and the web console narrow their computers
    /// by. The filter bar's criteria and options (FilterCriteria holds a WPF FontWeight, which Mono
    /// cannot load) are followed through the code only.
    /// </summary>
    public class SearchFilterGroupOPTests
    {
        [Fact]
        public void ASavedFilterIsReadBackAndNarrowsByEachCategoryThatIsOn()
        {
            var filter = new DashFiltersValue { Name = "Risky servers", User = "admin" };
            filter.VulnLevel = new FilterCategory(true, new List<Criterion> { new Criterion(1, true, null), new Criterion(2, false, null) });
            filter.NetworkRole = new FilterCategory(true, new List<Criterion> { new Criterion(2, true, null) });
            filter.OS = new FilterCategory(false, new List<Criterion> { new Criterion(1, true, "Windows") });

            DashFiltersValue loaded = DashFiltersValue.DeserializeFromString(filter.SerializeFilter());

            Assert.Equal(("Risky servers", "admin"), (loaded.Name, loaded.User));
            Assert.Equal("(([OverviewVulnerabilityLevel] BETWEEN 7 AND 10)) AND ((ISNULL([NetworkRole], '') NOT IN ('', 'Workstation')))", loaded.GetQueries());
            Assert.Null(DashFiltersValue.DeserializeFromString("<Other />"));
        }

        [Fact]
        public void TheAllEntryLiftsACategoryAndACategoryWithNothingEnabledLetsNoComputerThrough()
        {
            var filter = new DashFiltersValue();
            filter.LastScanTime = new FilterCategory(true, new List<Criterion> { new Criterion(0, true, null), new Criterion(1, true, null) });
            filter.OS = new FilterCategory(true, new List<Criterion> { new Criterion(1, true, "Bob's OS") });
            // The criteria number agent states otherwise than the database does.
            filter.AgentStatus = new FilterCategory(true, new List<Criterion> { new Criterion((int)AgentStatusCriteria.Installed, true, null), new Criterion((int)AgentStatusCriteria.PendingRemoval, true, null) });
            filter.Site = new FilterCategory(true, new List<Criterion> { new Criterion(1, false, "7") });

            Assert.Equal("(([OperatingSystem] = N'Bob''s OS')) AND ((ISNULL([AgentStatus], 0) = 3) OR (ISNULL([AgentStatus], 0) = 2)) AND (1=0)", filter.GetQueries());
            Assert.Equal("", new DashFiltersValue().GetQueries());
        }
    }
}
