/*
 * Tests the HTTP client classes against real servers on the loopback address. Each test starts a
 * LocalHttpServer, or the untrusted HTTPS server, whose handler picks status and body from the
 * request's path, query or headers. It then calls HttpGetter or FileUploader and checks the parsed
 * result, the reported status, or the files left on disk. Each server is disposed when its using
 * block ends, and temporary files are deleted afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using CentralManagementHttpClient;
using Xunit;

namespace Tests.CentralManagementHttpClient
{
    public class CentralManagementHttpClientTests
    {
        private static readonly AuthData Auth = new AuthData(@"CORP\site", "secret");

        [Fact]
        public void GetAllReadsTheServersJsonListAndNothingOnAnErrorAnswer()
        {
            // Paths ending in /ok get 200 and all others 500, with the same JSON body either way,
            // so the second call shows that an error status yields an empty list even when the
            // body would parse.
            using (var server = new LocalHttpServer(c => LocalHttpServer.Write(c, c.Request.Url.AbsolutePath.EndsWith("/ok") ? 200 : 500,
                "[{\"Name\":\"site1\",\"ErrorDescription\":\"\",\"LastSyncTime\":\"2024-05-01T10:00:00\",\"Status\":2}]")))
            {
                var details = new HttpGetter().GetAll<CentralManagementRegistration_Details>(server.Url + "api/agents/ok", Auth).Single();

                Assert.Equal("site1", details.Name);
                Assert.Equal(2, details.Status);
                Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), details.LastSyncTime);
                Assert.Empty(new HttpGetter().GetAll<CentralManagementRegistration_Details>(server.Url + "api/agents/fail", Auth));
            }
        }

        [Fact]
        public void GetStringGivesContentAndInstallLanguageOrTheRefusal()
        {
            using (var server = new LocalHttpServer(c =>
            {
                // The 401 needs both a missing Authorization header and the ?deny query; the
                // assertions below expect GetString's request to that URL to take this path.
                if (c.Request.Headers["Authorization"] == null && c.Request.Url.Query == "?deny")
                {
                    LocalHttpServer.Write(c, 401, "");
                    return;
                }
                // This header is the source that ok.InstallLanguageID is expected to report.
                c.Response.AddHeader("Install-Language-ID", "1033");
                LocalHttpServer.Write(c, 200, "\"acknowledged\"");
            }))
            {
                ResultOfGetString ok = new HttpGetter().GetStringIgnoringCertificate(server.Url + "api/centralmanagement/GetAcknowledge", Auth);
                ResultOfGetString denied = new HttpGetter().GetString(server.Url + "api/centralmanagement/GetAcknowledge?deny", Auth);

                Assert.True(ok.Successful);
                Assert.Equal("acknowledged", ok.Content);
                Assert.Equal("1033", ok.InstallLanguageID);
                Assert.False(denied.Successful);
                Assert.Equal(HttpStatusCode.Unauthorized, denied.StatusCode);
                // A refused call gives no Content, while StatusCode carries the 401.
                Assert.Null(denied.Content);
                // A path that is sent escaped keeps the server's address as the base.
                Assert.True(new HttpGetter().GetString(server.Url + "api/files/root cert.cer", Auth).Successful);
            }
        }

        [Fact]
        public void NoServerMakesGetStringThrowButTryGetStringAnswerUnsuccessful()
        {
            // FreePort returns a port it has just released, so nothing listens there and the
            // connection fails.
            string url = "http://127.0.0.1:" + LocalHttpServer.FreePort() + "/api/centralmanagement/GetAcknowledge";

            // GetString lets the connection failure escape as an AggregateException, while
            // TryGetString reports it as an unsuccessful result.
            Assert.Throws<AggregateException>(() => new HttpGetter().GetString(url, Auth));
            Assert.False(new HttpGetter().TryGetString(url, Auth).Successful);
        }

        [Fact]
        public void DownloadFileSavesTheBodyOnlyOnSuccess()
        {
            string file = Path.GetTempFileName();
            // GetTempFileName creates the file, so it is removed here to show that a failed
            // download leaves nothing behind.
            File.Delete(file);
            using (var server = new LocalHttpServer(c => LocalHttpServer.Write(c, c.Request.Url.AbsolutePath.EndsWith("root.cer") ? 200 : 404, "CERT")))
            {
                // Any path not ending in root.cer gets a 404.
                new HttpGetter().DownloadFile(server.Url + "api/files/missing.cer", Auth, file, true);
                Assert.False(File.Exists(file));

                new HttpGetter().DownloadFile(server.Url + "api/files/root.cer", Auth, file, true);
                Assert.Equal("CERT", File.ReadAllText(file));
            }
            File.Delete(file);
        }

        // A console whose certificate is not trusted yet: the probe and the root download reach it
        // without switching certificate checks off for the rest of the process, and the leaf
        // download keeps its certificate but stops at the handshake, before any request (or
        // credential) is sent.
        [Fact]
        public void OnlyTheProbeAndRootDownloadPassAnUntrustedCertificateAndOnlyForThemselves()
        {
            string file = Path.GetTempFileName();
            // The leaf cache path comes from the branding string plus Cache\leaf.cer; deleting it
            // first proves that GetLeafCertificate writes it.
            string leaf = Path.Combine(global::Branding.BrandingFactory.Make().GetString(global::Branding.BrandingID.CacheLeafCer), "Cache", "leaf.cer");
            File.Delete(leaf);
            using (var server = new UntrustedHttpsServer())
            {
                Assert.True(new HttpGetter().GetStringIgnoringCertificate(server.Url, Auth).Successful);
                new HttpGetter().DownloadFile(server.Url, Auth, file, true);
                Assert.Equal("\"ok\"", File.ReadAllText(file));
                // Set if the process-wide validation callback was non-null while any request was
                // served.
                Assert.False(server.ChecksWereOffDuringARequest);

                // The handshake is refused, so the call throws, yet the server certificate's raw
                // bytes are cached as base64; a count of 2 means only the probe and the download
                // sent a request.
                Assert.Throws<AggregateException>(() => new HttpGetter().GetLeafCertificate(server.Url, Auth));
                Assert.Equal(Convert.ToBase64String(server.Certificate.RawData), File.ReadAllText(leaf));
                Assert.Equal(2, server.Requests);
            }
            File.Delete(file);
            File.Delete(leaf);
        }

        [Fact]
        public void UploadsOneAfterAnotherAllReachTheServer()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "payload");
            using (var server = new LocalHttpServer(c =>
            {
                new StreamReader(c.Request.InputStream).ReadToEnd();
                LocalHttpServer.Write(c, 200, "");
            }))
            {
                // Three uploads in a row, each with a fresh FileUploader; the handler reads each
                // whole body before answering.
                for (int i = 0; i < 3; i++)
                {
                    var uploader = new FileUploader();
                    // The uploader's ErrorMessage becomes the assertion message if an upload
                    // fails.
                    Assert.True(uploader.UploadFile(server.Url + "api/upload/files", file, Auth), uploader.ErrorMessage);
                }
            }
            File.Delete(file);
        }

        [Fact]
        public void UploadRefusedByTheServerReportsTheFailure()
        {
            string file = Path.GetTempFileName();
            // Every upload is answered with 417.
            using (var server = new LocalHttpServer(c => LocalHttpServer.Write(c, 417, "")))
            {
                var uploader = new FileUploader();

                Assert.False(uploader.UploadFile(server.Url + "api/upload/files", file, Auth));
                // The failure message starts with the kind of web failure in parentheses.
                Assert.StartsWith("File upload failed (ProtocolError)", uploader.ErrorMessage);
            }
            File.Delete(file);
        }
    }
}
