/*
 * Declares P/Invoke bindings to netapi32.dll along with the structs and enums they marshal, plus
 * helpers that handle the native buffers. GetServerList calls NetServerEnum at level 101 in a
 * loop. It copies each SERVER_INFO_101 entry out of the returned native array into an ArrayList
 * and frees each buffer with NetApiBufferFree. GetMachineNetBiosDomain reads level 100 workstation
 * info, returns its LAN group name and throws Win32Exception on a nonzero result. NetMessageSend
 * passes a message on, converting its length from characters to bytes. Buffers these API calls
 * return belong to the caller until NetApiBufferFree releases them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;

namespace computergroupproperties
{

    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public static class NetApi32
    {
        //ERROR constants
        public const uint ERROR_SUCCESS = 0;
        /// <summary>
        /// GetServerList treats this code like success and reads whatever entries came back.
        /// </summary>
        public const UInt32 ERROR_MORE_DATA = 234;

        #region NetApi imports

        [DllImport("netapi32.dll")]
        public static extern int
            NetServerEnum([ MarshalAs(UnmanagedType.LPWStr)] String servername, Int32 level,
                          out IntPtr bufptr, Int32 prefmaxlen, ref Int32 entriesread,
                          ref Int32 totalentries, SV_101_TYPES servertype,
                          [ MarshalAs(UnmanagedType.LPWStr)] String domain, IntPtr resume_handle);

        [DllImport("netapi32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Winapi)]
        private static extern int NetWkstaGetInfo(
            [ MarshalAs(UnmanagedType.LPWStr)] String server,
            Int32 level, out IntPtr info);

        [DllImport("Netapi32", CharSet = CharSet.Unicode)]
        private static extern Int32 NetMessageBufferSend(string servername, string msgname, string fromname, string buf, Int32 buflen);

        [DllImport("Netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern NetApiStatus NetGetDCName(string serverName, string domainName, out IntPtr buffer);

        [DllImport("netapi32.dll")]
        public static extern Int32
            NetApiBufferFree(IntPtr buffer);

        #endregion NetApi imports
        [ Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public enum NetApiStatus : int
        {
            Success = 0,
            DCNotFound = 2453
        }

        [ Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public enum PLATFORM_ID : int
        {
            PLATFORM_ID_DOS = 300,
            PLATFORM_ID_OS2 = 400,
            PLATFORM_ID_NT = 500,
            PLATFORM_ID_OSF = 600,
            PLATFORM_ID_VMS = 700
        }

        /// <summary>
        /// Bit flags that can be combined with OR. SV_TYPE_ALL sets every bit, and
        /// SV_TYPE_SERVER_UNIX has the same value as SV_TYPE_XENIX_SERVER. Passing
        /// SV_TYPE_DOMAIN_ENUM makes NetServerEnum list domains instead of machines.
        /// </summary>
        [ Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public enum SV_101_TYPES : uint
        {
            SV_TYPE_WORKSTATION = 0x00000001,
            SV_TYPE_SERVER = 0x00000002,
            SV_TYPE_SQLSERVER = 0x00000004,
            SV_TYPE_DOMAIN_CTRL = 0x00000008,
            SV_TYPE_DOMAIN_BAKCTRL = 0x00000010,
            SV_TYPE_TIME_SOURCE = 0x00000020,
            SV_TYPE_AFP = 0x00000040,
            SV_TYPE_NOVELL = 0x00000080,
            SV_TYPE_DOMAIN_MEMBER = 0x00000100,
            SV_TYPE_PRINTQ_SERVER = 0x00000200,
            SV_TYPE_DIALIN_SERVER = 0x00000400,
            SV_TYPE_XENIX_SERVER = 0x00000800,
            SV_TYPE_SERVER_UNIX = SV_TYPE_XENIX_SERVER,
            SV_TYPE_NT = 0x00001000,
            SV_TYPE_WFW = 0x00002000,
            SV_TYPE_SERVER_MFPN = 0x00004000,
            SV_TYPE_SERVER_NT = 0x00008000,
            SV_TYPE_POTENTIAL_BROWSER = 0x00010000,
            SV_TYPE_BACKUP_BROWSER = 0x00020000,
            SV_TYPE_MASTER_BROWSER = 0x00040000,
            SV_TYPE_DOMAIN_MASTER = 0x00080000,
            SV_TYPE_SERVER_OSF = 0x00100000,
            SV_TYPE_SERVER_VMS = 0x00200000,
            SV_TYPE_WINDOWS = 0x00400000,
            SV_TYPE_DFS = 0x00800000,
            SV_TYPE_CLUSTER_NT = 0x01000000,
            SV_TYPE_TERMINALSERVER = 0x02000000,
            SV_TYPE_CLUSTER_VS_NT = 0x04000000,
            SV_TYPE_DCE = 0x10000000,
            SV_TYPE_ALTERNATE_XPORT = 0x20000000,
            SV_TYPE_LOCAL_LIST_ONLY = 0x40000000,
            SV_TYPE_DOMAIN_ENUM = 0x80000000,
            SV_TYPE_ALL = 0xFFFFFFFF
        }
        
		//structure declared for receiving data from NetWkstaGetInfo in NETAPI32.DLL
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private class WKSTA_INFO_100
		{
			/// <summary>
			/// With sequential layout, fields map to native memory in declaration order. This order
			/// must therefore match the native level 100 structure, or PtrToStructure reads the
			/// wrong fields.
			/// </summary>
			public int wki100_platform_id;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string wki100_computername;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string wki100_langroup;
			public int wki100_ver_major;
			public int wki100_ver_minor;
		}

		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public struct SERVER_INFO_101
        {
            /// <summary>
            /// GetServerList steps through the native array by Marshal.SizeOf of this struct.
            /// Adding, removing or reordering fields would misread every entry after the first.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 sv101_platform_id;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string sv101_name;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 sv101_version_major;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 sv101_version_minor;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 sv101_type;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string sv101_comment;
        }

		public static string GetMachineNetBiosDomain(string ComputerName)
		{
			IntPtr buffer;
			buffer = IntPtr.Zero;
			WKSTA_INFO_100 wksta_info_100; //structure which receives requested data after NetWkstaGetInfo function calling from NETAPI32.DLL

			// Level 100 selects the layout WKSTA_INFO_100 describes. A null ComputerName asks
			// about the local machine.
			int ret = NetWkstaGetInfo(ComputerName, 100, out buffer); //NetWkstaGetInfo from NETAPI32.DLL
			if (ret != 0)
			{
				throw new System.ComponentModel.Win32Exception(ret); //Throw exception if something goes wrong
			}
			int tempint = buffer.ToInt32();
			// Copies the structure, strings included, into managed objects. That is why the buffer
			// can be freed after the LAN group name is read.
			wksta_info_100 = (WKSTA_INFO_100)Marshal.PtrToStructure(new IntPtr(tempint), typeof(WKSTA_INFO_100));

			string NetBios = wksta_info_100.wki100_langroup;
			NetApiBufferFree(buffer);

			return NetBios;
		}
        public static Int32 NetMessageSend(string serverName, string messageName, string fromName, string strMsgBuffer, Int32 iMsgBufferLen)
        {
            // NetMessageBufferSend expects the length in bytes. With Unicode marshalling each
            // character takes two bytes, so a 5-character message is sent with length 10.
            return NetMessageBufferSend(serverName, messageName, fromName, strMsgBuffer, iMsgBufferLen * 2);
        }
        public static ArrayList GetServerList(SV_101_TYPES ServerType)
		{
			Int32 EntriesRead = 0;
			Int32 TotalEntries = 0;

			ArrayList ret = new ArrayList();
			// The resume handle lives in unmanaged memory and starts at 0, so enumeration begins
			// at the first entry. It is freed after the loop.
			IntPtr resumeHandle = Marshal.AllocHGlobal(sizeof(Int32));
			Marshal.WriteInt32(resumeHandle, 0);

			do
			{
				IntPtr buffer = IntPtr.Zero;
				SERVER_INFO_101 server_info_101;

				// A prefmaxlen of -1 asks for all the data at once. The resume handle lets a
				// repeat call continue after the entries already read.
				int res = NetServerEnum(null, 101, out buffer, -1, ref EntriesRead, ref TotalEntries, ServerType, null, resumeHandle);
				// Entries are copied whenever any arrived, even if the code is an error. Otherwise
				// the code and its system message are logged, and the list keeps what earlier
				// passes gathered.
				if (res == ERROR_SUCCESS || res == ERROR_MORE_DATA || EntriesRead > 0)
				{
					IntPtr pStructArray = buffer;
					for (Int32 i = 0; i < EntriesRead; i++)
					{
						server_info_101 = (SERVER_INFO_101)Marshal.PtrToStructure(pStructArray, typeof(SERVER_INFO_101));
						// Moves the pointer forward by one struct size, using long arithmetic so
						// the full address is kept. With a struct size S, entry i is read at
						// buffer + i × S.
						pStructArray = (IntPtr)((long)pStructArray + Marshal.SizeOf(server_info_101));
						ret.Add(server_info_101);
					}
				}
				else
				{
					System.ComponentModel.Win32Exception ex = new System.ComponentModel.Win32Exception(res);
					NorveRio.LANDETROLog.LogError(String.Format("NetServerEnum error code={0} error message={1}", res, ex.Message));
				}
				// Runs on every pass, whether the call succeeded or failed.
				NetApiBufferFree(buffer);
			}
			while (EntriesRead < TotalEntries && EntriesRead != 0);
			Marshal.FreeHGlobal(resumeHandle);
			return ret;
		}

    }
}
