/*
 * Runs a single shared named-pipe server through which a local client reports that an agent has
 * switched from WAN to LAN. The first access to Instance builds the object, and its constructor
 * starts the StartServerAsync loop in the background. The loop serves one client at a time. It
 * reads a single UTF-16 JSON message and passes it to ProcessMessage, which finds the computer and
 * writes its IPv4 address and WAN-mode flag to the database. After a successful update it replies
 * with one byte. Dispose cancels the shared token source and waits for the loop to end.
 */
using System;
using System.IO.Pipes;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Logging;
using Newtonsoft.Json.Linq;
using Protocols.WANProtocols.DBUtils;
using Branding;

namespace Protocols.WANProtocols
{
    public class AgentChangeToLANHandler : IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Lazy's default mode runs the constructor once even with concurrent callers; if the
        /// constructor throws, that exception is cached and rethrown on every later access.
        /// </summary>
        private static readonly Lazy<AgentChangeToLANHandler> lazy = new Lazy<AgentChangeToLANHandler>(() => new AgentChangeToLANHandler());
        public static AgentChangeToLANHandler Instance => lazy.Value;

        private CancellationTokenSource _cts;
        private Task _serverTask;

        /// <summary>
        /// 24,576 bytes, which is 12,288 UTF-16 characters; a longer message leaves
        /// IsMessageComplete false after the single read.
        /// </summary>
        private const int BufferSize = 2 * 12 * 1024;

        private AgentChangeToLANHandler()
        {
            _cts = new CancellationTokenSource();
            Log.Debug("Starting Wan to Lan server thread");
            // The loop keeps running on the returned task; errors from it, even those raised
            // before its first await, are stored in _serverTask instead of being thrown here.
            _serverTask = StartServerAsync(_cts.Token);
            Log.Debug("Wan to Lan server thread started");

        }

        /// <summary>
        /// Reading Instance forces the Lazy to build the server; this returns 0 on success and -1
        /// if that construction threw.
        /// </summary>
        public static int StartWanToLanListener()
        {
            try
            {
                Log.Debug("Starting Wan to Lan listener");
                var start = Instance;

                Log.Debug("Wan to Lan listener started");
                return 0;
            }
            catch (Exception e)
            {
                Log.ErrorFormat("Error starting the Wan to Lan listener: {0}", e);
                return -1;
            }

        }

        private async Task StartServerAsync(CancellationToken cancellationToken)
        {
            IBranding branding = BrandingFactory.Make();
            string pipeName = string.Format("{0}_{1}.{2}_agentwantolan", branding.GetString(BrandingID.CompanyShortName),
                branding.GetString(BrandingID.Product_BaseName), branding.GetString(BrandingID.Product_Version));
            Log.DebugFormat("Listening on named pipe: {0}", pipeName);

            // Keep going so that once we are done with a single client, we are ready for the next
            while (!cancellationToken.IsCancellationRequested)
            {
                // A new instance is made for each client and disposed by the using block; the
                // limit of 1 allows one connection, and message mode keeps each client write as
                // one message.
                using (var server = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Message, PipeOptions.Asynchronous))
                {
                    try
                    {
                        // Wait for a connection; use cancellation token to stop waiting.
                        Task connectionTask = Task.Factory.FromAsync(server.BeginWaitForConnection, server.EndWaitForConnection, null);
                        // The connection wait takes no token, so it races an infinite delay bound
                        // to the token; on cancellation the next line throws, the catch below
                        // breaks the loop, and disposing the pipe ends the pending wait.
                        await Task.WhenAny(connectionTask, Task.Delay(Timeout.Infinite, cancellationToken));

                        cancellationToken.ThrowIfCancellationRequested();

                        // Awaiting the finished task rethrows any connection error into the
                        // general catch.
                        await connectionTask;

                        Log.DebugFormat("Client connected on named pipe: {0}", pipeName);

                        // Read the request from the client.
                        byte[] buffer = new byte[BufferSize];
                        int bytesRead = await server.ReadAsync(buffer, 0, buffer.Length, cancellationToken);

                        string message = System.Text.Encoding.Unicode.GetString(buffer, 0, bytesRead);
                        Log.DebugFormat("Received message on named pipe: {0} - {1}", bytesRead, message);

                        // An oversized message gets no reply: continue still runs finally, which
                        // disconnects, before the next iteration.
                        if (!server.IsMessageComplete)
                        {
                            Log.ErrorFormat("Message received bigger than max message size, ignoring.");
                            continue;
                        }

                        // If ProcessMessage throws, the general catch logs it and the client
                        // receives no byte, so the 0 byte means success.
                        ProcessMessage(message);

                        await server.WriteAsync(new byte[] { 0 }, 0, 1, cancellationToken);
                        await server.FlushAsync(cancellationToken);

                    }
                    catch (OperationCanceledException)
                    {
                        Log.Debug("Server operation cancelled.");
                        break; // Exit the loop if the operation was cancelled
                    }
                    catch (Exception ex)
                    {
                        Log.ErrorFormat("Error while processing client message: {0}", ex.Message);
                        // Continue the loop to wait for a new connection
                    }
                    finally
                    {
                        if (server.IsConnected)
                        {
                            server.Disconnect();
                        }
                    }
                }
            }
        }

        private void ProcessMessage(string message)
        {
            JObject msg = JObject.Parse(message);
            string agentIotName = (string)msg["agentIoTName"];
            string ip = (string)msg["ip"];

            Log.DebugFormat("Processing message - agentIotName: {0}, ip: {1}", agentIotName, ip);

            long computerId = AgentUtils.GetComputerIdByAgentIoTName(agentIotName);
            if (computerId == -1) throw new Exception("Could not get ComputerID for agentIoTName");

            IPAddress ipAddress;
            bool parsed = IPAddress.TryParse(ip, out ipAddress);

            if (!parsed || ipAddress.AddressFamily != AddressFamily.InterNetwork) throw new Exception("Invalid ip address received");

            if (!AgentUtils.UpdateComputerIPAddress(computerId, ip)) throw new Exception("Could not update agent's IP in the DB");
            if (!AgentUtils.UpdateAgentFunctioningInWANMode(computerId, false)) throw new Exception("Could not update agent functioning mode in the DB");
        }

        /// <summary>
        /// Cancel comes first so the loop can leave its wait; otherwise Wait could block
        /// indefinitely. Faults surfaced by Wait are logged, not rethrown.
        /// </summary>
        public void Dispose()
        {
            _cts.Cancel();
            try
            {
                _serverTask.Wait();
            }
            catch (AggregateException ex)
            {
                foreach (var innerException in ex.InnerExceptions)
                {
                    Log.ErrorFormat("Error during server shutdown: {0}", innerException.Message);
                }
            }
            _cts.Dispose();
        }
    }
}
