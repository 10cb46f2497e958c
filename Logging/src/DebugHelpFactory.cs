/*
 * Returns a NullDebugHelp, which finds nothing, when the process was detected once as a unit test
 * run, and otherwise a DebugHelp that reads the settings file.
 */
namespace Logging
{
    public class DebugHelpFactory
    {
        private static readonly bool isIsUnitTest_GlobalVariable = new UnitTestDetector().IsCurrentProcessUnitTestProcess();

        public static IDebugHelp Make()
        {
            if (isIsUnitTest_GlobalVariable)
            {
                return new NullDebugHelp();
            }
            return new DebugHelp();
        }
    }
}
