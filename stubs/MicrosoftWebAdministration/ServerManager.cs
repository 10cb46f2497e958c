// Stands in for Microsoft.Web.Administration, the management API of the IIS web server, a host
// program that does not run here. There is no real IIS: sites, application pools and bindings are
// kept in memory, one configuration shared by every ServerManager of the process, and keep what is
// set; Start and Recycle only record the state they lead to.
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Starting,
        Started,
        Stopping,
        Stopped,
        Unknown
    }

    public sealed class ServerManager : IDisposable
    {
        private static readonly SiteCollection sites = new SiteCollection();
        private static readonly ApplicationPoolCollection applicationPools = new ApplicationPoolCollection();

        public SiteCollection Sites { get { return sites; } }

        public ApplicationPoolCollection ApplicationPools { get { return applicationPools; } }

        public void Dispose()
        {
        }
    }

    public sealed class SiteCollection : Collection<Site>
    {
        /// <summary>The site of that name, ignoring case; null when there is none.</summary>
        public Site this[string name]
        {
            get { return this.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public sealed class ApplicationPoolCollection : Collection<ApplicationPool>
    {
    }

    public sealed class BindingCollection : Collection<Binding>
    {
    }

    public sealed class Site
    {
        private readonly BindingCollection bindings = new BindingCollection();

        public Site()
        {
            State = ObjectState.Stopped;
        }

        public string Name { get; set; }

        public BindingCollection Bindings { get { return bindings; } }

        public ObjectState State { get; private set; }

        public ObjectState Start()
        {
            return State = ObjectState.Started;
        }
    }

    public sealed class ApplicationPool
    {
        public ApplicationPool()
        {
            State = ObjectState.Stopped;
        }

        public string Name { get; set; }

        public ObjectState State { get; private set; }

        public ObjectState Start()
        {
            return State = ObjectState.Started;
        }

        /// <summary>A recycle starts a fresh worker: the pool is left started.</summary>
        public ObjectState Recycle()
        {
            return State = ObjectState.Started;
        }
    }

    public sealed class Binding
    {
        /// <summary>"http" or "https".</summary>
        public string Protocol { get; set; }

        /// <summary>"address:port:host", e.g. "*:443:".</summary>
        public string BindingInformation { get; set; }

        public byte[] CertificateHash { get; set; }
    }
}
