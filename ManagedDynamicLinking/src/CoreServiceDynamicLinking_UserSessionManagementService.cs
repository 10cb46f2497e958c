/*
 * Loads coreservice.dll from this module's directory, creates one UserSessionManagementService
 * instance by reflection and forwards UpdateSessionsForNewComputer to it.
 */
using System;
using System.Reflection;
using HubBetweenProducts;
using Branding;
using System.Diagnostics.CodeAnalysis;

namespace ManagedDynamicLinking
{
    [ExcludeFromCodeCoverage]
    public class CoreServiceDynamicLinking_UserSessionManagementService
    {
        readonly Type type;
        readonly object classInstance;
        readonly string libraryName = ModuleUtils.GetDirectoryOfThisModule() + "coreservice.dll";

        public CoreServiceDynamicLinking_UserSessionManagementService()
        {
            Assembly library = Assembly.LoadFile(libraryName);

            type = library.GetType("CoreService.UserSessionManagementService");
            // If GetType finds no type by that name it returns null and CreateInstance throws, so
            // a missing type fails the constructor and not a later call.
            classInstance = Activator.CreateInstance(type);
        }
        public bool UpdateSessionsForNewComputer(Int64 computerID)
        {
            return (bool)type.GetMethod("UpdateSessionsForNewComputer").Invoke(classInstance, new object[] {computerID});
        }
    }
}
