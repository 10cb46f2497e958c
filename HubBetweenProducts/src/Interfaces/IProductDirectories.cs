/*
 * Contract giving paths as strings: graphics, header and footer logo files, reports, and the agent
 * application directory.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface IProductDirectories
    {
        string GetDataGraphicsDir();

        string GetDataGraphicsHeaderLogoFilePath();

        string GetDataGraphicsFooterLogoFilePath();

        string GetDataReportsDir();

        string GetAgentAppDir();
    }
}
