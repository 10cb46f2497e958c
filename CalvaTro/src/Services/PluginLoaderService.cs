using System;
using System.IO;
using System.Reflection;
using CalvaTro.UI;

namespace CalvaTro.Services
{
    /// <summary>
    /// Loads a module DLL and creates its page: the first public, non-abstract class that carries
    /// PageAttribute or PagePartAttribute itself.
    /// </summary>
    internal class PluginLoaderService
    {
        /// <summary>
        /// Returns null, and logs why, when the DLL is missing, holds no such class, or the page
        /// cannot be created.
        /// </summary>
        public IPage LoadPlugin(string dllPath)
        {
            if (!File.Exists(dllPath))
            {
                NorveRio.LANDETROLog.LogError("The plugin {0} doesn't exist", dllPath);
                return null;
            }

            try
            {
                Assembly plugin = Assembly.LoadFrom(dllPath);
                foreach (Type type in plugin.GetTypes())
                {
                    if (type.IsPublic && !type.IsAbstract &&
                        (type.GetCustomAttributes(typeof(PageAttribute), false).Length != 0 ||
                         type.GetCustomAttributes(typeof(PagePartAttribute), false).Length != 0))
                    {
                        IPage page = Activator.CreateInstance(type) as IPage;
                        if (page == null)
                            NorveRio.LANDETROLog.LogError("The plugin class {0} is not a page", type.FullName);
                        return page;
                    }
                }

                NorveRio.LANDETROLog.LogError("Failed to load the plugin implementation from the module {0}", dllPath);
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Failed to load the plugin {0}: {1}", dllPath, ex.Message);
            }

            return null;
        }
    }
}
