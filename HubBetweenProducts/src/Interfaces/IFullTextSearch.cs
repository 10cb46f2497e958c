/*
 * Contract for a search that takes its query as XML text and returns a string.
 */
namespace HubBetweenProducts.Interfaces
{
    public interface IFullTextSearch
    {
        string Search(string queryXml);
    }
}
