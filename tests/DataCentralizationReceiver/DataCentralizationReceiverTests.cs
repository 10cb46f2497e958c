/*
 * Tests the central receiver's upload handling. One test sends a real FileUploader upload to a
 * local HTTP listener whose handler passes the request to ProcesData. It expects the bytes to
 * land, under the same file name, in the central private folder. The other test gives ProcesData a
 * non-multipart body directly and expects ExpectationFailed.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Branding;
using CentralManagementHttpClient;
using Tests.CentralManagementHttpClient;
using Xunit;
using Receiver = DataCentralizationReceiver.DataCentralizationReceiver;

namespace Tests.DataCentralizationReceiver
{
    public class DataCentralizationReceiverTests
    {
        /// <summary>
        /// The central private folder, where received files are expected to appear.
        /// </summary>
        private static readonly string Inbox = new NonConfigurableProductDirectory().Get(NonConfigurableProductDirectoryID.CENTRAL_PRIVATE);

        /// <summary>Hands the listener's request to the receiver, as the web app's upload controller does.</summary>
        private static void Receive(HttpListenerContext context)
        {
            // Only POST requests are forwarded; for other methods no status is set here.
            if (context.Request.HttpMethod != "POST")
            {
                return;
            }
            // Content-Type is copied from the listener request so the multipart boundary reaches
            // the receiver.
            var request = new HttpRequestMessage(HttpMethod.Post, context.Request.Url) { Content = new StreamContent(context.Request.InputStream) };
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(context.Request.ContentType);
            // Blocking on .Result keeps the listener callback open until processing finishes, so
            // the uploader sees the receiver's status.
            context.Response.StatusCode = (int)Receiver.ProcesData(request, @"CORP\site").Result.StatusCode;
        }

        [Fact]
        public void FileUploadedBySiteIsSavedUnderItsNameInTheCentralFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.Combine(folder, "1_FULL_4c4c4544.7z");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(file, new byte[] { 55, 122, 0, 1, 2 });
            string received = Path.Combine(Inbox, "1_FULL_4c4c4544.7z");
            try
            {
                using (var server = new LocalHttpServer(Receive))
                {
                    var uploader = new FileUploader();
                    // ErrorMessage becomes the assertion message if the upload fails.
                    Assert.True(uploader.UploadFile(server.Url + "api/upload/files", file, new AuthData()), uploader.ErrorMessage);
                }
                // The server is disposed before this point, so the receiver has finished writing.
                Assert.Equal(new byte[] { 55, 122, 0, 1, 2 }, File.ReadAllBytes(received));
            }
            finally
            {
                // The received copy is removed even when an assertion fails.
                File.Delete(received);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public async Task BodyThatIsNotMultipartIsAnsweredExpectationFailed()
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/api/upload/files") { Content = new StringContent("not a form") };

            Assert.Equal(HttpStatusCode.ExpectationFailed, (await Receiver.ProcesData(request, @"CORP\site")).StatusCode);
        }
    }
}
