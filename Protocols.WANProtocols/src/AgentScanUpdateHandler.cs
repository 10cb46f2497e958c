/*
 * Takes an agent's JSON job progress update and hands it to a COM monitor object for storage.
 * Consume drops blank payloads, the two filtered info IDs, unparsable session ids and sessions
 * whose WAN agent scan status is not 0. For anything left, it updates that status and calls
 * StoreUIData. StoreUIData runs StoreUIDataAsync on its own STA thread and waits up to 20 seconds.
 * StoreUIDataAsync packs the JSON into the binary UIData record and writes it through an in-memory
 * IStream to the monitor's SaveData.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Logging;
using System.Reflection;
using Protocols.WANProtocols.DBUtils;
using Newtonsoft.Json.Linq;
using Protocols.WANProtocols.DelphiInterop;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Protocols.WANProtocols
{
    public class AgentScanUpdateHandler : IConsumer
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static readonly Lazy<AgentScanUpdateHandler> lazy = new Lazy<AgentScanUpdateHandler>(() => new AgentScanUpdateHandler());

        /// <summary>
        /// With hGlobal zero, a new memory block backs the stream. Because fDeleteOnRelease is
        /// true, that block is freed when the stream's last reference is released.
        /// </summary>
        [DllImport("ole32.dll", CharSet = CharSet.Auto)]
        public static extern int CreateStreamOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out System.Runtime.InteropServices.ComTypes.IStream ppstm);

        [DllImport("ole32.dll")]
        private static extern int CoInitialize(IntPtr pvReserved);

        [DllImport("ole32.dll")]
        private static extern void CoUninitialize();

        public static AgentScanUpdateHandler Instance { get { return lazy.Value; } }

        // Predefined list of signals that we want to filter out
        private const int ID_INFO_SESSION_ENDED = 122;
        private const int ID_INFO_DIFFERENCES_REPORT = 121;
        /// <summary>
        /// These IDs are checked against nIDInfo before the session id is parsed, so such updates
        /// never touch the scan status or the database.
        /// </summary>
        private static readonly HashSet<int> FilteredSignals = new HashSet<int>
        {
            ID_INFO_SESSION_ENDED,
            ID_INFO_DIFFERENCES_REPORT,
        };

        public void Consume(IoTMessage iotMessage)
        {
            Log.InfoFormat("Receiving agent job progress update. Sender: {0} - Headers {1} - Payload {2}",
                iotMessage.IoTName, String.Join(",", iotMessage.HeaderData), iotMessage.Payload);

            if (string.IsNullOrWhiteSpace(iotMessage.Payload))
            {
                Log.ErrorFormat("Incorrect payload {0}", iotMessage.Payload);
                return;
            }

            // Parse fields and store them
            var uiData = JObject.Parse(iotMessage.Payload);

            int messageID = (int)uiData["nIDInfo"];

            // Check if this signal is in the filtered list
            if (FilteredSignals.Contains(messageID))
            {
                // Ignore filtered signals - no need to update the database
                Log.InfoFormat("Filtered signal with ID: {0}", messageID);
                return; // Skip further processing
            }

            // The session id is read through its string form, so both a JSON number and a numeric
            // string are accepted. A missing field yields null, which fails TryParse.
            if (!int.TryParse(uiData["nScanSession"]?.ToString(), out int scanSessionId))
            {
                Log.ErrorFormat("Could not parse scan session ID {0}", iotMessage.Payload);
                return;
            }

            // Status 0 is the only value that lets the update through. The status is updated
            // before the data is stored, and a later storage failure does not undo it.
            int status = ScanOrderUtils.GetWanAgentScanStatus(scanSessionId, iotMessage.IoTName);
            if (status != 0)
            {
                // Only in-progress management scans can be updated.
                Log.ErrorFormat("Scan message not processed. Invalid scan status {0} for session {1} and agent {2}", status, scanSessionId, iotMessage.IoTName);
                return;
            }

            ScanOrderUtils.UpdatWanAgentScanStatus(scanSessionId);

            StoreUIData(scanSessionId, uiData);
        }

        private void StoreUIData(int scanSessionId, JObject uiData)
        {
            // The token fires after 20 seconds. Task.WaitAny with a token then throws
            // OperationCanceledException, which the catch below logs, so a slow save is abandoned
            // instead of blocking Consume.
            using (var cts = new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(20)))
            {
                // The worker thread reports its outcome here: true on success, or the exception
                // that StoreUIDataAsync threw.
                var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();

                // Create the STA thread
                var thread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        StoreUIDataAsync(scanSessionId, uiData);
                        tcs.SetResult(true);
                    }
                    catch (Exception ex)
                    {
                        tcs.SetException(ex);
                    }
                });
                // StoreUIDataAsync throws unless it runs in a single-threaded apartment, and the
                // apartment state has to be set before Start.
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();

                try
                {
                    // Wait with timeout
                    if (System.Threading.Tasks.Task.WaitAny(new[] { tcs.Task }, cts.Token) == -1)
                    {
                        Log.Error("StoreUIData operation timed out after 20 seconds");
                        return;
                    }

                    // A fault is rethrown as its inner exception so the generic catch logs the
                    // real error. Every exception ends in a log entry, so none reaches Consume.
                    if (tcs.Task.IsFaulted)
                    {
                        throw tcs.Task.Exception?.InnerException ?? new Exception("Unknown error in StoreUIDataAsync");
                    }
                }
                catch (OperationCanceledException)
                {
                    Log.Error("StoreUIData operation was cancelled");
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Error in StoreUIData: {0}", ex.ToString());
                }
                finally
                {
                    // A worker still inside the COM work after the wait has ended is aborted
                    // rather than left running on its own.
                    if (thread.IsAlive)
                    {
                        try
                        {
                            thread.Abort();
                        }
                        catch (System.Threading.ThreadAbortException)
                        {
                            System.Threading.Thread.ResetAbort();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs synchronously on the calling thread and rejects any thread that is not STA. It
        /// initializes COM around the whole operation, and logs and rethrows every error so the
        /// worker can pass it through the TaskCompletionSource.
        /// </summary>
        private void StoreUIDataAsync(int scanSessionId, JObject uiData)
        {
            if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
            {
                throw new InvalidOperationException("COM operations must run in an STA thread");
            }

            ILNSSMonitor monitor = null;
            System.Runtime.InteropServices.ComTypes.IStream commStream = null;

            try
            {
                // Initialize COM
                int hr = CoInitialize(IntPtr.Zero);
                // Negative HRESULTs are failures. S_FALSE (1), returned when COM is already
                // initialized on the thread, passes this check.
                if (hr < 0)
                {
                    throw new COMException("Failed to initialize COM", hr);
                }

                // The inner try is entered only after CoInitialize succeeded, so its finally pairs
                // CoUninitialize with a successful initialization.
                try
                {
                    // Serialize the UI data
                    var uiDataObj = JsonConvert.DeserializeObject<UIData>(uiData.ToString());
                    // uiDataObj is the JObject bound to UIData through its JSON text. Serialize
                    // packs it into the fixed 1576-byte record.
                    var binaryData = UIDataSerializer.Serialize(uiDataObj);

                    // Create monitor instance
                    monitor = (ILNSSMonitor)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("60A43CF5-B567-4305-A1A1-6076FB877858")));

                    if (monitor == null)
                    {
                        throw new Exception("Failed to create DORVALIXMonitor instance");
                    }

                    // Create COM stream
                    hr = CreateStreamOnHGlobal(IntPtr.Zero, true, out commStream);
                    if (hr != 0 || commStream == null)
                    {
                        throw new COMException("Failed to create stream", hr);
                    }

                    // Write data to stream
                    commStream.SetSize(0);
                    // Setting the size to zero and seeking to offset 0 make the written bytes the
                    // stream's entire content.
                    commStream.Seek(0, 0, IntPtr.Zero);
                    commStream.Write(binaryData, binaryData.Length, IntPtr.Zero);

                    // Call SaveData with explicit types
                    monitor.SaveData(
                        DORVALIXCommConstants.COMM_PLUGIN_DB_PROCESSOR_ID,
                        scanSessionId,
                        commStream,
                        10000);
                }
                finally
                {
                    // Clean up COM objects explicitly
                    if (commStream != null)
                    {
                        // Each release is wrapped so that a failure is only logged and the rest of
                        // the cleanup still runs. Both objects are freed before CoUninitialize
                        // ends COM on this thread.
                        try
                        {
                            Marshal.ReleaseComObject(commStream);
                            commStream = null;
                        }
                        catch (Exception ex)
                        {
                            Log.ErrorFormat("Error releasing commStream: {0}", ex.Message);
                        }
                    }

                    if (monitor != null)
                    {
                        try
                        {
                            Marshal.ReleaseComObject(monitor);
                            monitor = null;
                        }
                        catch (Exception ex)
                        {
                            Log.ErrorFormat("Error releasing monitor: {0}", ex.Message);
                        }
                    }

                    // Uninitialize COM
                    CoUninitialize();
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Error in StoreUIDataAsync: {0}", ex.ToString());
                throw;
            }
        }

        public void Consume(string[] headerParts, string payload)
        {
        }
    }
}
