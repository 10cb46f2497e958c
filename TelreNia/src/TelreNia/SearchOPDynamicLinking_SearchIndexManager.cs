/*
 * Loads searchop.dll from this module's directory by reflection and wraps one
 * SearchOP.SearchIndexManager instance. Each wrapper method looks up the same-named method and
 * invokes it on that shared instance.
 */
using System.Reflection;
using HubBetweenProducts;
using Branding;

namespace TelreNia
{
    internal class SearchOPDynamicLinking_SearchIndexManager
    {
        private readonly System.Type type;
        private readonly object classInstance;

        private readonly string libraryName = $@"{ModuleUtils.GetDirectoryOfThisModule()}searchop.dll";

        public SearchOPDynamicLinking_SearchIndexManager()
        {
            Assembly Assembly = Assembly.LoadFile(libraryName);
            type = Assembly.GetType("SearchOP.SearchIndexManager");
            // Created once with the parameterless constructor and shared by all four index
            // operations.
            classInstance = System.Activator.CreateInstance(type);
        }

        public void AddToIndex(string itemsXml)
        {
            // The items XML is passed unchanged as the single argument, as in RemoveFromIndex.
            type.GetMethod("AddToIndex").Invoke(classInstance, new object[] { itemsXml });
        }

        public void EmptyIndex()
        {
            type.GetMethod("EmptyIndex").Invoke(classInstance, new object[] { });
        }

        public void CreateOrUpdateIndexAutomatically()
        {
            type.GetMethod("CreateOrUpdateIndexAutomatically").Invoke(classInstance, new object[] { });
        }

        public void RemoveFromIndex(string itemsXml)
        {
            type.GetMethod("RemoveFromIndex").Invoke(classInstance, new object[] { itemsXml });
        }
    }
}
