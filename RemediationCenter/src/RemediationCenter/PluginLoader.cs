/*
 * Loads a plugin page from a DLL path. It checks that the file exists, loads the assembly and its
 * types, takes the first public, non-abstract type marked with PageAttribute, and creates it with
 * a parameterless constructor. Every failure logs an error and returns null, so callers must check
 * for null.
 */
using System;
using System.IO;
using System.Reflection;
using NorveRio;
using CalvaTro;
using CalvaTro.UI;

namespace RemediationCenter
{
    class PluginLoader
    {

        public EmptyPageControl LoadPlugin(string dllPath)
        {
            if (File.Exists(dllPath))
            {
                Assembly assembly;
                Type[] types;
                try
                {
                    assembly = Assembly.LoadFrom(dllPath);
                    // GetTypes can throw if any type fails to load, so it is inside the try and
                    // the whole module is rejected.
                    types = assembly.GetTypes();
                }
                catch (Exception e)
                {
                    GFILog.LogError("Failed to load the plugin module {0}. Exception: {1}", dllPath, e.Message);
                    return null;
                }
                foreach (Type type in types)
                {
                    if (type.IsPublic && !type.IsAbstract)
                    {
                        // Passing false means only attributes declared on the type itself count,
                        // not ones from a base class.
                        object[] temp = type.GetCustomAttributes(typeof(PageAttribute), false);
                        if (temp != null && temp.Length > 0)
                        {
                            // The method returns on the first match, so any later attributed types
                            // in the assembly are ignored.
                            return CreateObject(assembly.GetType(type.ToString()));
                        }
                    }
                }
                GFILog.LogError("Failed to load the plugin implementation from the module " + dllPath);
            }
            else
                GFILog.LogError("The plugin " + dllPath + " doesn't exist");
            return null;
        }

        private EmptyPageControl CreateObject(Type type)
        {
            try
            {
                // A missing public parameterless constructor or a throwing constructor lands in
                // the catch below.
                Object ret = Activator.CreateInstance(type);
                // A marked type that is not an EmptyPageControl yields null; no other type is
                // tried.
                if (ret is EmptyPageControl)
                    return (EmptyPageControl)ret;
                GFILog.LogError("The plugin control is not a DashControl");
                return null;
            }
            catch (Exception e)
            {
                GFILog.LogError("Failed to create plugin object. Exception: {0}. [Inner Exception: {1}]",
                    e.Message, e.InnerException);
                return null;
            }
        }

    }
}
