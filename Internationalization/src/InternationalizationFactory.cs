/*
 * Returns a new instance on each call; only the first instance loads the string file.
 */
using System.Diagnostics.CodeAnalysis;

namespace Internationalization
{
    [ExcludeFromCodeCoverage]
    public static class InternationalizationFactory
    {
        public static IInternationalization Make()
        {
            return new Internationalization();
        }
    }
}
