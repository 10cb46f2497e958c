using System;
using System.IO;
using System.Reflection;
using NorveRio;
using ReporterFramework;

namespace DashboardFramework.UI
{
    /// <summary>
    /// Loads the report display plug-in: the first public, non-abstract ReportControl in the DLL.
    /// Null, logged, when the file is missing, holds none or it cannot be made.
    /// </summary>
    public class PluginLoader
    {
        public ReportControl LoadPlugin(string dllPath)
        {
            if (!File.Exists(dllPath))
            {
                GFILog.LogError("The plugin " + dllPath + " doesn't exist");
                return null;
            }
            foreach (Type type in Assembly.LoadFrom(dllPath).GetTypes())
            {
                if (type.IsPublic && !type.IsAbstract && typeof(ReportControl).IsAssignableFrom(type))
                {
                    try
                    {
                        return (ReportControl)Activator.CreateInstance(type);
                    }
                    catch (Exception ex)
                    {
                        GFILog.LogError("Failed to create plugin object. Exception: {0}", (ex.InnerException ?? ex).Message);
                        return null;
                    }
                }
            }
            GFILog.LogError("Failed to load the plugin implementation from the module " + dllPath);
            return null;
        }
    }
}
