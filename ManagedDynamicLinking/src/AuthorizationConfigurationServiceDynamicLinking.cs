/*
 * Loads authenticationandauthorizationop.dll from this module's directory when constructed,
 * creates one AuthorizationConfigurationService instance by reflection, and forwards
 * GetSiteIDsForUser to that instance.
 */
using System;
using System.Reflection;
using HubBetweenProducts;
using Branding;
using System.Diagnostics.CodeAnalysis;

namespace ManagedDynamicLinking
{
    [ExcludeFromCodeCoverage]
    public class AuthorizationConfigurationServiceDynamicLinking
    {
        readonly Type type;
        readonly object classInstance;
        readonly string libraryName = ModuleUtils.GetDirectoryOfThisModule() + "authenticationandauthorizationop.dll";

        public AuthorizationConfigurationServiceDynamicLinking()
        {
            Assembly library = Assembly.LoadFile(libraryName);

            type = library.GetType("AuthenticationAndAuthorizationOP.AuthorizationConfigurationService");
            classInstance = Activator.CreateInstance(type);
        }
        public string GetSiteIDsForUser(string user)
        {
            // Any exception thrown by the target reaches the caller wrapped in a
            // TargetInvocationException, and a null return casts to a null string.
            return (string)type.GetMethod("GetSiteIDsForUser").Invoke(classInstance, new object[] {user});
        }
    }
}
