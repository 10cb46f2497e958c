/*
 * Loads mdm_googleapps.dll from this module's directory by reflection and wraps one instance of
 * its Mdm_GoogleApps.MdmGoogleApps type, forwarding calls through late binding.
 */
using System.Reflection;
using HubBetweenProducts;
using Branding;

namespace TelreNia
{
    internal class Mdm_GoogleAppsDynamicLinking_MdmGoogleApps
    {
        private readonly System.Type type;
        private readonly object classInstance;

        private readonly string libraryName = $@"{ModuleUtils.GetDirectoryOfThisModule()}mdm_googleapps.dll";

        public Mdm_GoogleAppsDynamicLinking_MdmGoogleApps(string googleAccount, string outputFile)
        {
            Assembly Assembly = Assembly.LoadFile(libraryName);
            type = Assembly.GetType("Mdm_GoogleApps.MdmGoogleApps");
            // The account and output file are passed to the type's constructor in that order, and
            // the instance is kept for later calls.
            classInstance = System.Activator.CreateInstance(type, googleAccount, outputFile);
        }

        public void RetrieveGoogleAppsInfo()
        {
            // The method is found by name on every call and invoked with no arguments.
            type.GetMethod("RetrieveGoogleAppsInfo").Invoke(classInstance, new object[] { });
        }
    }
}
