// Stand-in for IIS: one small host that does IIS's part for the web console and no more. An
// HttpListener on 127.0.0.1 hands each request (method, path, query, headers, body) to System.Web
// through ApplicationHost and a HttpWorkerRequest, and writes back status, headers and body;
// optionally on https with the site's certificate, recording the site and its bindings where the
// IIS management API stand-in reads them. No Windows authentication or application pools.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Microsoft.Web.Administration;
using Microsoft.Win32.SafeHandles;
using Mono.Security.Authenticode;

namespace WebHost
{
    public static class Program
    {
        /// <summary>
        /// WebHost.exe &lt;site folder&gt; [port [site name https-port certificate.pfx]]: serves the
        /// site at http://127.0.0.1:port/ (and https://127.0.0.1:https-port/ with the certificate)
        /// until killed, under the site name IIS's configuration would give it.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 2 && args.Length != 5)
            {
                Console.Error.WriteLine("usage: WebHost.exe <site folder> [port [site name https-port certificate.pfx]]");
                return 1;
            }
            string site = Path.GetFullPath(args[0]);
            // Without a port argument the site listens on 8080, not on port 80, which IIS gives a
            // default site.
            string port = args.Length > 1 ? args[1] : "8080";
            string prefix = "http://127.0.0.1:" + port + "/";

