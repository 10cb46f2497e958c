/*
 * Wraps a Windows named pipe that carries fixed-size status records. CreatePipe builds the pipe
 * name from branding strings and a session suffix. It first tries to open an existing pipe and
 * otherwise creates a single-instance duplex message pipe. The resulting handle is kept in
 * _handlePipe and is used by every other method, so CreatePipe must run before ConnectPipe,
 * ReadFromPipe, DisconnectPipe or ClosePipeHandle. ReadFromPipe reads one
 * CummunicationPipeStructure's worth of bytes and marshals them into that struct.
 */
namespace AgentDiagnosticUI
{
    using System;
    using System.Reflection;
    using System.IO;
    using UnmanagedLibraries;
    using System.Runtime.InteropServices;
    using Branding;
    using Logging;

    public class CommunicationManager
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Starts as IntPtr.Zero and is passed unchecked to the Win32 calls, so those calls only
        /// have a valid handle after CreatePipe has stored one.
        /// </summary>
        private IntPtr _handlePipe = IntPtr.Zero;

        public string PipeName { get; set; }

        public bool PipeConnected { get;  private set; }

        public CommunicationManager()
        {
            PipeConnected = false;
            PipeName = string.Empty;
        }

        public bool CreatePipe(string session)
        {
            bool result = false;
            IBranding branding = BrandingFactory.Make();
            // The session suffix keeps pipes apart per session: session "3" gives a name ending in
            // "_monitor_agentdiagnostics_3".
            PipeName = @"\\.\pipe\" + branding.GetString(BrandingID.BrandLogging) + "_" + branding.GetString(BrandingID.CompanyName) + "." + branding.GetString(BrandingID.CompanyProduct) + "_monitor_agentdiagnostics" + string.Format("_{0}", session);
            Log.InfoFormat("Creating {0} named pipe...", PipeName);
            
            // Check to see if pipe exists
            _handlePipe = Kernel32Library.CreateFile(PipeName,
                                                     FileAccess.ReadWrite,
                                                     System.IO.FileShare.None,
                                                     IntPtr.Zero,
                                                     System.IO.FileMode.Open,
                                                     0,
                                                     IntPtr.Zero);
            // -1 is INVALID_HANDLE_VALUE, meaning no existing pipe could be opened, so a new one
            // is created.
            if ((int)_handlePipe == -1)
            {
                // Allows one instance, uses 1-byte in and out buffer sizes and a 500 ms default
                // timeout; message type and read mode make each ReadFile return a whole message.
                _handlePipe = Kernel32Library_PipeFunctions.CreateNamedPipe(
                    PipeName,
                    Kernel32Library_PipeFunctions.PIPE_ACCESS_DUPLEX,
                    Kernel32Library_PipeFunctions.PIPE_TYPE_MESSAGE |
                    Kernel32Library_PipeFunctions.PIPE_READMODE_MESSAGE |
                    Kernel32Library_PipeFunctions.PIPE_WAIT, 1, 1, 1, 500, IntPtr.Zero);

                // Captured right after the call so that logging cannot overwrite the error code.
                int lastError = Marshal.GetLastWin32Error();
                if ((int)_handlePipe == -1)
                {
                    Log.ErrorFormat("Failed to create named pipe: {0}. Last Error: {1}", PipeName, lastError);
                    return result;
                }
                else
                {
                    result = true;
                    Log.InfoFormat("Pipe {0} created", PipeName);
                }
            }
            else
            {
                // The open succeeded, so the handle refers to an existing pipe and nothing new is
                // created.
                result = true;
            }
            
            
            return result;
        }
        
        public bool ConnectPipe()
        {
            var connected = Kernel32Library_PipeFunctions.ConnectNamedPipe(_handlePipe, IntPtr.Zero);
            int lastError = Marshal.GetLastWin32Error();
            
            if (connected)
            {
                PipeConnected = true;
            }
            else if (lastError == (int)Kernel32Library_PipeFunctions.ERROR_PIPE_CONNECTED)
            {
                // ERROR_PIPE_CONNECTED means a client connected before ConnectNamedPipe was
                // called; the pipe is still usable.
                PipeConnected = true;
            }
            else
            {
                PipeConnected = false;
            }

            return PipeConnected;
        }
        
        public bool DisconnectPipe()
        {
            var result = Kernel32Library_PipeFunctions.DisconnectNamedPipe(_handlePipe);

            if (result)
            {

                // Cleared only on success; a failed disconnect leaves PipeConnected unchanged.
                PipeConnected = false;
            }
            
            return result;
        }

        public void ClosePipeHandle()
        {
            // Neither _handlePipe nor PipeConnected is reset here.
            Kernel32Library_PipeFunctions.CloseHandle(_handlePipe);                
        }

        public bool ReadFromPipe(out CummunicationPipeStructure pipeResult)
        {
            bool result = false;
            
            pipeResult = new CummunicationPipeStructure();
            // The size is two ints plus the 1024-byte array, which gives 1032 bytes.
            uint pipeStructSize = (uint)Marshal.SizeOf(pipeResult);
            byte[] tmpBuffer = new byte[pipeStructSize];
            // Receives the number of bytes ReadFile reports, which is logged on failure.
            uint numError = 0;
            bool success = Kernel32Library_PipeFunctions.ReadFile(_handlePipe, tmpBuffer, pipeStructSize, ref numError, IntPtr.Zero);
            int lastError = Marshal.GetLastWin32Error();
            if (success)
            {
                // Pinning keeps the buffer's address fixed while PtrToStructure copies from it.
                GCHandle pinnedPacket = GCHandle.Alloc(tmpBuffer, GCHandleType.Pinned);
                try
                {
                    pipeResult = (CummunicationPipeStructure) Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(CummunicationPipeStructure));
                    result = true;
                }
                catch (Exception e)
                {
                    Log.Error("Exception caught while marshaling the received bytes to structure.", e);                    
                }

                // Runs whether or not marshaling threw, so the pin is always released.
                pinnedPacket.Free();
            }
            else
            {
                Log.ErrorFormat("Failed to read from pipe. GetLastError returned {0}. Read bytes {1}.", lastError, numError);
            }

            // On failure this logs the default struct, whose Status is 0.
            Log.InfoFormat("ReadFromPipe pipeResult.Status : {0}", pipeResult.Status);
            return result;
        }
    }
    
    public struct CummunicationPipeStructure
    {
        public int Action;
        public int Status;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] Message;

        /// <summary>
        /// Resets only Action and Status; Message is left as it is.
        /// </summary>
        public void Clean()
        {
            Status = 0;
            Action = 0;
        }
    }
    
}
