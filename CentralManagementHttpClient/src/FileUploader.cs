using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.IO;
using HubBetweenProducts.Properties;

namespace CentralManagementHttpClient
{
    public class FileUploader
    {
        public string ErrorMessage;

        /// <summary>
        /// Submit a file using an HTTP multipart form post.
        /// </summary>
        /// <example>https://msdn.microsoft.com/en-us/library/ee330825(v=cs.20).aspx</example>
        public bool UploadFile(string url, string filePath, AuthData authData)
        {
            // Cleared first so that a successful call keeps no message from an earlier one.
            ErrorMessage = String.Empty;
            bool returnValue = false;
            // The boundary is "-----" plus the current tick count in hex, so each call gets a new
            // one.
            string mimeBoundary = "-----" + DateTime.Now.Ticks.ToString("x");
            // Created outside the try, so a malformed URL throws to the caller instead of setting
            // ErrorMessage. File errors from GetPostStream are not WebExceptions and also reach
            // the caller.
            WebRequest request = WebRequest.Create(url);

            try
            {
                request.Method = "POST";

                // Explicit credentials are used only when a user name is set and service
                // credentials are not requested. Otherwise the process's default credentials
                // apply.
                if (!authData.UseServiceCredentials && !string.IsNullOrEmpty(authData.User))
                {
                    request.UseDefaultCredentials = false;
                    request.PreAuthenticate = true;
                    // No credential will use the current windows user credentials see:
                    // https://msdn.microsoft.com/en-us/library/windows/desktop/aa772768(v=vs.85).aspx
                    // Which is the user is named as: SYSTEM
                    request.Credentials = new NetworkCredential(authData.User, authData.Password, authData.Domain);
                }
                else
                {
                    request.Credentials = CredentialCache.DefaultCredentials;
                }

                // Besides choosing the proxy, this assigns request.Proxy and sends a separate test
                // request to the same URL. It may also retry that request with saved proxy
                // credentials.
                request.Proxy = ProxyService.GetProxy(request);
                request.ContentType = "multipart/form-data; boundary=" + mimeBoundary;

                // The whole body, file included, is built in memory, so memory use grows with the
                // file size.
                Stream formDataStream = GetPostStream(filePath, mimeBoundary);
                // Must be set before GetRequestStream and must equal the number of bytes copied
                // below.
                request.ContentLength = formDataStream.Length;

                request.Timeout = 30000; // 30 second timeout hard coded

                // GetRequestStream is an implicit open request.
                // The content length must be specified or the request will wait forever.
                // Enabling all SecurityProtocols allows the client to communicate wtih a SSL certificate
                // requiring a cipher strength of 128.
                SecurityProtocols.EnsureAllSet();
                using (Stream requestStream = request.GetRequestStream())
                {
                    // Write the form values into the request message.
                    formDataStream.Position = 0;

                    // Write the file out.
                    byte[] buffer = new byte[500024]; // Carefully tuned amount memory for each transfer
                    int bytesRead = 0;

                    while ((bytesRead = formDataStream.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        requestStream.Write(buffer, 0, bytesRead);
                    }

                    formDataStream.Close();
                    requestStream.Close();
                }

                // Get the file upload response.
                var response = (HttpWebResponse)request.GetResponse();
                // Only 200 counts as success. Another success code, such as 204, returns false
                // with its status description.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    returnValue = true;
                }
                else
                {
                    ErrorMessage = response.StatusDescription;
                }
                response.Close();
            }
            catch (WebException ex)
            {
                Log.Error(ex);
                if (ex.Response != null)
                {
                    // Closing the error response releases its connection.
                    ex.Response.Close();
                }
                // The format arguments are the exception status, its message and the local time,
                // in that order.
                ErrorMessage = String.Format(Resources.IDS_FileUploadFailed, ex.Status, ex.Message, DateTime.Now);
            }
            return returnValue;
        }

        /// <summary>
        /// Get form data in a memory based stream.
        /// </summary>
        /// <param name="filePath">Path of file to send in format data.</param>
        /// <param name="boundary">Boundary containing the form data fields.</param>
        /// <returns>
        /// Memory stream containing the form data.
        /// </returns>
        private static Stream GetPostStream(string filePath, string boundary)
        {
            // Returned positioned at its end. The caller reads Length for the content length and
            // resets Position before copying.
            Stream postDataStream = new MemoryStream();

            var strBoundary = "\r\n--" + boundary + "\r\n";
            // Write boundary.
            var boundaryBytes = Encoding.ASCII.GetBytes(strBoundary);
            // FileInfo does not require the file to exist; OpenRead below throws if it is missing.
            FileInfo fileInfo = new FileInfo(filePath);
            postDataStream.Write(boundaryBytes, 0, boundaryBytes.Length);

            // Write the file out.
            byte[] header1 = Encoding.UTF8.GetBytes(fileInfo.DirectoryName);
            // The first part is the directory path in UTF-8, with no part headers of its own.
            postDataStream.Write(header1, 0, header1.Length);

            postDataStream.Write(boundaryBytes, 0, boundaryBytes.Length);

            // The field name is "file" because our service defines it that way.
            // We mimic the var from the bits form.
            string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";
            // The filename sent is the full local path, and the content type is always zip,
            // whatever the file holds.
            var strFileHeader = String.Format(headerTemplate, "file", fileInfo.FullName, "application/x-zip-compressed");

            // Write file type header information.
            byte[] fileHeaderBytes = Encoding.UTF8.GetBytes(strFileHeader);
            postDataStream.Write(fileHeaderBytes, 0, fileHeaderBytes.Length);

            // Write the file content to the stream
            FileStream fileHandle = fileInfo.OpenRead();

            byte[] buffer = new byte[500024]; // Carefully tuned amount memory for each transfer
            int bytesRead = 0;

            while ((bytesRead = fileHandle.Read(buffer, 0, buffer.Length)) != 0)
            {
                postDataStream.Write(buffer, 0, bytesRead);
            }

            fileHandle.Close();

            // Write closing boundary.
            byte[] endBoundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            // The final boundary ends with "--", marking the end of the form.
            postDataStream.Write(endBoundaryBytes, 0, endBoundaryBytes.Length);

            return postDataStream;
        }

        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