            // ApplicationHost creates the application's domain with the site's bin as its private
            // path, so the class it creates there must be found in that bin.
            File.Copy(typeof(Program).Assembly.Location, Path.Combine(site, "bin", "WebHost.exe"), true);
            // The site is always the one root application "/", with no nested applications or
            // virtual directories as IIS can host.
            var application = (Application)ApplicationHost.CreateApplicationHost(typeof(Application), "/", site);

            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            if (args.Length == 5)
            {
                var certificate = new X509Certificate2(args[4], string.Empty, X509KeyStorageFlags.Exportable);
                UseCertificate(args[3], certificate);
                listener.Prefixes.Add("https://127.0.0.1:" + args[3] + "/");
                application.AddSite(args[2], "127.0.0.1:" + port + ":", "127.0.0.1:" + args[3] + ":", certificate.GetCertHash());
            }
            listener.Start();
            Console.WriteLine("Serving {0} at {1}", site, string.Join(" ", listener.Prefixes));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(application, context));
            }
        }

        /// <summary>Mono's HttpListener takes an https port's certificate and key from these two files.</summary>
        private static void UseCertificate(string port, X509Certificate2 certificate)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, port + ".cer"), certificate.RawData);
            new PrivateKey { RSA = (RSA)certificate.PrivateKey }.Save(Path.Combine(folder, port + ".pvk"));
        }

        private static void Serve(Application application, HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                var data = new RequestData
                {
                    Method = request.HttpMethod,
                    RawUrl = request.RawUrl,
                    Protocol = "HTTP/" + request.ProtocolVersion,
                    LocalAddress = request.LocalEndPoint.Address.ToString(),
                    LocalPort = request.LocalEndPoint.Port,
                    RemoteAddress = request.RemoteEndPoint.Address.ToString(),
                    RemotePort = request.RemoteEndPoint.Port,
                };
                foreach (string name in request.Headers.AllKeys)
                {
                    data.Headers.Add(new[] { name, request.Headers[name] });
                }
                using (var body = new MemoryStream())
                {
                    request.InputStream.CopyTo(body);
                    data.Body = body.ToArray();
                }

                ResponseData answer = application.Process(data);

                response.StatusCode = answer.Status;
                response.StatusDescription = answer.StatusText ?? string.Empty;
                foreach (string[] header in answer.Headers)
                {
                    switch (header[0].ToLowerInvariant())
                    {
                        case "content-type": response.ContentType = header[1]; break;
                        // The listener sets these from the body and its own connection.
                        case "content-length": case "transfer-encoding": case "connection": case "keep-alive": break;
                        default: response.Headers.Add(header[0], header[1]); break;
                    }
                }
                response.ContentLength64 = answer.Body.Length;
                response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
                Console.WriteLine("{0} {1} -> {2}", request.HttpMethod, request.RawUrl, answer.Status);
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine("{0} {1} failed: {2}", request.HttpMethod, request.RawUrl, exception);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }
    }

    [Serializable]
    public class RequestData
    {
        public string Method, RawUrl, Protocol, LocalAddress, RemoteAddress;
        public int LocalPort, RemotePort;
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    [Serializable]
    public class ResponseData
    {
        public int Status = 200;
        public string StatusText;
        public List<string[]> Headers = new List<string[]>();
        public byte[] Body;
    }

    /// <summary>Lives in the application's domain, where System.Web runs the site.</summary>
    public class Application : MarshalByRefObject
    {
        public override object InitializeLifetimeService() => null;

        /// <summary>Records the site and its bindings where the IIS management API reads them.</summary>
        public void AddSite(string name, string http, string https, byte[] certificateHash)
        {
            var site = new Site { Name = name };
            site.Bindings.Add(new Binding { Protocol = "http", BindingInformation = http });
            site.Bindings.Add(new Binding { Protocol = "https", BindingInformation = https, CertificateHash = certificateHash });
            new ServerManager().Sites.Add(site);
        }

        public ResponseData Process(RequestData request)
        {
            var worker = new WorkerRequest(request);
            HttpRuntime.ProcessRequest(worker);
            worker.Done.WaitOne();
            return worker.Response;
        }
    }

    /// <summary>One request as System.Web reads it, and the answer it writes.</summary>
    public class WorkerRequest : HttpWorkerRequest
    {
        private readonly RequestData request;
        private readonly string path;
        private readonly string query;
        private readonly MemoryStream body = new MemoryStream();
        public readonly ResponseData Response = new ResponseData();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public WorkerRequest(RequestData request)
        {
            this.request = request;
            int mark = request.RawUrl.IndexOf('?');
            path = Uri.UnescapeDataString(mark < 0 ? request.RawUrl : request.RawUrl.Substring(0, mark));
            query = mark < 0 ? string.Empty : request.RawUrl.Substring(mark + 1);
        }

        public override string GetUriPath() => path;
        public override string GetQueryString() => query;
        public override byte[] GetQueryStringRawBytes() => System.Text.Encoding.UTF8.GetBytes(query);
        public override string GetRawUrl() => request.RawUrl;
        public override string GetHttpVerbName() => request.Method;
        public override string GetHttpVersion() => request.Protocol;
        public override string GetRemoteAddress() => request.RemoteAddress;
        public override int GetRemotePort() => request.RemotePort;
        public override string GetLocalAddress() => request.LocalAddress;
        public override int GetLocalPort() => request.LocalPort;
        public override string GetServerName() => request.LocalAddress;
        public override string GetAppPath() => HttpRuntime.AppDomainAppVirtualPath;
        public override string GetAppPathTranslated() => HttpRuntime.AppDomainAppPath;
        // Extensionless URLs: the whole path is the file path, as routing reads it.
        public override string GetFilePath() => path;
        public override string GetFilePathTranslated() => MapPath(path);
        /// <summary>
        /// Path info is always empty because the whole path is taken as the file path, whereas IIS
        /// splits off the part after a mapped file, as in /page.aspx/extra.
        /// </summary>
        public override string GetPathInfo() => string.Empty;

        public override string MapPath(string virtualPath)
        {
            string relative = virtualPath.StartsWith(GetAppPath()) ? virtualPath.Substring(GetAppPath().Length) : virtualPath;
            return Path.Combine(GetAppPathTranslated(), relative.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index) => GetUnknownRequestHeader(GetKnownRequestHeaderName(index));

        public override string GetUnknownRequestHeader(string name)
        {
            string[] header = request.Headers.Find(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase));
            return header?[1];
        }

        public override string[][] GetUnknownRequestHeaders() => request.Headers.FindAll(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();

        public override byte[] GetPreloadedEntityBody() => request.Body;
        public override int GetPreloadedEntityBodyLength() => request.Body.Length;
        public override int GetTotalEntityBodyLength() => request.Body.Length;
        public override bool IsEntireEntityBodyIsPreloaded() => true;
        /// <summary>
        /// The listener has read the whole body before System.Web starts, so there is never more to
        /// read, whereas IIS can hand over a large body in parts.
        /// </summary>
        public override int ReadEntityBody(byte[] buffer, int size) => 0;

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Response.Status = statusCode;
            Response.StatusText = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value) => SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        public override void SendUnknownResponseHeader(string name, string value) => Response.Headers.Add(new[] { name, value });
        public override void SendResponseFromMemory(byte[] data, int length) => body.Write(data, 0, length);

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Send(file, offset, length);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (var file = new FileStream(new SafeFileHandle(handle, false), FileAccess.Read))
            {
                Send(file, offset, length);
            }
        }

        private void Send(Stream file, long offset, long length)
        {
            file.Seek(offset, SeekOrigin.Begin);
            var buffer = new byte[length < 0 ? file.Length - offset : length];
            int read = 0;
            while (read < buffer.Length)
            {
                int got = file.Read(buffer, read, buffer.Length - read);
                if (got == 0) break;
                read += got;
            }
            body.Write(buffer, 0, read);
        }

        /// <summary>
        /// Flushing sends nothing: the answer is written back only after EndOfRequest, so, unlike
        /// under IIS, a page that flushes early or streams reaches the client only once it is
        /// whole.
        /// </summary>
        public override void FlushResponse(bool finalFlush)
        {
        }

        public override void EndOfRequest()
        {
            Response.Body = body.ToArray();
            Done.Set();
        }

        // System.Web ends a request it could not hand to the application here instead.
        public override void CloseConnection() => EndOfRequest();
    }
}
