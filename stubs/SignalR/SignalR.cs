// Stands in for ASP.NET SignalR 2 (Hub, Clients.All) and the OWIN start-up types (IAppBuilder,
// OwinStartupAttribute, MapSignalR): the OWIN host is not served, so hubs are only registered here.
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Owin
{
    /// <summary>The OWIN application being built by a start-up class.</summary>
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }
    }

    public static class OwinExtensions
    {
        /// <summary>Exposes the hubs at /signalr: records the path in the builder's properties.</summary>
        public static IAppBuilder MapSignalR(this IAppBuilder builder)
        {
            builder.Properties["signalr.path"] = "/signalr";
            return builder;
        }
    }
}

namespace Microsoft.Owin
{
    /// <summary>Names the class whose Configuration(IAppBuilder) the OWIN host calls.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class OwinStartupAttribute : Attribute
    {
        public OwinStartupAttribute(Type startupType) { StartupType = startupType; }
        public Type StartupType { get; }
    }
}

namespace Microsoft.AspNet.SignalR
{
    /// <summary>A hub: server methods the clients call; Clients.All.x(...) calls x on every client.</summary>
    public abstract class Hub
    {
        public HubClients Clients { get; set; } = new HubClients();
    }

    public class HubClients
    {
        public dynamic All { get; } = new ClientProxy();
    }

    /// <summary>Every call on it is a message to the connected clients; with no transport here they are kept in Sent.</summary>
    public class ClientProxy : DynamicObject
    {
        public List<KeyValuePair<string, object[]>> Sent { get; } = new List<KeyValuePair<string, object[]>>();

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            Sent.Add(new KeyValuePair<string, object[]>(binder.Name, args));
            result = null;
            return true;
        }
    }
}
