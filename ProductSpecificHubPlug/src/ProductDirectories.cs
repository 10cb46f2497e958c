using System;
using HubBetweenProducts.Interfaces;
using Branding;

namespace ProductSpecificHubPlug.Implementation
{
    public class ProductDirectories : IProductDirectories
    {
        readonly IBranding branding = BrandingFactory.Make();

        public string GetDataGraphicsDir()
        {
           return GetDataDir() + @"Graphics\";
        }

        public string GetDataGraphicsHeaderLogoFilePath()
        {
            return GetDataDir() + @"Graphics\Logo\headerlogo.png";
        }

        public string GetDataGraphicsFooterLogoFilePath()
        {
            return GetDataDir() + @"Graphics\Logo\footerlogo.png";
        }

        public string GetDataReportsDir()
        {
            return GetDataDir() + @"Reports\";
        }

        public string GetAgentAppDir()
        {
            return string.Empty;
        }

        private String GetDataDir()
        {
            return branding.GetString(BrandingID.DataDir);
        }
    }
}
