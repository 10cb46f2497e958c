/*
 * Declares an empty public class with no members or behavior.
 */
namespace DummyNamespace
{
    public class DummyClassForMinimumCodeCoverage
    {
    }
}
