/*
 * Base for agent-side handlers that record when the server was last heard from. The public
 * overload takes the installation id from WAN config as the server UID. The protected overload
 * opens the agent servers config at its alternate path and adds the server when MoveToServer
 * cannot find it. It then stores the timestamp and saves.
 */
using CrmiModuleLib;
using System;
using WANSettings;

namespace Protocols.WANProtocols.WanAgent
{
    public abstract class AbstractWanAgent : IWanAgent
    {
        public virtual void UpdateServerConnectTime()
        {
            string serverUID = IoTUtils.CreateSimpleConfig().GetItem(WANConstants.CFG_WAN_ITEMNAME_CATEGORY, WANConstants.CFG_WAN_ITEMNAME_INSTALLATIONID);
            UpdateServerConnectTime(serverUID);
        }

        protected void UpdateServerConnectTime(string serverUID)
        {
            // Local time, not UTC, written as fourteen digits from the year down to the seconds.
            string timestamp = String.Format("{0:yyyyMMddHHmmss}", DateTime.Now);

            AgentServersConfig serversConfig = new AgentServersConfigClass();
            serversConfig.UseAlternateStorage(WANPaths.Get(WANPaths.PathId.AgentServersConfig));

            // Register the server if it is not known yet
            if (!serversConfig.MoveToServer(serverUID))
            {
                // A server that MoveToServer cannot find is added before its option is set.
                serversConfig.AddServer(serverUID);
            }

            serversConfig.SetServerOption(WANConstants.CFG_AGENT_ITEMNAME_UPDATETIMESTAMP, timestamp);
            serversConfig.SaveUpdates();
        }
    }
}
