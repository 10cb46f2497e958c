using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace UnmanagedLibraries
{
    /// <summary>
    /// CryptoAPI (crypt32.dll, and the provider context of advapi32.dll) for building, encoding and
    /// signing X.509 certificates. The functions set the last Win32 error when they fail.
    /// </summary>
    public class Crypt32Library
    {
        public const int AT_KEYEXCHANGE = 1;
        public const int AT_SIGNATURE = 2;
        public const int ERROR_MORE_DATA = 234;
        public const int X509_CERT_TO_BE_SIGNED = 2;

        public const string szOID_RSA_RSA = "1.2.840.113549.1.1.1";
        public const string szOID_SUBJECT_KEY_IDENTIFIER = "2.5.29.14";
        /// <summary>
        /// The authority key identifier whose value is a CERT_AUTHORITY_KEY_ID2_INFO (wincrypt.h
        /// szOID_AUTHORITY_KEY_IDENTIFIER2).
        /// </summary>
        public const string szOID_AUTHORITY_KEY_IDENTIFIER = "2.5.29.35";
        /// <summary>
        /// The subject alternative name, encoded from a CERT_ALT_NAME_INFO (wincrypt.h
        /// szOID_SUBJECT_ALT_NAME2).
        /// </summary>
        public const string OID_SUBJECT_ALT_NAME = "2.5.29.17";

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, EntryPoint = "CryptAcquireContextW", SetLastError = true)]
        public static extern bool CryptAcquireContext(out CryptProvider_LegacyHandle phProv, string pszContainer, string pszProvider,
                                                      CryptographicProvidersType dwProvType, CryptAcquireContext_CryptFlags dwFlags);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool CryptReleaseContext(IntPtr hProv, uint dwFlags);

        /// <summary>
        /// With a null buffer only the hash length is returned.
        /// </summary>
        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern bool CryptHashPublicKeyInfo(CryptProvider_LegacyHandle hCryptProv, PrivateKeyToUse Algid, uint dwFlags,
                                                         CertEncodingType dwCertEncodingType, CERT_PUBLIC_KEY_INFO pInfo,
                                                         [Out] byte[] pbComputedHash, out uint pcbComputedHash);

        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern bool CryptEncodeObject(CertEncodingType dwCertEncodingType, [MarshalAs(UnmanagedType.LPStr)] string lpszStructType,
                                                    IntPtr pvStructInfo, [Out] byte[] pbEncoded, ref uint pcbEncoded);

        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern bool CryptExportPublicKeyInfoEx(CryptProvider_LegacyHandle hCryptProv, PrivateKeyToUse dwKeySpec,
                                                             CertEncodingType dwCertEncodingType,
                                                             [MarshalAs(UnmanagedType.LPStr)] string pszPublicKeyObjId, uint dwFlags,
                                                             IntPtr pvAuxInfo, IntPtr pInfo, ref uint pcbInfo);

        [DllImport("crypt32.dll", SetLastError = true)]
        public static extern bool CryptSignAndEncodeCertificate(CryptProvider_LegacyHandle hCryptProvOrNCryptKey, PrivateKeyToUse dwKeySpec,
                                                                CertEncodingType dwCertEncodingType, IntPtr lpszStructType,
                                                                IntPtr pvStructInfo, CRYPT_ALGORITHM_IDENTIFIER pSignatureAlgorithm,
                                                                IntPtr pvHashAuxInfo, [Out] byte[] pbEncoded, ref uint pcbEncoded);
    }

    /// <summary>
    /// A CryptoAPI provider context (HCRYPTPROV), released with CryptReleaseContext.
    /// </summary>
    public class CryptProvider_LegacyHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        public CryptProvider_LegacyHandle() : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return Crypt32Library.CryptReleaseContext(handle, 0);
        }
    }

    public enum CertEncodingType : uint
    {
        X509_ASN_ENCODING = 0x00000001
    }

    /// <summary>
    /// The key of a provider context (AT_*); None lets a hash function use its default algorithm.
    /// </summary>
    public enum PrivateKeyToUse : uint
    {
        None = 0,
        AT_KEYEXCHANGE = 1,
        AT_SIGNATURE = 2
    }

    public enum CryptographicProvidersType : uint
    {
        ProviderRsaFull = 1
    }

    [Flags]
    public enum CryptAcquireContext_CryptFlags : uint
    {
        None = 0
    }

    /// <summary>
    /// CRYPT_INTEGER_BLOB, CRYPT_DATA_BLOB, CERT_NAME_BLOB and the like. A blob made from bytes
    /// holds its own unmanaged copy of them until Release.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class CRYPTOAPI_BLOB
    {
        public uint cbData;
        public IntPtr pbData;

        public CRYPTOAPI_BLOB()
        {
        }

        public CRYPTOAPI_BLOB(byte[] data)
        {
            cbData = (uint)data.Length;
            pbData = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, pbData, data.Length);
        }

        public void Release()
        {
            if (pbData != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(pbData);
            }
            pbData = IntPtr.Zero;
            cbData = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_BIT_BLOB
    {
        public uint cbData;
        public IntPtr pbData;
        public uint cUnusedBits;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class CRYPT_ALGORITHM_IDENTIFIER
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string pszObjId;
        public CRYPTOAPI_BLOB Parameters = new CRYPTOAPI_BLOB();
    }

    [StructLayout(LayoutKind.Sequential)]
    public class CERT_PUBLIC_KEY_INFO
    {
        public CRYPT_ALGORITHM_IDENTIFIER Algorithm = new CRYPT_ALGORITHM_IDENTIFIER();
        public CRYPT_BIT_BLOB PublicKey;
    }

    /// <summary>
    /// The to-be-signed part of a certificate; rgExtension points to cExtension CERT_EXTENSIONs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_INFO
    {
        public uint dwVersion;
        public CRYPTOAPI_BLOB SerialNumber;
        public CRYPT_ALGORITHM_IDENTIFIER SignatureAlgorithm;
        public CRYPTOAPI_BLOB Issuer;
        public System.Runtime.InteropServices.ComTypes.FILETIME NotBefore;
        public System.Runtime.InteropServices.ComTypes.FILETIME NotAfter;
        public CRYPTOAPI_BLOB Subject;
        public CERT_PUBLIC_KEY_INFO SubjectPublicKeyInfo;
        public CRYPT_BIT_BLOB IssuerUniqueId;
        public CRYPT_BIT_BLOB SubjectUniqueId;
        public uint cExtension;
        public IntPtr rgExtension;
    }

    /// <summary>
    /// pszObjId points to an ANSI OID string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_EXTENSION
    {
        public IntPtr pszObjId;
        public bool fCritical;
        public CRYPTOAPI_BLOB Value;
    }

    /// <summary>
    /// rgAltEntry points to cAltEntry entries (CertificateAlternateNameDnsEntry,
    /// CERT_ALT_NAME_DIRECTORY).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_ALT_NAME_INFO
    {
        public uint cAltEntry;
        public IntPtr rgAltEntry;
    }

    /// <summary>
    /// A CERT_ALT_NAME_ENTRY holding a DNS name (choice 3) as a pointer to a Unicode string. The
    /// last field pads the entry's union to its native size, so arrays of entries line up.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CertificateAlternateNameDnsEntry
    {
        public uint AltNameChoice;
        public IntPtr DnsName;
        private IntPtr unionPadding;
    }

    /// <summary>
    /// A CERT_ALT_NAME_ENTRY holding a directory name (choice 5) as an encoded name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_ALT_NAME_DIRECTORY
    {
        public uint dwAltNameChoice;
        public CRYPTOAPI_BLOB DirectoryName;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_AUTHORITY_KEY_ID2_INFO
    {
        public CRYPTOAPI_BLOB KeyId;
        public CERT_ALT_NAME_INFO AuthorityCertIssuer;
        public CRYPTOAPI_BLOB AuthorityCertSerialNumber;
    }
}
