namespace Branding
{
    /// <summary>
    /// The product's branding values: names, versions, registry key, service names and folders.
    /// </summary>
    public interface IBranding
    {
        string GetString(BrandingID brandingID);

        ProductType GetProductType();
    }
}
