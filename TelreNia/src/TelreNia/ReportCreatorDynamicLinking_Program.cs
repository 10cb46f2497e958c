/*
 * Loads reportcreator.dll from this module's directory by reflection and forwards calls to one
 * instance of its ReportCreator.Program type.
 */
using System.Reflection;
using HubBetweenProducts;
using Branding;

namespace TelreNia
{
    internal class ReportCreatorDynamicLinking_Program
    {
        private readonly System.Type type;
        private readonly object classInstance;

        private readonly string libraryName = $@"{ModuleUtils.GetDirectoryOfThisModule()}reportcreator.dll";

        public ReportCreatorDynamicLinking_Program()
        {
            Assembly Assembly = Assembly.LoadFile(libraryName);
            type = Assembly.GetType("ReportCreator.Program");
            classInstance = System.Activator.CreateInstance(type);
        }

        public void Main(string configurationXml)
        {
            // The configuration XML is passed as the only argument, and the method is found by
            // name on each call.
            type.GetMethod("Main").Invoke(classInstance, new object[] { configurationXml });
        }
    }
}
