namespace DummyNamespace
{
    /// <summary>
    /// For compiler directive CODECOVERAGE
    /// </summary>
    public class DummyClassForMinimumCodeCoverage { }
}
