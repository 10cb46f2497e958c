namespace Branding
{
    /// <summary>
    /// Larc is the scanner product's type: LogManager.IsProductLanss compares with it.
    /// </summary>
    public enum ProductType
    {
        SELLALIA,
        LANSS,
        Larc = LANSS,
        LANScout,
        PMC,
    }
}
