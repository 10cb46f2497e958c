using System;
using System.Linq;

namespace Logging
{
    /// <summary>
    /// A process is a unit-test process when a test framework assembly is loaded in it.
    /// </summary>
    public class UnitTestDetector
    {
        private static readonly string[] testFrameworkAssemblyPrefixes = { "xunit", "nunit.framework", "Microsoft.VisualStudio.QualityTools.UnitTestFramework", "Microsoft.VisualStudio.TestPlatform.TestFramework" };

        public bool IsCurrentProcessUnitTestProcess()
        {
            return AppDomain.CurrentDomain.GetAssemblies().Any(a => testFrameworkAssemblyPrefixes.Any(p => a.FullName.StartsWith(p, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
