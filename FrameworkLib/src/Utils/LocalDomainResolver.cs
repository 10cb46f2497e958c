/*
 * Reads the local workstation's LAN group, its domain or workgroup name, with the Win32
 * NetWkstaGetInfo call at information level 100. It returns an empty string when the call fails or
 * the field is null.
 */
using System;
using System.Runtime.InteropServices;
using UnmanagedLibraries;

namespace FrameworkLib.Utils
{
    class LocalDomainResolver
    {
        private const int ERROR_SUCCESS = 0;
        private const int WKSTA_INFO_LEVEL_100 = 100;

        /// <summary>
        /// The sequential Unicode layout matches the native level-100 structure, so
        /// Marshal.PtrToStructure can copy the fields in order and read both strings from
        /// wide-character pointers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private struct WKSTA_INFO_100
        {
            public Int32 platform_id;
            public String computer_name;
            public string lan_group;
            public Int32 ver_major;
            public Int32 ver_minor;
        }

        // It can be used to get local domain name if the machine is running Windows NT
        public string GetLocalDomainName()
        {
            string resullt = String.Empty;
            IntPtr _pResult;

            if (Netapi32Library.NetWkstaGetInfo(null, WKSTA_INFO_LEVEL_100, out _pResult) == ERROR_SUCCESS)
            {
                WKSTA_INFO_100 wks100 = (WKSTA_INFO_100)Marshal.PtrToStructure(_pResult, typeof(WKSTA_INFO_100));
                resullt = wks100.lan_group ?? "";
            }

            return resullt;
        }
    }
}
