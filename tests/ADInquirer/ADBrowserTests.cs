using ADInquirer;
using Xunit;

namespace Tests.ADInquirer
{
    public class ADBrowserTests
    {
        // No domain controller can be found here (the controller lookup is Windows' netapi32), so
        // every lookup takes its "no controller" path: empty results, never an exception.
        [Fact]
        public void LookupsWithoutController_GiveEmptyResults()
        {
            var browser = new ADBrowser("user", "pwd");

            Assert.Empty(browser.GetDomainOUs("corp.example"));
            Assert.Empty(browser.GetDomainOUs(null));
            Assert.Empty(browser.EnumerateComputersInDomain("corp.example", true));
            // A DN without a "DC=" part names no domain.
            Assert.Empty(browser.EnumerateComputersInOU("OU=Sales"));
            Assert.Null(browser.FindOUForComputer("corp.example", "PC1"));
            Assert.Null(browser.FindOUForComputer("corp.example", ""));
        }
    }
}
