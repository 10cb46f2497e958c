/*
 * Loads a plugin assembly from a file path and builds its page control. The first public,
 * non-abstract type that carries PageAttribute is created with its parameterless constructor and
 * returned if it is an EmptyPageControl. A missing file, no matching type, a wrong base type or a
 * throwing constructor each log an error and yield null.
 */
using System;
using System.IO;
using System.Reflection;
using CalvaTro;
using CalvaTro.UI;
using Logging;

namespace FrameworkLib.Utils
{
    public class PluginLoader
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public EmptyPageControl LoadPlugin(string dllPath)
        {
            if (File.Exists(dllPath))
            {
                var plugin = Assembly.LoadFrom(dllPath);

                foreach (var pluginMainType in plugin.GetTypes())
                {
                    // Passing false limits the attribute check to the type itself, so a subclass
                    // of a marked type is skipped unless it declares the attribute too.
                    if (pluginMainType.IsPublic && !pluginMainType.IsAbstract && pluginMainType.GetCustomAttributes(typeof (PageAttribute), false).Length != 0)
                        return CreateEmptyPageControlObject(plugin.GetType(pluginMainType.ToString()));
                }
                Log.ErrorFormat(string.Format("Failed to load the plugin implementation from the module {0}",
                    dllPath));
            }
            else
            {
                Log.ErrorFormat(string.Format("The plugin {0} doesn't exist", dllPath));
            }
            return null;
        }

        private static EmptyPageControl CreateEmptyPageControlObject(Type subType)
        {
            try
            {
                // The as-cast yields null for a type that is not an EmptyPageControl.
                var instance = Activator.CreateInstance(subType) as EmptyPageControl;
                if (instance != null)
                    return instance;
                Log.ErrorFormat("The plugin control is not a DashControl");
                return null;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }
    }
}
