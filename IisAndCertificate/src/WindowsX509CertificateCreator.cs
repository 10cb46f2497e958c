/*
 * Builds X.509 certificates with RSA keys through the native certificate encoding API.
 * CreateCertificate picks CA or DNS-name extensions and a ten-year validity, then calls
 * CreateCertificateEx. CreateCertificateEx makes a fresh key container, fills a CERT_INFO
 * structure, appends generated authority and subject key identifier extensions, lays the
 * extensions out in one unmanaged block, and signs with either the new key (self-signed) or the
 * issuer's key. Every native call that returns variable-length output is made twice, first to
 * learn the size and then to fill a buffer. Unmanaged buffers returned by helpers are freed in the
 * caller's finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using UnmanagedLibraries;

namespace IisAndCertificate
{
    /// <summary>
    /// Has no fields, so each call works only on its arguments and on the key containers it creates
    /// or opens.
    /// </summary>
    public class WindowsX509CertificateCreator
    {
        /// <summary>
        /// A null issuer makes the certificate self-signed: the subject name doubles as the issuer
        /// name, the authority key identifier is built from the new key, and the new key signs.
        /// With an issuer, its PrivateKey must be an RSACryptoServiceProvider for the casts below.
        /// The returned certificate carries the freshly generated key as its private key, not the
        /// issuer's.
        /// </summary>
        public X509Certificate2 CreateCertificateEx(
            X509Certificate2 issuer, 
            X500DistinguishedName subjectName, 
            byte[] serialNumber, 
            bool isAtSignature, 
            int keySize,
            CryptoHashAlgorithm hashAlgorithm,
            DateTime notBefore,
            DateTime notAfter,
            X509ExtensionCollection extensions)
        {
            var certInfo = new CERT_INFO();
            // The key pair is generated first, because its container supplies the exported public
            // key and, for self-signed output, the signature.
            var rsaProvider = CreateRsaCryptoServiceProvider(keySize, isAtSignature);
            IntPtr serializedSubjectPublicKeyInfo = IntPtr.Zero;

            // Checked before the try so that an invalid collection fails before any unmanaged
            // memory is allocated; each extension's raw bytes are copied into the native block
            // later.
            if (extensions != null)
                if (extensions.Cast<X509Extension>().Any(ext => ext.RawData == null))
                    throw new ArgumentException("Extensions should contain raw encoded data.");

            try
            {

                // A null serial number is replaced by the 16 bytes of a new GUID, and when
                // self-signed that same array also feeds the authority key identifier.
                if (serialNumber == null)
                    serialNumber = Guid.NewGuid().ToByteArray();

                certInfo.dwVersion = 2;
                certInfo.SerialNumber = new CRYPTOAPI_BLOB(serialNumber);
                certInfo.Subject = new CRYPTOAPI_BLOB(subjectName.RawData);
                certInfo.Issuer = issuer == null ? new CRYPTOAPI_BLOB(subjectName.RawData) : new CRYPTOAPI_BLOB(issuer.SubjectName.RawData);
                certInfo.SubjectUniqueId = new CRYPT_BIT_BLOB();
                certInfo.IssuerUniqueId = new CRYPT_BIT_BLOB();
                // ToFileTime treats Local or Unspecified values as local time and converts them to
                // UTC.
                certInfo.NotBefore = FileTimeFromDateTime(notBefore);
                certInfo.NotAfter = FileTimeFromDateTime(notAfter);
                // The same OID is rebuilt in CryptSignAndEncodeCertInfo, so the algorithm named
                // inside the signed body matches the one used to sign.
                certInfo.SignatureAlgorithm = new CRYPT_ALGORITHM_IDENTIFIER { pszObjId = new CryptoHashAlgorithmToCrypt32LibrarySzOidRsa(hashAlgorithm).Get() };

                // The exported buffer is kept until the finally below, after signing has consumed
                // certInfo.
                serializedSubjectPublicKeyInfo = ExportPublicKeyInfoEx(rsaProvider);

                certInfo.SubjectPublicKeyInfo =
                            (CERT_PUBLIC_KEY_INFO)Marshal.PtrToStructure(serializedSubjectPublicKeyInfo,
                                                                         typeof(CERT_PUBLIC_KEY_INFO));


                List<X509Extension> totalExtensions = new List<X509Extension>();

                // Extensions with either key identifier OID, or with the literal OID string in the
                // third test, are dropped because an authority and a subject key identifier are
                // always appended below and would otherwise be duplicated.
                if (extensions != null)
                    totalExtensions.AddRange(extensions.Cast<X509Extension>()
                                                .Where(x => !x.Oid.Value.Equals(Crypt32Library.szOID_AUTHORITY_KEY_IDENTIFIER)
                                                            &&
                                                            !x.Oid.Value.Equals(Crypt32Library.szOID_SUBJECT_KEY_IDENTIFIER)
                                                            &&
                                                            !x.Oid.Value.Equals("2.5.29.35")));

                // The authority key identifier describes the signer: the issuer's serial, name and
                // key when there is an issuer, otherwise this certificate's own serial, subject
                // and new key.
                totalExtensions.Add(issuer != null
                                        ? CreateAuthorityKeyIdentifier2(issuer.GetSerialNumber(),
                                                                        issuer.SubjectName,
                                                                        (RSACryptoServiceProvider)issuer.PrivateKey)
                                        : CreateAuthorityKeyIdentifier2(serialNumber, subjectName, rsaProvider));

                // Hashes the new key's public key info, so for a self-signed certificate this
                // equals the key ID inside the authority key identifier.
                totalExtensions.Add(new X509SubjectKeyIdentifierExtension(
                    GetHashOfPublicKeyInfo(rsaProvider),
                    false));

                // The count and the pointer must describe the same array;
                // ExtensionsToUnmanagedCertExtensions writes exactly one CERT_EXTENSION per list
                // entry.
                certInfo.rgExtension = ExtensionsToUnmanagedCertExtensions(totalExtensions.ToArray()); ;
                certInfo.cExtension = (uint)totalExtensions.Count;

                // The signing container is opened by provider and container name, so an issuer's
                // private key container must be openable that way on this machine.
                var rawCert = EncodeAndSignCertInfoUsingContextOfRsaProviderInKey(issuer == null ? rsaProvider : (RSACryptoServiceProvider)issuer.PrivateKey, certInfo, hashAlgorithm);

                // The raw bytes contain no key, so the generated provider is attached afterwards
                // as the private key.
                return new X509Certificate2(rawCert, (string)null, X509KeyStorageFlags.Exportable)
                           {
                               PrivateKey = rsaProvider
                           };
            }
            finally
            {
                // Frees the extension block, the subject and issuer blobs, and the exported key
                // info; each is checked first because an exception may occur before it was
                // assigned.
                if (certInfo.rgExtension != IntPtr.Zero)
                    Marshal.FreeHGlobal(certInfo.rgExtension);

                if (certInfo.Subject != null)
                    certInfo.Subject.Release();

                if (certInfo.Issuer != null)
                    certInfo.Issuer.Release();

                if (serializedSubjectPublicKeyInfo != IntPtr.Zero)
                    Marshal.FreeHGlobal(serializedSubjectPublicKeyInfo);
            }
        }


        /// <summary>
        /// A CA certificate gets only a critical basic constraints extension with no path length
        /// limit, and altDnsNames is ignored for it. Any other certificate gets a subject
        /// alternative name extension when altDnsNames is non-empty. The key is a key-exchange key
        /// (isAtSignature false) and the serial number is random.
        /// </summary>
        public X509Certificate2 CreateCertificate(
            string subject,
            X509Certificate2 caCertificate = null,
            bool isCA = true,
            string[] altDnsNames = null,
            int rsaKeySize = 2048,
            CryptoHashAlgorithm cryptoHashAlgorithm = CryptoHashAlgorithm.Sha256)
        {
            X509ExtensionCollection extensions = new X509ExtensionCollection();

            if (isCA)
            {
                extensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            }
            else
            {
                byte[] rawAltSubjectName = PrepareAltDnsNameInfo(altDnsNames);

                if (rawAltSubjectName != null)
                {

                    X509Extension subjectAltNameExtension = new X509Extension(Crypt32Library.OID_SUBJECT_ALT_NAME, rawAltSubjectName, false);

                    extensions.Add(subjectAltNameExtension);
                }
            }

            // Validity starts one day back and lasts ten years from that point: called at 12:00 on
            // day 10 of a month, it starts at 12:00 on day 9 and ends at 12:00 on day 9 ten years
            // later.
            var notBefore = DateTime.Now.Subtract(TimeSpan.FromDays(1));

            return new WindowsX509CertificateCreator().CreateCertificateEx(caCertificate, new X500DistinguishedName(subject), null, false, rsaKeySize, cryptoHashAlgorithm, notBefore, notBefore.AddYears(10), extensions);
        }


        /// <summary>
        /// Returns null for null or empty input, which CreateCertificate reads as no extension to
        /// add; otherwise it returns the encoded subject alternative name value, with one entry per
        /// name in input order.
        /// </summary>
        private byte[] PrepareAltDnsNameInfo(string[] altNames)
        {
            byte[] rawAltSubjectName = null;
            if (altNames != null && altNames.Length > 0)
            {
                // Keeps every unmanaged string pointer so the finally can free them even if
                // encoding throws; unset slots stay IntPtr.Zero, which FreeHGlobal accepts.
                IntPtr[] entries = new IntPtr[altNames.Length];

                CERT_ALT_NAME_INFO altNameInfo = new CERT_ALT_NAME_INFO();

                // One managed entry is reused: each iteration changes its fields and copies it
                // into the next slot, so the slots hold independent copies.
                var altNameEntry =
                    new CertificateAlternateNameDnsEntry();

                try
                {
                    int size = Marshal.SizeOf(typeof(CertificateAlternateNameDnsEntry));
                    altNameInfo.cAltEntry = (uint)altNames.Length;
                    // The native array is one contiguous block of entries, which cAltEntry and
                    // rgAltEntry describe together.
                    altNameInfo.rgAltEntry = Marshal.AllocHGlobal(size * altNames.Length);

                    for (int i = 0; i < altNames.Length; i++)
                    {
                        altNameEntry.AltNameChoice = 3;
                        altNameEntry.DnsName = Marshal.StringToHGlobalUni(altNames[i]);
                        entries[i] = altNameEntry.DnsName;
                        // Slot i starts at i times the struct size: with a size of 16 bytes, three
                        // names land at offsets 0, 16 and 32.
                        Marshal.StructureToPtr(altNameEntry, altNameInfo.rgAltEntry + (i * size), false);
                    }

                    // Encoding reads the strings and the array through their pointers, so they
                    // stay allocated until this call returns.
                    rawAltSubjectName =
                        AsnEncodeObject(Crypt32Library.OID_SUBJECT_ALT_NAME, altNameInfo);
                }
                finally
                {
                    foreach (IntPtr entry in entries)
                    {
                        Marshal.FreeHGlobal(entry);
                    }

                    Marshal.DestroyStructure(altNameInfo.rgAltEntry, altNameEntry.GetType());
                    Marshal.FreeHGlobal(altNameInfo.rgAltEntry);
                }
            }
            return rawAltSubjectName;
        }



        /// <summary>
        /// Splits the 64-bit FILETIME count into two 32-bit halves: 0x0000000100000002 gives high 1
        /// and low 2. The low cast keeps only the bottom 32 bits, which may look negative as an int
        /// but carry the same bit pattern.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.FILETIME FileTimeFromDateTime(DateTime date)
        {
            long win32time = date.ToFileTime();
            return new System.Runtime.InteropServices.ComTypes.FILETIME()
            {
                dwHighDateTime = (int)(win32time >> 32),
                dwLowDateTime = (int)win32time
            };
        }

        /// <summary>
        /// Packs all extensions into one allocation laid out as the CERT_EXTENSION array, then the
        /// raw values, then the null-terminated ASCII OIDs, with each struct pointing into the
        /// later regions. For two extensions with 9-character OIDs and values of 22 and 5 bytes,
        /// the OIDs take 20 bytes and the values 27; values start at 2*structSize and OIDs at
        /// 2*structSize+27. The caller frees the single block with FreeHGlobal.
        /// </summary>
        private IntPtr ExtensionsToUnmanagedCertExtensions(X509Extension[] extensions)
        {
            // Each OID needs one extra byte for its terminating null character, matching the null
            // appended to the string below.
            int bytesForOids = extensions.Sum(x => Encoding.ASCII.GetByteCount(x.Oid.Value) + 1);
            int bytesForExtensionValues = extensions.Sum(x => x.RawData.Length);
            int structSize = Marshal.SizeOf(typeof(CERT_EXTENSION));

            IntPtr certExtensionBase = IntPtr.Zero;
            IntPtr currentCertExtensionPtr = IntPtr.Zero;
            IntPtr currentExtensionValuePtr = IntPtr.Zero;
            IntPtr currentOidValuePtr = IntPtr.Zero;

            certExtensionBase =
                Marshal.AllocHGlobal((extensions.Length * structSize) + bytesForExtensionValues + bytesForOids);

            currentCertExtensionPtr = certExtensionBase;
            currentExtensionValuePtr = certExtensionBase + (extensions.Length * structSize);
            currentOidValuePtr = currentExtensionValuePtr + bytesForExtensionValues;

            foreach (var extension in extensions)
            {
                byte[] oidBytes = Encoding.ASCII.GetBytes(extension.Oid.Value + "\0");

                CERT_EXTENSION certExtension =
                    new CERT_EXTENSION
                        {
                            pszObjId = currentOidValuePtr,
                            Value = new CRYPTOAPI_BLOB
                                        {
                                            pbData = currentExtensionValuePtr,
                                            cbData = (uint)extension.RawData.Length,
                                        },
                            fCritical = extension.Critical
                        };

                Marshal.StructureToPtr(certExtension, currentCertExtensionPtr, false);
                Marshal.Copy(oidBytes, 0, currentOidValuePtr, oidBytes.Length);
                Marshal.Copy(extension.RawData, 0, currentExtensionValuePtr, extension.RawData.Length);

                // All three cursors advance by what was just written, so each next entry lands
                // right after the previous one in its region.
                currentCertExtensionPtr += structSize;
                currentOidValuePtr += oidBytes.Length;
                currentExtensionValuePtr += extension.RawData.Length;
            }
            return certExtensionBase;
        }

        /// <summary>
        /// Encodes an authority key identifier that names the signer three ways: its serial number,
        /// its name as a single directory-name alternative entry, and the hash of its public key
        /// info. Returns a non-critical extension, and the finally frees the native buffers built
        /// here once encoding has produced the managed result.
        /// </summary>
        private X509Extension CreateAuthorityKeyIdentifier2(byte[] serialNumber, X500DistinguishedName issuer, RSACryptoServiceProvider key)
        {
            CERT_AUTHORITY_KEY_ID2_INFO authorityKeyIdentifier = new CERT_AUTHORITY_KEY_ID2_INFO();
            CERT_ALT_NAME_DIRECTORY authorityCertIssuer = new CERT_ALT_NAME_DIRECTORY();

            try
            {
                authorityKeyIdentifier.AuthorityCertSerialNumber = new CRYPTOAPI_BLOB(serialNumber);
                authorityCertIssuer.dwAltNameChoice = 5; //CERT_ALT_NAME_DIRECTORY_NAME
                authorityCertIssuer.DirectoryName = new CRYPTOAPI_BLOB(issuer.RawData);
                authorityKeyIdentifier.AuthorityCertIssuer = new CERT_ALT_NAME_INFO
                {
                    cAltEntry = 1,
                    rgAltEntry = Marshal.AllocHGlobal(Marshal.SizeOf(authorityCertIssuer))
                };
                // The directory entry is copied into native memory because CERT_ALT_NAME_INFO
                // refers to its entries by pointer.
                Marshal.StructureToPtr(authorityCertIssuer, authorityKeyIdentifier.AuthorityCertIssuer.rgAltEntry, false);
                authorityKeyIdentifier.KeyId = new CRYPTOAPI_BLOB(GetHashOfPublicKeyInfo(key));

                return new X509Extension(Crypt32Library.szOID_AUTHORITY_KEY_IDENTIFIER, AsnEncodeObject(Crypt32Library.szOID_AUTHORITY_KEY_IDENTIFIER, authorityKeyIdentifier), false);
            }
            finally
            {
                if (authorityKeyIdentifier.AuthorityCertSerialNumber != null)
                    authorityKeyIdentifier.AuthorityCertSerialNumber.Release();

                if (authorityKeyIdentifier.AuthorityCertIssuer.rgAltEntry != IntPtr.Zero)
                    Marshal.FreeHGlobal(authorityKeyIdentifier.AuthorityCertIssuer.rgAltEntry);

                if (authorityCertIssuer.DirectoryName != null)
                    authorityCertIssuer.DirectoryName.Release();

                if (authorityKeyIdentifier.KeyId != null)
                    authorityKeyIdentifier.KeyId.Release();
            }
        }


        /// <summary>
        /// Opens the named container in the named provider as a full RSA provider; a false return
        /// becomes a Win32Exception carrying the native error code. The caller owns the returned
        /// handle and closes it.
        /// </summary>
        private CryptProvider_LegacyHandle AcquireContextOfRsaProvider(string providerName, string containerName)
        {
            CryptProvider_LegacyHandle hProv;
            if (
                !(Crypt32Library.CryptAcquireContext(out hProv, containerName, providerName,
                                                     CryptographicProvidersType.ProviderRsaFull,
                                                     CryptAcquireContext_CryptFlags.None)))
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());



            if (hProv == null)
                throw new CryptographicException();

            return hProv;
        }

        /// <summary>
        /// Computes the identifier hash of a key's public key info, used both as the subject key
        /// identifier and as the authority key ID. It exports the info and opens its own handle to
        /// the key's container for the hashing call. The finally closes the handle and frees the
        /// export even when a call throws.
        /// </summary>
        private byte[] GetHashOfPublicKeyInfo(RSACryptoServiceProvider key)
        {
            CryptProvider_LegacyHandle hCryptProv = new CryptProvider_LegacyHandle();
            IntPtr serializedSubjectPublicKeyInfo = IntPtr.Zero;
            byte[] resultingHash;

            try
            {
                serializedSubjectPublicKeyInfo = ExportPublicKeyInfoEx(key);

                CERT_PUBLIC_KEY_INFO publicKeyInfo =
                    (CERT_PUBLIC_KEY_INFO)Marshal.PtrToStructure(serializedSubjectPublicKeyInfo,
                                                                 typeof(CERT_PUBLIC_KEY_INFO));


                hCryptProv = AcquireContextOfRsaProvider(key.CspKeyContainerInfo.ProviderName, key.CspKeyContainerInfo.KeyContainerName);

                // The first call passes a null buffer to learn the hash length; the second fills
                // an array of that length.
                uint requiredLength;
                if (!Crypt32Library.CryptHashPublicKeyInfo(hCryptProv,
                                                           PrivateKeyToUse.None,
                                                           0,
                                                           CertEncodingType.X509_ASN_ENCODING,
                                                           publicKeyInfo,
                                                           null,
                                                           out requiredLength))
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

                resultingHash = new byte[requiredLength];

                if (!Crypt32Library.CryptHashPublicKeyInfo(hCryptProv,
                                                           PrivateKeyToUse.None,
                                                           0,
                                                           CertEncodingType.X509_ASN_ENCODING,
                                                           publicKeyInfo,
                                                           resultingHash,
                                                           out requiredLength))
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

            }
            finally
            {
                // hCryptProv starts as a new handle object rather than null, so it can be checked
                // here even when acquiring the context threw.
                if (!hCryptProv.IsInvalid)
                    hCryptProv.Close();

                if (serializedSubjectPublicKeyInfo != IntPtr.Zero)
                    Marshal.FreeHGlobal(serializedSubjectPublicKeyInfo);
            }
            return resultingHash;
        }




        /// <summary>
        /// Each call uses a new GUID as container name, so every certificate gets its own key pair
        /// in a distinct container, and NoPrompt keeps the provider from showing UI. Later helpers
        /// read the chosen KeyNumber back from CspKeyContainerInfo to pick AT_SIGNATURE or
        /// AT_KEYEXCHANGE.
        /// </summary>
        private RSACryptoServiceProvider CreateRsaCryptoServiceProvider(int keySize, bool isAtSignature)
        {
            var cspParams =
                new CspParameters
                {
                    KeyContainerName = Guid.NewGuid().ToString(),
                    ProviderName = "Microsoft Strong Cryptographic Provider",
                    ProviderType = (int)CryptographicProvidersType.ProviderRsaFull,  
                    Flags = CspProviderFlags.NoPrompt
                };

            if (isAtSignature)
                cspParams.KeyNumber = Crypt32Library.AT_SIGNATURE;
            else
                cspParams.KeyNumber = Crypt32Library.AT_KEYEXCHANGE;


            return new RSACryptoServiceProvider(keySize, cspParams);
        }


        /// <summary>
        /// Encodes the given object using the Crypt32.dll API
        /// </summary>
        /// <param name="oidOfEncoding">The Oid to use to encode the object</param>
        /// <param name="value">The value to encode</param>
        /// <returns>The encoded data</returns>
        /// http://www.pinvoke.net/default.aspx/crypt32.cryptencodeobject
        /// http://msdn.microsoft.com/en-us/library/windows/desktop/bb204008(v=vs.85).aspx
        private byte[] AsnEncodeObject(string oidOfEncoding, object value)
        {
            byte[] encodedBytes = new byte[] { };
            uint pcbEncoded = 0;

            //We need to convert our object to a hglobal pointer to pass to the method below
            IntPtr structPtr = Marshal.AllocHGlobal(Marshal.SizeOf(value));
            // Set only once StructureToPtr succeeds, so DestroyStructure never runs on memory that
            // holds no marshaled structure.
            bool outerSuccess = false;
            try
            {
                Marshal.StructureToPtr(value, structPtr, false);
                outerSuccess = true;
                // Size query with a null output buffer; pcbEncoded receives the length used for
                // the array below.
                if (!Crypt32Library.CryptEncodeObject(CertEncodingType.X509_ASN_ENCODING, oidOfEncoding, structPtr, null,
                                                   ref pcbEncoded))
                {
                    int error = Marshal.GetLastWin32Error();

                    //We expect ERROR_MORE_DATA
                    if (error != Crypt32Library.ERROR_MORE_DATA)
                        throw new System.ComponentModel.Win32Exception(error);
                }

                encodedBytes = new byte[pcbEncoded];

                //Actually encode the object
                if (!Crypt32Library.CryptEncodeObject(CertEncodingType.X509_ASN_ENCODING, oidOfEncoding, structPtr,
                                           encodedBytes, ref pcbEncoded))
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            }
            finally
            {
                if (outerSuccess)
                    Marshal.DestroyStructure(structPtr, value.GetType());

                if (structPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(structPtr);
            }

            return encodedBytes;

        }



        /// <summary>
        /// Exports the public key associated with the given signature
        /// context
        /// </summary>
        /// <param name="hProv">RSA cryptographic service provider</param>
        /// <param name="isAtSignature">Whether or not its used for signature</param>
        /// <returns>Pointer to a CERT_PUBLIC_KEY_INFO structure</returns>
        /// http://www.pinvoke.net/default.aspx/crypt32.CryptExportPublicKeyInfoEx
        /// http://msdn.microsoft.com/en-us/library/windows/desktop/aa380525(v=vs.85).aspx
        private IntPtr ExportPublicKeyInfoEx(CryptProvider_LegacyHandle hProv, bool isAtSignature)
        {
            PrivateKeyToUse keytype = isAtSignature ? PrivateKeyToUse.AT_SIGNATURE : PrivateKeyToUse.AT_KEYEXCHANGE;
            IntPtr resultPtr = IntPtr.Zero;
            uint len = 0;
            // The first call, with a zero result pointer, only reports the needed length in len.
            if (!Crypt32Library.CryptExportPublicKeyInfoEx(hProv,
                                                           keytype,
                                                           CertEncodingType.X509_ASN_ENCODING,
                                                           Crypt32Library.szOID_RSA_RSA,
                                                           0,
                                                           IntPtr.Zero,
                                                           resultPtr,
                                                           ref len))
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

            // Ownership of this buffer passes to the caller, which frees it with FreeHGlobal once
            // it no longer reads the structure.
            resultPtr = Marshal.AllocHGlobal((int)len);

            if (!Crypt32Library.CryptExportPublicKeyInfoEx(hProv,
                                                           keytype,
                                                           CertEncodingType.X509_ASN_ENCODING,
                                                           Crypt32Library.szOID_RSA_RSA,
                                                           0,
                                                           IntPtr.Zero,
                                                           resultPtr,
                                                           ref len))
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

            return resultPtr;
        }

        /// <summary>
        /// Small utility method to export a keys associated public key info 
        /// </summary>
        /// <param name="key">The RSA key</param>
        /// <returns>Serialized public key info</returns>
        private IntPtr ExportPublicKeyInfoEx(RSACryptoServiceProvider key)
        {
            IntPtr subjectPublicKeyInfo = IntPtr.Zero;
            CryptProvider_LegacyHandle hCryptProv = null;
            try
            {
                hCryptProv = AcquireContextOfRsaProvider(key.CspKeyContainerInfo.ProviderName, key.CspKeyContainerInfo.KeyContainerName);
                // The key number recorded for the container decides which key pair is exported, so
                // the public key matches the one created by CreateRsaCryptoServiceProvider.
                subjectPublicKeyInfo = ExportPublicKeyInfoEx(hCryptProv, key.CspKeyContainerInfo.KeyNumber == KeyNumber.Signature);
            }
            finally
            {
                // The provider handle is closed before returning, but the exported buffer remains
                // usable because it is separate unmanaged memory allocated by this class.
                if (hCryptProv != null && !hCryptProv.IsInvalid)
                    hCryptProv.Close();
            }

            return subjectPublicKeyInfo;
        }

        /// <summary>
        /// Encodes and signs the given cert info using the provider context of the given RSA key
        /// </summary>
        /// <param name="key">The key to encode the cert info with</param>
        /// <param name="certInfo">Certificate information to be signed and encoded</param>
        private byte[] EncodeAndSignCertInfoUsingContextOfRsaProviderInKey(RSACryptoServiceProvider key, CERT_INFO certInfo, CryptoHashAlgorithm hashAlgorithm)
        {
            byte[] encodedCertificate;
            CryptProvider_LegacyHandle hCryptProv = new CryptProvider_LegacyHandle();
            try
            {
                // Opens the key's container by name, so the signature comes from whatever pair
                // that container holds; the handle is closed once the encoded bytes are in a
                // managed array.
                hCryptProv = AcquireContextOfRsaProvider(key.CspKeyContainerInfo.ProviderName, key.CspKeyContainerInfo.KeyContainerName);
                encodedCertificate =
                CryptSignAndEncodeCertInfo(hCryptProv, certInfo, key.CspKeyContainerInfo.KeyNumber == KeyNumber.Signature, hashAlgorithm);

            }
            finally
            {
                if (!hCryptProv.IsInvalid)
                    hCryptProv.Close();
            }
            return encodedCertificate;
        }

        /// <summary>
        /// Encodes and signs the given cert info object
        /// </summary>
        /// <param name="hProv">RSA cryptographic service provider</param>
        /// <param name="certInfo">Certificate information to encode</param>
        /// <param name="isAtSignature">Whether or not its used for any signature</param>
        /// <returns>A byte array containing the encoded certificate data to sign</returns>
        private byte[] CryptSignAndEncodeCertInfo(CryptProvider_LegacyHandle hProv, CERT_INFO certInfo, bool isAtSignature, CryptoHashAlgorithm hashAlgorithm)
        {
            // The key slot follows the container's key number, the same choice used when its
            // public key was exported.
            PrivateKeyToUse keytype = isAtSignature ? PrivateKeyToUse.AT_SIGNATURE : PrivateKeyToUse.AT_KEYEXCHANGE;

            byte[] encodedCert;
            uint enCertLen = 0;

            IntPtr pCertInfo = IntPtr.Zero;

            // Built from the same hash choice as certInfo.SignatureAlgorithm, so the outer
            // signature algorithm matches the inner one.
            CRYPT_ALGORITHM_IDENTIFIER algId =
                new CRYPT_ALGORITHM_IDENTIFIER
                {
                    pszObjId = new CryptoHashAlgorithmToCrypt32LibrarySzOidRsa(hashAlgorithm).Get()
                };

            try
            {
                // CERT_INFO is copied into native memory; its pointer fields still reference the
                // blobs and extension block owned by CreateCertificateEx, which frees them only
                // after this returns.
                pCertInfo = Marshal.AllocHGlobal(Marshal.SizeOf(certInfo));
                Marshal.StructureToPtr(certInfo, pCertInfo, false);

                //Get length of encoded certificate
                if (!Crypt32Library.CryptSignAndEncodeCertificate(hProv,
                                                keytype,
                                                CertEncodingType.X509_ASN_ENCODING,
                                                new IntPtr(Crypt32Library.X509_CERT_TO_BE_SIGNED),
                                                pCertInfo,
                                                algId,
                                                IntPtr.Zero,
                                                null,
                                                ref enCertLen))
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());

                // The second call writes the encoded, signed certificate into an array of the size
                // the first call reported.
                encodedCert = new byte[enCertLen];

                // Sign and encode the certificate
                if (!Crypt32Library.CryptSignAndEncodeCertificate(hProv,
                                                keytype,
                                                CertEncodingType.X509_ASN_ENCODING,
                                                new IntPtr(Crypt32Library.X509_CERT_TO_BE_SIGNED),
                                                pCertInfo,
                                                algId,
                                                IntPtr.Zero,
                                                encodedCert,
                                                ref enCertLen))
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());




            }
            finally
            {
                // Releases what marshaling allocated for the copy; the memory behind certInfo's
                // own pointers is left to CreateCertificateEx.
                Marshal.DestroyStructure(pCertInfo, certInfo.GetType());
                Marshal.FreeHGlobal(pCertInfo);
            }

            return encodedCert;
        }




    }
}
