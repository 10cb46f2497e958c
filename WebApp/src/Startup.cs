using Microsoft.Owin;
using Owin;
using System.Diagnostics.CodeAnalysis;

[assembly: OwinStartup(typeof(WebApp.Startup))]
namespace WebApp
{
    /// <summary>
    /// Class for Microsoft Owin Startup configuration
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class Startup
    {
        /// <summary>
        /// Configure overriding method for the StartUp
        /// </summary>
        /// <param name="app">IAppBuilder</param>
        public void Configuration(IAppBuilder app)
        {
            // Exposes the SignalR hubs at the default /signalr path, and the OwinStartup attribute
            // above is what makes OWIN call this method.
            app.MapSignalR();
        }
    }

}
