using System;

namespace Configuration
{
    /// <summary>
    /// This interface facilitates for loading and saving Configurations to a Storage (in our case an XML file.)
    /// </summary>
    /// <typeparam name="T">The type of Configuration that is of Interest.</typeparam>
    public interface IConfigurationStore<T> where T : new()
    {
        /// <summary>
        /// The new() constraint lets implementations construct T without arguments.
        /// </summary>
        T Load();

        void Save(T configuration);

        void LoadModifySave(Action<T> callbackFunction);
    }
}
