using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;

namespace Tests.DorvalixWinService
{
    /// <summary>
    /// Starts the core service (052) from its Main under mono-service, as its README does, on a free
    /// loopback port: a copy of the program beside it in bin/, whose config names that port.
    /// </summary>
    public sealed class DorvalixHost : IDisposable
    {
        private readonly string exe;
        private readonly string lockFile;
        private readonly Process service;

        public Dictionary<string, string> Endpoints { get; private set; }

        private DorvalixHost(string exe)
        {
            this.exe = exe;
            this.lockFile = exe + ".lock";
            // Keys are the name attribute of each endpoint's parent element; ToDictionary throws
            // if two endpoints share a parent name.
            this.Endpoints = XDocument.Load(exe + ".config").Descendants("endpoint").ToDictionary(e => (string)e.Parent.Attribute("name"), e => (string)e.Attribute("address"));
            // --no-daemon keeps the service in this Process so it can be waited on. Each copy gets
            // its own lock file, which Dispose deletes.
            this.service = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -l:\"" + this.lockFile + "\" \"" + exe + "\"") { UseShellExecute = false });
        }

        public static DorvalixHost Start()
        {
            string original = typeof(global::DorvalixWinService.Service).Assembly.Location;
            string exe = Path.Combine(Path.GetDirectoryName(original), "DorvalixWinService-" + Guid.NewGuid().ToString("N") + ".exe");
            // Binding to port 0 lets the OS pick a free port, which is read and released before
            // the service binds it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            File.Copy(original, exe);
            File.WriteAllText(exe + ".config", File.ReadAllText(original + ".config").Replace("127.0.0.1:8091/", "127.0.0.1:" + port + "/"));
            var host = new DorvalixHost(exe);
            // Polls at most 60 times, 500 ms apart, about 30 seconds in all. The host is returned
            // even if the service never answers.
            for (int i = 0; i < 60 && !host.Answers("LanssManagedApi.AppManagerService"); i++)
            {
                Thread.Sleep(500);
            }
            return host;
        }

        public string Address(string serviceName)
        {
            return this.Endpoints[serviceName];
        }

        /// <summary>True when something answers HTTP at the service's address (any status).</summary>
        public bool Answers(string serviceName)
        {
            try
            {
                // A new WebClient is used for each probe, and any response body is ignored.
                new WebClient().DownloadString(this.Address(serviceName));
                return true;
            }
            catch (WebException e)
            {
                // ProtocolError means an HTTP response with an error status arrived, so the server
                // is up. Statuses such as ConnectFailure give false, and other exception types
                // propagate.
                return e.Status == WebExceptionStatus.ProtocolError;
            }
        }

        /// <summary>Stops the service as its README does (SIGTERM) and reports whether it exited.</summary>
        public bool Stop()
        {
            if (!this.service.HasExited)
            {
                // Waits only for the kill command to finish, not for the service itself.
                Process.Start("kill", "-TERM " + this.service.Id).WaitForExit();
            }
            // Returns whether the service exited within 30 seconds.
            return this.service.WaitForExit(30000);
        }

        public void Dispose()
        {
            if (!this.Stop())
            {
                // Forces termination when SIGTERM did not stop the service in time.
                this.service.Kill();
            }
            foreach (string file in new[] { this.exe, this.exe + ".config", this.lockFile })
            {
                File.Delete(file);
            }
        }
    }
}
