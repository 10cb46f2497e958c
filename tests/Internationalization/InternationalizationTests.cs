using Internationalization;
using Xunit;

namespace Tests.Internationalization
{
    public class InternationalizationTests
    {
        [Fact]
        public void GetStringFindsTheModulesStringInTheShippedTable()
        {
            IInternationalization i18n = InternationalizationFactory.Make();
            i18n.Initialize("cproxy");

            Assert.Equal("Tools", i18n.GetString("IDS_Tools"));
        }

        [Fact]
        public void StringOfAnotherModuleOrMissingIdGivesEmpty()
        {
            IInternationalization i18n = InternationalizationFactory.Make();
            i18n.Initialize("exportpropertiesdialogs");

            Assert.Equal("", i18n.GetString("IDS_Tools"));
            // A missing format string returns before the kernel32 formatting call.
            Assert.Equal("", i18n.FormatString("IDS_NoSuchString", "x"));
        }
    }
}
