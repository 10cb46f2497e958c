/*
 * Receives a multipart HTTP upload and hands it to a custom stream provider rooted at the
 * product's private central folder. It answers OK once the body is read, or logs the exception and
 * answers ExpectationFailed.
 */
using Branding;
using Logging;
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Configuration;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.Remoting.Channels;
using System.Threading.Tasks;

namespace DataCentralizationReceiver
{
    public class DataCentralizationReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static async Task<HttpResponseMessage> ProcesData(HttpRequestMessage requestData, string userName)
        {
            HttpResponseMessage response;

            try
            {
                NonConfigurableProductDirectory nonconfigurable = new NonConfigurableProductDirectory();

                string dataCentralizationPrivateReceiverFolder = nonconfigurable.Get(NonConfigurableProductDirectoryID.CENTRAL_PRIVATE);
                // The folder lookup result becomes the provider's root path.
                CustomMultipartFormDataStreamProvider provider = new CustomMultipartFormDataStreamProvider(dataCentralizationPrivateReceiverFolder);
                // Awaiting the full read inside the try means any failure while reading or storing
                // parts reaches the catch below.
                await requestData.Content.ReadAsMultipartAsync(provider);

                response = requestData.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                Log.Error(ex);

                // Any exception becomes a 417 status instead of propagating, so callers learn only
                // that the upload failed.
                response = requestData.CreateResponse(HttpStatusCode.ExpectationFailed);
            }

            return response;
        }
    }
}
