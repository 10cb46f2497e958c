using HubBetweenProducts.Interfaces;
using Utils;


namespace LanssProductSpecificHubPlug.Implementation
{
    public class ProductDirectories: IProductDirectories
    {
        /// <summary>
        /// These members pass straight through to the product's own directory helpers, so the hub
        /// sees the same folders.
        /// </summary>
        public string GetDataGraphicsDir()
        {
            return Utils.ProductDirectories.GetDataGraphicsDir();
        }

        public string GetDataGraphicsHeaderLogoFilePath()
        {
            return Utils.ProductDirectories.GetDataGraphicsHeaderLogoFilePath();
        }

        public string GetDataGraphicsFooterLogoFilePath()
        {
            return Utils.ProductDirectories.GetDataGraphicsFooterLogoFilePath();
        }

        public string GetDataReportsDir()
        {
            return Utils.ProductDirectories.GetDataReportsDir();
        }

        public string GetAgentAppDir()
        {
            return Utils.ProductDirectories.GetAgentAppDir();
        }
    }
}
