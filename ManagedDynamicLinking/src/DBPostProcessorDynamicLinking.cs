/*
 * Loads dbpostprocessor.dll from this module's directory, creates one DBPostProcessor instance by
 * reflection, and forwards GenerateAndWriteHashesForDeletedRecords to it.
 */
using System;
using HubBetweenProducts;
using Branding;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

namespace ManagedDynamicLinking
{
    [ExcludeFromCodeCoverage]
    public class DBPostProcessorDynamicLinking
    {
        readonly Type type;
        readonly object classInstance;
        readonly string libraryName = ModuleUtils.GetDirectoryOfThisModule() + "dbpostprocessor.dll";

        public DBPostProcessorDynamicLinking()
        {
            Assembly library = Assembly.LoadFile(libraryName);

            type = library.GetType("DBPostProcessor.DBPostProcessor");
            classInstance = Activator.CreateInstance(type);
        }
        public void GenerateAndWriteHashesForDeletedRecords(Int64 computerID, string columnName)
        {
            // The computer ID is boxed into the argument array, and any exception thrown by the
            // target reaches the caller wrapped in a TargetInvocationException.
            type.GetMethod("GenerateAndWriteHashesForDeletedRecords").Invoke(classInstance, new object[] {computerID, columnName});
        }
    }
}
