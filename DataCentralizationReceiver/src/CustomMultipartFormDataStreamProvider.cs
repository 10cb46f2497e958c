using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace DataCentralizationReceiver
{
    /// <summary>
    /// Saves each uploaded file part under the file name the sender gave it (without the sender's
    /// folder), so the importer can read the payload type and computer from the name.
    /// </summary>
    public class CustomMultipartFormDataStreamProvider : MultipartFormDataStreamProvider
    {
        public CustomMultipartFormDataStreamProvider(string rootPath) : base(rootPath)
        {
        }

        public override string GetLocalFileName(HttpContentHeaders headers)
        {
            string fileName = headers.ContentDisposition?.FileName?.Trim('"');
            return string.IsNullOrEmpty(fileName) ? base.GetLocalFileName(headers) : Path.GetFileName(fileName.Replace('\\', '/'));
        }
    }
}
