using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Tests.CentralManagementHttpClient
{
    /// <summary>A listener on 127.0.0.1 (free port) answering every request with the given handler.</summary>
    sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// HttpListener prefixes must end in "/".
        /// </summary>
        public readonly string Url = "http://127.0.0.1:" + FreePort() + "/";

        public LocalHttpServer(Action<HttpListenerContext> answer)
        {
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    // GetContext throws once Dispose closes the listener, and that ends the loop.
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    // A handler that throws is answered with 500, and the loop keeps serving.
                    try { answer(context); } catch (Exception) { context.Response.StatusCode = 500; }
                    // Every context is closed, so the client receives the response and the next
                    // request can be accepted.
                    context.Response.Close();
                }
            });
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a port. The probe is stopped so the caller can bind that
            // port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static void Write(HttpListenerContext context, int status, string json)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            byte[] body = Encoding.UTF8.GetBytes(json);
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        public void Dispose() => listener.Close();
    }
}
