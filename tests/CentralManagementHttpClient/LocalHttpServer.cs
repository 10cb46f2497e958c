/*
 * Test servers for the HTTP client tests. LocalHttpServer binds an HttpListener to a free loopback
 * port and, on a background task, passes each request to the caller's handler and then closes the
 * response. UntrustedHttpsServer makes a throwaway self-signed certificate with the openssl tool
 * and accepts raw TCP connections. It performs the TLS handshake itself and writes a fixed HTTP
 * reply. Both loops end when Dispose stops the listener and the blocking accept throws.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace Tests.CentralManagementHttpClient
{
    /// <summary>A listener on 127.0.0.1 (free port) answering every request with the given handler.</summary>
    sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// The port is picked in the field initializer, before the constructor registers it;
        /// HttpListener prefixes must end with a slash.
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
                    // Once Dispose closes the listener, GetContext throws, and that ends the loop.
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    // A handler exception turns into a 500, so the client still gets an answer;
                    // the response is closed in both cases.
                    try { answer(context); } catch (Exception) { context.Response.StatusCode = 500; }
                    context.Response.Close();
                }
            });
        }

        /// <summary>
        /// Binding to port 0 lets the operating system choose an unused port, which is read back
        /// and then released for the caller.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// The status is set before the body is written because the headers go out with the first
        /// body bytes.
        /// </summary>
        public static void Write(HttpListenerContext context, int status, string json)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            byte[] body = Encoding.UTF8.GetBytes(json);
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        public void Dispose() => listener.Close();
    }

    /// <summary>
    /// An HTTPS server on 127.0.0.1 with a self-signed certificate that nothing trusts. It counts the
    /// requests that reach it, notes whether the process had switched certificate checks off while one
    /// was served, and answers each with the JSON string "ok".
    /// </summary>
    sealed class UntrustedHttpsServer : IDisposable
    {
        /// <summary>
        /// Port 0, so the system assigns the port that the URL below reads back.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly string Url;
        public readonly X509Certificate2 Certificate;
        public int Requests;
        public bool ChecksWereOffDuringARequest;

        public UntrustedHttpsServer()
        {
            // A unique temporary folder keeps concurrent runs from sharing key files.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "https-" + Guid.NewGuid().ToString("N"))).FullName;
            Tests.WebApp.WebConsole.OpenSsl(folder, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj /CN=127.0.0.1");
            // Packs key and certificate into a PKCS#12 file with an empty password, the same empty
            // string passed when loading it.
            Tests.WebApp.WebConsole.OpenSsl(folder, "pkcs12 -export -in cert.pem -inkey key.pem -out server.pfx -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            Certificate = new X509Certificate2(Path.Combine(folder, "server.pfx"), "");
            // The certificate is already loaded into memory, so the key files are no longer
            // needed.
            Directory.Delete(folder, true);
            listener.Start();
            Url = "https://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/api/centralmanagement/GetAcknowledge";
            Task.Run(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); } catch (Exception) { return; }
                    using (client)
                    using (var ssl = new SslStream(client.GetStream()))
                    {
                        try
                        {
                            // If the client rejects the certificate, this throws, the catch below
                            // swallows it, and no request is counted.
                            ssl.AuthenticateAsServer(Certificate);
                            var reader = new StreamReader(ssl);
                            // Reads the request line and headers up to the blank line; no request
                            // body is read.
                            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                            Requests++;
                            // Any non-null process-wide validation callback counts as checks
                            // switched off, and once set the flag stays set.
                            ChecksWereOffDuringARequest |= ServicePointManager.ServerCertificateValidationCallback != null;
                            // Content-Length 4 covers "ok" with its quotes, and Connection: close
                            // matches the one-request-per-connection loop.
                            byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: 4\r\nConnection: close\r\n\r\n\"ok\"");
                            ssl.Write(answer, 0, answer.Length);
                        }
                        catch (Exception) { }
                    }
                }
            });
        }

        /// <summary>
        /// Stopping the listener makes AcceptTcpClient throw, which ends the accept loop.
        /// </summary>
        public void Dispose() => listener.Stop();
    }
}
