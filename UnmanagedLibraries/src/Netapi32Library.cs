using System;
using System.Runtime.InteropServices;

namespace UnmanagedLibraries
{
    /// <summary>
    /// DsGetDcName flags.
    /// </summary>
    [Flags]
    public enum DSGETDCNAME_FLAGS : uint
    {
        DS_FORCE_REDISCOVERY = 0x00000001,
        DS_DIRECTORY_SERVICE_REQUIRED = 0x00000010,
        DS_IP_REQUIRED = 0x00000200,
        DS_RETURN_DNS_NAME = 0x40000000,
        DS_RETURN_FLAT_NAME = 0x80000000
    }

    /// <summary>
    /// The domain controller data DsGetDcName returns; the field order is the native one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct DOMAIN_CONTROLLER_INFO
    {
        public string DomainControllerName;
        public string DomainControllerAddress;
        public uint DomainControllerAddressType;
        public Guid DomainGuid;
        public string DomainName;
        public string DnsForestName;
        public uint Flags;
        public string DcSiteName;
        public string ClientSiteName;
    }

    /// <summary>
    /// netapi32.dll domain controller and workstation queries. The functions return 0 on
    /// success, else a Win32 error code; buffers they allocate are freed with NetApiBufferFree.
    /// </summary>
    public class Netapi32Library
    {
        /// <summary>
        /// DomainGuid holds the 16 bytes of the domain GUID, or null for any domain.
        /// </summary>
        [DllImport("netapi32.dll", CharSet = CharSet.Unicode, EntryPoint = "DsGetDcNameW")]
        public static extern int DsGetDcName(string ComputerName, string DomainName, [In] byte[] DomainGuid, string SiteName,
                                             DSGETDCNAME_FLAGS Flags, ref IntPtr pDOMAIN_CONTROLLER_INFO);

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode, EntryPoint = "DsGetDcNameW")]
        private static extern int DsGetDcName(string ComputerName, string DomainName, IntPtr DomainGuid, string SiteName,
                                              DSGETDCNAME_FLAGS Flags, ref IntPtr pDOMAIN_CONTROLLER_INFO);

        /// <summary>
        /// Returns the error code and, when it is 0, the domain controller data; the native buffer
        /// is always freed. domainGuid is the address of a domain GUID, 0 for any domain.
        /// </summary>
        public static Tuple<int, DOMAIN_CONTROLLER_INFO> DsGetDcName_Nothrow_Wrapper(string computerName, string domainName, int domainGuid,
                                                                                   string siteName, DSGETDCNAME_FLAGS flags)
        {
            IntPtr pInfo = IntPtr.Zero;
            int ret = DsGetDcName(computerName, domainName, new IntPtr(domainGuid), siteName, flags, ref pInfo);
            DOMAIN_CONTROLLER_INFO info = new DOMAIN_CONTROLLER_INFO();

            if (pInfo != IntPtr.Zero)
            {
                if (ret == 0)
                {
                    info = (DOMAIN_CONTROLLER_INFO)Marshal.PtrToStructure(pInfo, typeof(DOMAIN_CONTROLLER_INFO));
                }
                NetApiBufferFree(pInfo);
            }

            return Tuple.Create(ret, info);
        }

        [DllImport("netapi32.dll")]
        public static extern int NetApiBufferFree(IntPtr Buffer);

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        public static extern int NetWkstaGetInfo(string servername, int level, out IntPtr bufptr);
    }
}
