using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Logging;

namespace Protocols.WANProtocols
{
    /// <summary>
    /// Streams a download to a file, delaying after each chunk to cap throughput. Dispose does
    /// nothing, and each download uses its own HttpClient.
    /// </summary>
    public class RateLimitedFileDownloader : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly int maxBytesPerSecond;
        private readonly SemaphoreSlim semaphore;
        private readonly int MBtoB = 1048576;

        public RateLimitedFileDownloader(int maxMBytesPerSecond)
        {
            // For example, 5 gives 5,242,880 bytes per second. Any positive setting is at least 1
            // MiB per second, so the per-millisecond rate below is never zero.
            maxBytesPerSecond = maxMBytesPerSecond * MBtoB;
            semaphore = new SemaphoreSlim(1);
        }

        public async Task DownloadFileAsync(string address, string fileName)
        {
            using (var httpClient = new HttpClient())
            {
                var response = await httpClient.GetAsync(address, HttpCompletionOption.ResponseHeadersRead);
                response.EnsureSuccessStatusCode();

                using (var contentStream = await response.Content.ReadAsStreamAsync())
                using (var fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    var buffer = new byte[MBtoB];
                    int bytesRead;
                    while ((bytesRead = await contentStream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await ThrottleBandwidth(bytesRead);
                        await fileStream.WriteAsync(buffer, 0, bytesRead);
                    }
                }
            }
        }

        private async Task ThrottleBandwidth(int bytesRead)
        {
            // Zero or a negative limit disables throttling.
            if (maxBytesPerSecond <= 0)
                return;

            // Integer division. At 5 MB/s the rate is 5242 bytes/ms, so a full 1 MiB chunk waits
            // about 200 ms.
            var bytesPerMillisecond = maxBytesPerSecond / 1000;
            var delay = (double)bytesRead / bytesPerMillisecond;

            // Delays are serialised across concurrent downloads on the same instance, so they
            // share one budget.
            await semaphore.WaitAsync();
            try
            {
                await Task.Delay((int)delay);
            }
            finally
            {
                semaphore.Release();
            }
        }

        public void DownloadFile(string address, string fileName)
        {
            // Blocks the caller. Failures arrive wrapped in an AggregateException.
            DownloadFileAsync(address, fileName).Wait();
        }

        public void Dispose()
        {

        }
    }
}
