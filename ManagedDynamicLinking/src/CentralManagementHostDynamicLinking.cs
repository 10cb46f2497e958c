/*
 * Wraps three types of centralmanagementhost.dll through reflection, and each wrapper's
 * constructor loads the assembly from this module's directory and resolves one type by its full
 * name. The TelreNia and DataCentralizationCaller wrappers each create one instance at
 * construction and forward every call to it, and the DataCentralizationCaller wrapper passes the
 * SQL gateway and computer ID to that instance's constructor. The Service wrapper creates no
 * instance and calls a static Run. Every call looks its method up by name, so a renamed or
 * overloaded target fails only when that call is made.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using HubBetweenProducts;
using Branding;
using Dependency;
using System.Diagnostics.CodeAnalysis;

namespace ManagedDynamicLinking
{
    /// <summary>
    /// Each instance loads centralmanagementhost.dll from this module's directory and keeps one
    /// TelreNia instance for all calls.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CentralManagementHostDynamicLinking_TelreNia
    {
        readonly Type type;
        readonly object classInstance;
        /// <summary>
        /// The file name is appended directly, so the directory string must already end with a path
        /// separator. Field initializers run before the constructor body, so this value is set
        /// before LoadFile uses it.
        /// </summary>
        readonly string libraryName = ModuleUtils.GetDirectoryOfThisModule() + "centralmanagementhost.dll";

        public CentralManagementHostDynamicLinking_TelreNia()
        {
            Assembly library = Assembly.LoadFile(libraryName);

            type = library.GetType("CentralManagementHost.TelreNia");
            classInstance = Activator.CreateInstance(type);
        }
        public string GetPathToTelreNia()
        {
            return (string)type.GetMethod("GetPathToTelreNia").Invoke(classInstance, new object[] {});
        }
        public void LaunchTelreNiaProcessWithArguments(string arguments)
        {
            type.GetMethod("LaunchTelreNiaProcessWithArguments").Invoke(classInstance, new object[] {arguments});
        }
        public void AddToIndex(string itemsXml)
        {
            type.GetMethod("AddToIndex").Invoke(classInstance, new object[] {itemsXml});
        }
    }
    [ExcludeFromCodeCoverage]
    public class CentralManagementHostDynamicLinking_DataCentralizationCaller
    {
        readonly Type type;
        readonly object classInstance;
        readonly string libraryName = ModuleUtils.GetDirectoryOfThisModule() + "centralmanagementhost.dll";

        public CentralManagementHostDynamicLinking_DataCentralizationCaller(ISqlGateway sqlGateway, long computerID)
        {
            Assembly library = Assembly.LoadFile(libraryName);

            type = library.GetType("CentralManagementHost.DataCentralizationCaller");
            // The target type needs a public constructor that takes the gateway and a long
            // computer ID, or CreateInstance throws MissingMethodException.
            classInstance = Activator.CreateInstance(type, new object[] {sqlGateway, computerID});
        }
        public DataSyncUtils.PayloadType SavePayloadForOneComputer(long scanID, long previousScanId, Dictionary<ResultsCategoryName, long> newScanIds, Dictionary<ResultsCategoryName, long> oldScanIds)
        {
            return (DataSyncUtils.PayloadType)type.GetMethod("SavePayloadForOneComputer").Invoke(classInstance, new object[] {scanID, previousScanId, newScanIds, oldScanIds});
        }
        public void OnNewDatabaseBackend()
        {
            type.GetMethod("OnNewDatabaseBackend").Invoke(classInstance, new object[] {});
        }
        public void OnDeleteComputer()
        {
            type.GetMethod("OnDeleteComputer").Invoke(classInstance, new object[] {});
        }
        public void OnDeleteScans(int scansSession)
        {
            type.GetMethod("OnDeleteScans").Invoke(classInstance, new object[] {scansSession});
        }
        public void OnDeploymentsHasFinished(int deploymentsID)
        {
            type.GetMethod("OnDeploymentsHasFinished").Invoke(classInstance, new object[] {deploymentsID});
        }
        /// <summary>
        /// Invoke takes every argument by position, so the default values declared here are passed
        /// on explicitly.
        /// </summary>
        public bool CanConnectToServer_AndDownloadCertificatesIfNeeded(string address, int port, out string errorMessageToDisplay, string user="", string password="", bool attemptHttpCertificateOverride=false)
        {
            var methodInfo = type.GetMethod("CanConnectToServer_AndDownloadCertificatesIfNeeded");
            errorMessageToDisplay = String.Empty;
            // Index 2 holds the out argument. Invoke writes the callee's out value back into this
            // array and not into the local, which is why it is read from parameters[2] after the
            // call.
            object[] parameters = new object[] {address, port, errorMessageToDisplay, user, password, attemptHttpCertificateOverride};
            var toReturn = (bool)methodInfo.Invoke(classInstance, parameters);
            errorMessageToDisplay = parameters[2].ToString();
            return toReturn;
        }
    }
    [ExcludeFromCodeCoverage]
    public class CentralManagementHostDynamicLinking_Service
    {
        readonly Type type;
        readonly string libraryName = ModuleUtils.GetDirectoryOfThisModule() + "centralmanagementhost.dll";

        public CentralManagementHostDynamicLinking_Service()
        {
            Assembly library = Assembly.LoadFile(libraryName);
            type = library.GetType("CentralManagementHost.Service");
        }
        public void Run(string nameOfStopMutex)
        {
            // Run is static, so Invoke gets a null target and this wrapper never creates an
            // instance of the type.
            type.GetMethod("Run", BindingFlags.Static | BindingFlags.InvokeMethod | BindingFlags.Public).Invoke(null, new object[] {nameOfStopMutex});
        }
    }
}
