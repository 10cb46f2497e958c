/*
 * Listens on a single-instance named pipe for fixed-size scan status records and fans each one out
 * to the computers tree and to other modules. A BackgroundWorker runs ThreadExecuter, which
 * accepts one client at a time, reads one ScanStatusBuffer and hands it to
 * bkgWorker_ProgressChanged through ReportProgress. The worker then spins on the shared read flag
 * until the handler sets it, echoes the buffer back to the client as an acknowledgement, and
 * disconnects. Start begins the loop, StopRequest cancels the worker, and Running drops to false
 * when the loop exits.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel;
using LsapiDotnet;
using NorveRio;
using CalvaTro;
using ManagedCoreOP;


namespace LanguardFramework.Communication
{
    class ScanStatusPipe : IPipeListener
    {
        /// <summary>
        /// Runs the pipe loop off the calling thread; its ProgressChanged event carries each
        /// decoded record to the handler and is raised through the synchronization context captured
        /// by RunWorkerAsync.
        /// </summary>
        BackgroundWorker bkgWorker = new BackgroundWorker();
        private Boolean _stopRequest = false;
        public Boolean StopRequest
        {
            get
            {
                return _stopRequest;
            }
            set
            {
                LANDETROLog.LogInfo("StopRequest was {0}!", (value ? "set" : "reset"));
                _stopRequest = value;
                // Each assignment, true or false, requests cancellation, which the pipe loop
                // observes only at the top of its loop or while waiting for the read flag.
                bkgWorker.CancelAsync();

                //Wait for bkgworker to cancel
                int retryCount = 0;
                // Polls every 10 ms and gives up after 20 polls, so the setter blocks for at most
                // roughly 200 ms.
                while (bkgWorker.CancellationPending)
                {
                    Thread.Sleep(10);
                    retryCount++;
                    if (retryCount == 20)
                        break;
                }
            }
        }

        /// <summary>
        /// Handshake flag shared by the worker and the ProgressChanged handler: the worker clears
        /// it before ReportProgress and waits until the handler sets it again, so records are
        /// handed over one at a time.
        /// </summary>
        Boolean read = true;

        /// <summary>
        /// True from construction, even before Start is called, and set to false when the worker
        /// completes or ThreadExecuter returns.
        /// </summary>
        Boolean running;
        public Boolean Running
        {
            get
            {
                return running;
            }
            set
            {
                running = value;
            }
        }

        IFramework framework;
        public IFramework Framework
        {
            get
            {
                return framework;
            }
            set
            {
                framework = value;
            }
        }

        /// <summary>
        /// Wires the worker's handlers; the worker must allow progress reports and cancellation, or
        /// ReportProgress and CancelAsync would throw InvalidOperationException.
        /// </summary>
        public ScanStatusPipe(IFramework _framework)
        {
            Running = true;
            Framework = _framework;

            bkgWorker.WorkerReportsProgress = true;
            bkgWorker.WorkerSupportsCancellation = true;
            bkgWorker.DoWork += new DoWorkEventHandler(bkgWorker_DoWork);
            bkgWorker.ProgressChanged += new ProgressChangedEventHandler(bkgWorker_ProgressChanged);
            bkgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bkgWorker_RunWorkerCompleted);
        }

        public void Start()
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a
            // second Start before the loop ends fails.
            bkgWorker.RunWorkerAsync();
        }

        void bkgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ThreadExecuter();
        }

        private void bkgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after DoWork returns, clearing Running on the worker's completion path as well.
            Running = false;
        }

        /// <summary>
        /// Handles one record on whichever thread ProgressChanged is raised on; any UserState that
        /// is not a ScanStatusBuffer is ignored.
        /// </summary>
        void bkgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.UserState is ScanStatusBuffer)
            {
                ScanStatusBuffer buf = (ScanStatusBuffer)e.UserState;
                ScanStatusType type = buf.nMessage;
                int compid = buf.nComputerID;

                LANDETROLog.LogInfo("Received message {0} for computerID {1}", buf.nMessage, buf.nComputerID);

                // Releasing the worker first lets it echo the acknowledgement and accept the next
                // client while this handler is still forwarding.
                read = true;

                if (type == ScanStatusType.ComputerNotOnline)
                {
                    // The UTF-16 bytes of wstrServerInstallID are decoded and cut at the first NUL
                    // so trailing buffer content is dropped; the result goes to the tree as ip,
                    // and no module forwarding happens for this type.
                    String ip = FixStringFromEncoder(Encoding.Unicode.GetString(buf.wstrServerInstallID));
                    LANDETROLog.LogInfo("Calling tree with a {0} message for {1}", type, ip);

                    Framework.ComputersTree.ProcessComputerNotOnline(ip);
                }
                else
                {
                    //Informar o COMPUTERS TREE DO EVENTO PARA QUE ELE TOME AS DEVIDAS ACOES
                    Framework.ComputersTree.ProcessScanStatusMessage(type, compid);


                    //Se for status de final de scan nao aciona essas rotinas aki
                    if (type == ScanStatusType.AgentScanEnded)
                        return;

                    // The forwarding relies on ScanStatusType ordering: every status from
                    // ScanStarted upward reaches the other modules and Manage Agents.
                    if (type >= ScanStatusType.ScanStarted)
                    {

                        // Only statuses that reach this point are forwarded; AgentScanEnded has
                        // already returned after updating the tree.
                        LANDETROLog.LogInfo("Forwarding the message to other modules...");

                        //Enviar mensagem para o Manage Agents
                        if (type >= ScanStatusType.ScanStarted)
                        {
                            // Every request is fire-and-forget, neither waiting for the target to
                            // finish nor expecting a response, and carries the status type and
                            // computer id as parameters.
                            Framework.SendRequest("Framework",                          // szSender: string
                                                  ManagedCoreOP.Utils.Mod_Config_ManageAgents.Path,   // szModId: string
                                                  "RefreshLiveStatus",                  // szAction: string
                                                  false,                                // waitProcessToFinish: bool
                                                  false,                                // responseRequired: bool
                                                  type, compid                          // _params: object[  ]
                                                  );
                        }

                        // NewComputerAdded reaches only Manage Agents and the license module;
                        // every other forwarded status also refreshes apps inventory, auto
                        // uninstall validation and remediation jobs.
                        if (type != ScanStatusType.NewComputerAdded)
                        {

                            //Enviar mensagem para modulo de Apps Inventory
                            Framework.SendRequest("Framework",                          // szSender: string
                                                  "idAppsInventory",                    // szModId: string
                                                  "Refresh",                            // szAction: string
                                                  false,                                // waitProcessToFinish: bool
                                                  false,                                // responseRequired: bool
                                                  type, compid                          // _params: object[  ]
                                                  );

                            //Enviar a mensagem para o modulo Auto Uninstall Validation Screen
                            Framework.SendRequest("Framework",                          // szSender: string
                                                  "idAutoUninstallValidation",          // szModId: string
                                                  "Refresh",                            // szAction: string
                                                  false,                                // waitProcessToFinish: bool
                                                  false,                                // responseRequired: bool
                                                  type, compid                          // _params: object[  ]
                                                  );

                            //Enviar mensagem para paigne de jobs
                            Framework.SendRequest("Framework",                          // szSender: string
                                                  ManagedCoreOP.Utils.Mod_Action_Activity_Remediations.Path,                            // szModId: string
                                                  "RefreshRemediationJobs",             // szAction: string
                                                  false,                                // waitProcessToFinish: bool
                                                  false,                                // responseRequired: bool
                                                  type, compid                          // _params: object[  ]
                                                  );
                        }


                        //Enviar mensagem server Live Operation
                        if (type == ScanStatusType.AgentStatusChanged)
                        {
                            //Enviar mensagem para o ouutro modulo
                            Framework.SendRequest("Framework",                          // szSender: string
                                                  ManagedCoreOP.Utils.Mod_Action_Activity_Scans.Path, // szModId: string
                                                  "RefreshLiveStatus",                  // szAction: string
                                                  false,                                // waitProcessToFinish: bool
                                                  false,                                // responseRequired: bool
                                                  type, compid                          // _params: object[  ]
                                                  );
                        }

                        // Instead of the type and computer id, the license module receives a
                        // serialized moduleType request from Save(), flagged to run in the
                        // background with the string "1".
                        Utils.ModulesCommunication.moduleType comm = new Utils.ModulesCommunication.moduleType();
                        comm.call = new Utils.ModulesCommunication.callType();
                        comm.call.caller = "Framework";
                        comm.call.module = "DORVALIXLicense";
                        comm.call.method = "Refresh";
                        comm.call.run_in_background = "1";

                        Framework.SendRequest(comm.call.caller,       // szSender: string
                                              comm.call.module,       // szModId: string
                                              comm.call.method,       // szAction: string
                                              false,                  // waitProcessToFinish: bool
                                              false,                  // responseRequired: bool
                                              comm.Save()             // _params: object[  ]
                                              );

                        LANDETROLog.LogInfo("Message forwarded.");
                    }
                }
            }
        }

        private String FixStringFromEncoder(String stringToBeFixed)
        {
            String str = stringToBeFixed;

            try
            {
                int endIndex = stringToBeFixed.IndexOf('\0');
                str = stringToBeFixed.Substring(0, endIndex);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return str;
        }

        /// <summary>
        /// Runs on the worker thread for the life of the listener; exceptions are logged and
        /// swallowed so that DoWork completes without an error.
        /// </summary>
        private void ThreadExecuter()
        {
            try
            {
                LANDETROLog.LogInfo(">> Starting Scheduled Scan Pipe Thread");

                // The pipe name is built from three branding strings, so it matches only clients
                // that compose it the same way.
                String pipeName = "\\\\.\\pipe\\" + BrandingLsapi.LoadBrandingString((uint)BrandingStrIndex.PRODUCT_NAME_SHORT) + "_"
                                  + BrandingLsapi.LoadBrandingString((uint)BrandingStrIndex.FILE_EXTENSION_NON_LAUNCH) + "." + BrandingLsapi.LoadBrandingString((uint)BrandingStrIndex.EXTENSION_LAUNCH)
                                  + "_monitor_dashboardscanstatus";

                LANDETROLog.LogInfo("Creating {0} named pipe...", pipeName);

                // Requests inbound and outbound access, message type and read mode, one instance,
                // 1-byte buffer size hints and a 500 ms default timeout; with a single instance,
                // only one client is served at a time.
                IntPtr pipeHandle = PipeAPI.CreateNamedPipe(pipeName,
                                                            Const.PIPE_ACCESS_INBOUND | Const.PIPE_ACCESS_OUTBOUND,
                                                            Const.PIPE_TYPE_MESSAGE | Const.PIPE_READMODE_MESSAGE,
                                                            1,
                                                            1,
                                                            1,
                                                            500,
                                                            IntPtr.Zero);
                // On failure the thread logs the Win32 error and returns, and Running is still
                // cleared at the end of the method.
                if (pipeHandle == new IntPtr(PipeAPI.INVALID_HANDLE_VALUE))
                {
                    LANDETROLog.LogError("Failed to create named pipe: {0}. Last Error: {1}",
                                    pipeName,
                                    Marshal.GetLastWin32Error());
                    return;
                }

                LANDETROLog.LogInfo("Pipe created");


                Boolean connected;
                uint toRead, bytesRead;
                Byte[] buffer;

                // Each pass serves one client: connect, read one record, hand it over,
                // acknowledge, then disconnect so the single instance can accept the next client.
                while (!bkgWorker.CancellationPending)
                {
                    // With no overlapped structure, this call blocks until a client connects, so
                    // cancellation is noticed only after a connection or a failure.
                    connected = PipeAPI.ConnectNamedPipe(pipeHandle, IntPtr.Zero);

                    if (!connected)
                    {
                        // Example: a client that opens the pipe before this call makes it return
                        // false with error 535, which still counts as connected; any other error
                        // skips straight to DisconnectNamedPipe.
                        if ((ulong)Marshal.GetLastWin32Error() == PipeAPI.ERROR_PIPE_CONNECTED)
                        {
                            connected = true;
                        }
                        else
                        {
                            connected = false;
                        }
                    }

                    if (connected)
                    {
                        LANDETROLog.LogInfo("Connected");

                        // The read is sized to the marshaled ScanStatusBuffer, so one message is
                        // expected to be exactly one record.
                        toRead = (uint)Marshal.SizeOf(typeof(ScanStatusBuffer));
                        LANDETROLog.LogInfo("Size of struct: {0}", toRead);
                        buffer = new Byte[toRead];
                        bytesRead = 0;

                        if (PipeAPI.ReadFile(pipeHandle, buffer, toRead, ref bytesRead, IntPtr.Zero))
                        {
                            LANDETROLog.LogInfo("Read file. Number of read bytes from file: {0}", bytesRead);

                            // The byte array is pinned so its address stays fixed while
                            // PtrToStructure copies it into a ScanStatusBuffer; the pin is
                            // released after the echo write.
                            GCHandle pinnedStruct = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                            ScanStatusBuffer converted = (ScanStatusBuffer)Marshal.PtrToStructure(pinnedStruct.AddrOfPinnedObject(), typeof(ScanStatusBuffer));

                            LANDETROLog.LogInfo("Received through pipe. Msg Type: {0}. ComputerID: {1}", converted.nMessage, converted.nComputerID);

                            read = false;
                            bkgWorker.ReportProgress(0, converted);

                            LANDETROLog.LogInfo("Waiting for last status to be read");
                            // Polls every 10 ms until the handler sets read, and stops waiting
                            // early when cancellation is pending.
                            while (!read)
                            {
                                Thread.Sleep(10);

                                if (bkgWorker.CancellationPending)
                                {
                                    break;
                                }
                            }
                            // After this log, the same bytes are written back to the client as an
                            // acknowledgement: toRead bytes regardless of how many were read, with
                            // bytesRead reused for the written count.
                            LANDETROLog.LogInfo("Status was read.");


                            //Simular a leitura do arquivo (Manter o comportamento)
                            PipeAPI.WriteFile(pipeHandle, buffer, toRead, ref bytesRead, IntPtr.Zero);

                            pinnedStruct.Free();
                        }
                        else
                        {
                            LANDETROLog.LogError("Failed to read from pipe. Last Error: {0}",
                                            Marshal.GetLastWin32Error());
                        }

                    }


                    // Disconnecting after every pass, connected or not, frees the single instance
                    // for the next ConnectNamedPipe.
                    PipeAPI.DisconnectNamedPipe(pipeHandle);
                }
                // Reached when cancellation is pending at the top of the loop; an exception skips
                // this and goes to the catch.
                PipeAPI.CloseHandle(pipeHandle);
                LANDETROLog.LogInfo("Pipe listen loop ended!");
            }
            catch (Exception exception)
            {
                // Any exception ends the thread after logging, and Running is still cleared after
                // this block.
                LANDETROLog.LogError("Exception caught: {0}", exception.Message);
            }

            //Coloco aki como forma de segurança
            Running = false;
        }
    }
}
