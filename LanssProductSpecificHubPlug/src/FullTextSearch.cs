using HubBetweenProducts.Interfaces;
using SearchOP;

namespace LanssProductSpecificHubPlug.Implementation
{
    public class FullTextSearch: IFullTextSearch
    {
        /// <summary>
        /// A new index is created for each query, so no search state is kept between calls.
        /// </summary>
        public string Search(string queryXml)
        {
            Index index = new Index();
            return index.Search(queryXml);
        }
    }
}
