/*
 * Implements ISimpleConfig with no storage: every method either does nothing or returns an empty
 * string, so items set through it are never kept and every lookup, whatever the category or name,
 * comes back empty.
 */
using System.Runtime.InteropServices;
using CrmiModuleLib;

namespace SellaliaUpdate
{
    /// <summary>
    /// This Guid is the string Runner registers as the simple-config class id.
    /// </summary>
    [Guid("BC5F9774-79E5-4878-B719-2D8D43814C76")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class SimpleConfig : ISimpleConfig
    {
        public void DeleteAllItems() {}

        public void DeleteCategory(string categoryName) {}

        public string GetItem(string categoryName, string itemName)
        {
            return string.Empty;
        }

        public string GetItemByPrefix(string categoryName, string itemName)
        {
            return string.Empty;
        }

        public void SaveUpdates() {}

        public void SetItem(string categoryName, string itemName, string itemValue) {}

        public void UseAlternateStorage(string fullFilename) {}

        public void DeleteItem(string categoryName, string itemName){}
    }
}
