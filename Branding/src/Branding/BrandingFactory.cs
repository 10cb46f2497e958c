namespace Branding
{
    public class BrandingFactory
    {
        public static IBranding Make()
        {
            return new ProductBranding();
        }
    }
}
