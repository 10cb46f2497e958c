using System;
using System.ServiceProcess;
using System.Runtime.InteropServices;

namespace OperationsUpdates {
    // named pipes communication buffer structure
    // The last update status read is kept in a structure of this type.
    // The field names are self-descriptive.
    public struct TUpdatesPipeBuffer {
        /// <summary>
        /// A single 4-byte int, so a buffer for one message needs exactly 4 bytes.
        /// </summary>
        public int nRefreshUpdates;
    }

	/// <summary>
	/// Imports marked SetLastError=true let callers read the Win32 error through
	/// Marshal.GetLastWin32Error right after a failed call.
	/// </summary>
	public static class PInvokes {
    	// types exported from kernel32.dll and defined in WinBase.h
    	
    	[DllImport("kernel32.dll", SetLastError=true)] // defined in WinBase.h as HANDLE
    	public static extern IntPtr CreateNamedPipe(
        	String lpName,              // LPCTSTR
        	UInt32 dwOpenMode,          // DWORD
        	UInt32 dwPipeMode,          // DWORD
		   	UInt32 nMaxInstances,       // DWORD
        	UInt32 nOutBufferSize,      // DWORD
        	UInt32 nInBufferSize,       // DWORD
        	UInt32 nDefaultTimeOut,     // DWORD
        	IntPtr lpSecurityAttributes // SECURITY_ATTRIBUTES
        );
    
    	/// <summary>
    	/// Returns false with ERROR_PIPE_CONNECTED when a client connected before this call, which
    	/// still counts as a connection.
    	/// </summary>
    	[DllImport("kernel32.dll", SetLastError=true)] // defined in WinBase.h as BOOL
    	public static extern bool ConnectNamedPipe(
        	IntPtr hHandle,             // HANDLE
        	IntPtr lpOverlapped         // LPOVERLAPPED
        );
    
    	[DllImport("kernel32.dll", SetLastError=true)] // defined in WinBase.h as BOOL
    	public static extern bool DisconnectNamedPipe(
        	IntPtr hHandle              // HANDLE
        );
    
    	[DllImport("kernel32.dll", SetLastError=true)]
    	public static extern bool CloseHandle(IntPtr handle);

    	/// <summary>
    	/// The byte array is passed as a pointer to its first element, so toRead must not exceed
    	/// buffer.Length; read receives the count actually filled.
    	/// </summary>
    	[DllImport("kernel32.dll", SetLastError=true)] // defined in WinBase.h as BOOL
    	public static extern bool ReadFile(
        	IntPtr handle,              // HANDLE
        	Byte[] buffer,              // LPVOID - this is a pointer, but we want a buffer
        	UInt32 toRead,              // DWORD
        	ref UInt32 read,            // LPDWORD
        	IntPtr lpOverLapped         // LPOVERLAPPED
        );

    	/// <summary>
    	/// The count must not exceed buffer.Length; written receives the bytes actually sent.
    	/// </summary>
    	[DllImport("kernel32.dll", SetLastError=true)] // defined in WinBase.h as BOOL
    	public static extern bool WriteFile(
        	IntPtr handle,                  // HANDLE
        	Byte[] buffer,                  // LPCVOID
        	UInt32 count,                   // DWORD
        	ref UInt32 written,             // LPDWORD
        	IntPtr lpOverlapped             // LPOVERLAPPED
        );

    	[DllImport("kernel32.dll")]
    	public static extern void SetLastError(UInt32 dwErrCode);
	}
}
