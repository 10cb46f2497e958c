using CrmiModuleLib;
using Dependency;
using HubBetweenProducts;
using Logging;
using NetFrameworkExtension;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using UnmanagedLibraries;

namespace LanssManagedApi
{
    /// <summary>
    /// Implements the Relay service import/export contract.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelayService : IRelayService
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int IDN_DefaultPortWhereToServe = 1072;
        private const string IDS_CacheFolder = @"%AgentData%\RelayCache\";

        /// <summary>
        /// Assigns the relay agent to the computer.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <param name="relay">Information about the relay to be utilized.</param>
        /// <returns></returns>
        public bool AssignRelay(DataContracts.computer computer ,DataContracts.computer relay)
        {
            bool status = false;
            try
            {
                // attach the CrmiDbLibrary adonsconnection with nssa connection
                int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
                try
                {
                    var computerAttributeConfig = new ComputerAttributeConfigClass();
                    computerAttributeConfig.NssAdoConnection = nssa;
                    if (computer.ID != 0)
                    {
                        computerAttributeConfig.OpenByComputerID(computer.ID);
                        Log.InfoFormat("ComputerAttributeConfig initialized for computer ID: {0}", computer.ID);
                    }
                    computerAttributeConfig.SetAttribute("RelayToUseAttribute", relay.ID.ToString(), 0);
                    Log.InfoFormat("A relay agent with ComputerID {0} is now assigned.", relay.ID);
                    status = true;
                }
                finally
                {
                    DBProcessorOPLibrary.FreeNssa(nssa);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return status;
        }
        
        /// <summary>
        /// Gets a value to indicate whether the computer is a relay agent.
        /// </summary>
        /// <param name="computer">Information about the computer to be used.</param>
        /// <returns></returns>
        public bool IsRelayAgent(DataContracts.computer computer)
        {
            Log.DebugFormat(">> {0}", computer.ToJsonString());

            bool relayAgent = false;
            try
            {
            ISqlGateway sqlGateway = SqlGatewayManager.CreateSqlGateway();
                string sqlCommand = string.Format(
                    @"SELECT [Status] FROM [Relay] WHERE [ComputerID]={0}", computer.ID);

                int status = sqlGateway.GetField<int>(sqlCommand);

                relayAgent = 1 == status;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return relayAgent;
        }
        /// <summary>
        /// Calls SetAsRelay on the RelayManagementConfig class.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <returns></returns>
        public bool SetAsRelay(DataContracts.computer computer)
        {
            return SetAsRelay(computer, IDS_CacheFolder);
        }

        /// <summary>
        /// Calls SetAsRelay on the RelayManagementConfig class.
        /// </summary>
        /// <param name="computer">Information about the computer to be targeted.</param>
        /// <param name="cacheDirectory">Local cache Directory</param>
        /// <returns></returns>
        public bool SetAsRelay(DataContracts.computer computer, string cacheDirectory)
        {
            bool status = false;
            Log.Info("before create adoConnection and NSSADOConnection");
            int nssa = DBProcessorOPLibrary.CreateNssa("7C5B7940-3BC4-4888-A8E4-F948A163BD20");
            try
            {
                Log.Info("before create ComputerAttributeConfig");
                var relayManagementConfig = new RelayManagementConfigClass();
                Log.Info("before attach nssAdoConnection");
                relayManagementConfig.NssAdoConnection = nssa;
                Log.Info("before BeginTrans");
                DBProcessorOPLibrary.BeginTrans(nssa);
                Log.Info("after create adoConnection and NSSADOConnection");

                relayManagementConfig.OpenByComputerID(computer.ID);
                relayManagementConfig.SetItem("CacheDirectory", cacheDirectory);

                relayManagementConfig.SetItem(
                    "PortWhereToServe", IDN_DefaultPortWhereToServe.ToString());

                string addressWhereToServe;
                if (!string.IsNullOrEmpty(computer.DnsName))
                {
                    addressWhereToServe = computer.DnsName;
                }
                else if (!string.IsNullOrEmpty(computer.Name))
                {
                    addressWhereToServe = computer.Name;
                }
                else
                {
                    addressWhereToServe = computer.IPAddress;
                }

                relayManagementConfig.SetItem(
                    "AddressWhereToServe", addressWhereToServe);
                relayManagementConfig.EnableRelayFunctionality();

                DBProcessorOPLibrary.CommitTrans(nssa);
                status = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            DBProcessorOPLibrary.FreeNssa(nssa);
            Log.Debug("<<");

            return status;
        }
    }
}
