namespace DummyNamespace
{
    /// <summary>
    /// Has no members, so it carries no behaviour to change.
    /// </summary>
    public class DummyClassForMinimumCodeCoverage
    {
    }
}
