using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using SecurityCenterReader.SecurityCenterWmi;
using SecurityCenterReader.Xml;

namespace SecurityCenterReader.Utils
{
    /// <summary>
    /// Reads the DiskEncryption info from WMI
    /// </summary>
    public class DiskEncryptionInfoReader
    {
        private const string BitlockerProductName = "BitLocker Drive Encryption";
        private const string Win32EncryptableVolumeClass = "Win32_EncryptableVolume";
        private const string EncryptionTypeHardware = "physical";
        private const string EncryptionTypeSoftware = "logical";

        /// <summary>
        /// Mapping of SecurityCenter class property names to MS Wmi
        /// Win32_EncryptableVolume property names 
        /// </summary>
        private const string WMIEncryptableVolumeDeviceIDPropertyName = "DeviceId";
        private const string WMIEncryptableVolumeDriveLetterPropertyName = "DriveLetter";
        private const string WMIEncryptableVolumePersistentVolumeIDPropertyName = "PersistentVolumeID";
        private const string WMIEncryptableVolumeProtectionStatusPropertyName = "ProtectionStatus";
        private const string WMIEncryptableVolumeEncryptionMethodPropertyName = "EncryptionMethod";

        /// <summary>
        /// Reads the DiskEncryption info from the WMI
        /// </summary>
        /// <param name="securityCenterResult">Data Object to which the info needs to be written to</param>
        /// <param name="securityCenterWMISearch">The SecurityCenter implementation object</param>
        /// <returns>The Product object containing the disk encryption info.</returns>
        public Product ReadInfo(Data securityCenterResult, IWMISecurityCenterSearch securityCenterWMISearch)
        {
            // Stays null when the volume query gives no result, so callers must handle a null
            // Product.
            Product diskProduct = null;
            string debugMessage = String.Format("{0}Checking Disk Encryption Status by WMI", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);

            HdEncryption diskEncryption = GetDiskEncryptionInfo(securityCenterResult, securityCenterWMISearch);

            debugMessage = String.Format("{0} Disk Encryption status found by WMI", Environment.NewLine);
            LogFunctions.AddLogEntry(securityCenterResult, debugMessage);
            // A non-null HdEncryption holds an empty location list when no volumes were returned.
            if (null != diskEncryption)
            {
                diskProduct = new Product();
                diskProduct.Names = new List<string>();
                diskProduct.VendorNames = new List<string>();
                diskProduct.Names.Add(BitlockerProductName);
                diskProduct.VendorNames.Add("Microsoft Corporation");
                diskProduct.DiskEncryptionProductType = diskEncryption;
            }

            return diskProduct;
        }

        /// <summary>
        /// Returns an HdEncryption object representing the locations that are encrypted.
        /// Reads these locations from the WMI interface.
        /// </summary>
        /// <param name="securityCenterResult">The data object for logging results</param>
        /// <param name="securityCenterWMISearch">The SecurityCenter implementation object</param>
        /// <returns>An HdEncryption object representing encrypted locations</returns>
        private HdEncryption GetDiskEncryptionInfo(Data securityCenterResult, IWMISecurityCenterSearch securityCenterWMISearch)
        {
            // Get the namespace from the WMI Search object.
            string wmiSecurityNamespace = securityCenterWMISearch.GetWmiSecurityNamespace();

            // The namespace has already been fetched before this check, so that lookup runs even
            // when the result object is null.
            if (null == securityCenterResult)
            {
                throw new ArgumentNullException("securityCenterResult should not be null");
            }
            
            // Get the encrypted locations by sending a query to the namespace.
            IList<NameValueCollection> propertyCollections = 
                securityCenterWMISearch.QueryWMI(wmiSecurityNamespace, 
                Win32EncryptableVolumeClass, securityCenterResult);

            // Map the collection of properties for all encrypted locations to a single HdEncryption object
            // representing the encrypted locations.
            if (null != propertyCollections)
            {
                // When the list is empty, the object still carries the two encryption types and
                // the supported algorithms, but no locations.
                return MapPropertiesToDiskEncryptionData(securityCenterResult, propertyCollections);
            }
            return null;
        }

        /// <summary>
        /// Maps the properties of the encrypted locations into an HdEncryption object representing the 
        /// encrypted locations.
        /// </summary>
        /// <param name="securityCenterResult">The data object for logging results</param>
        /// <param name="productPropertyCollections">A collection of name values representing the property names
        /// and property values for encrypted locations.</param>
        /// <returns>An HdEncryption object representing encrypted locations</returns>
        private HdEncryption MapPropertiesToDiskEncryptionData(Data securityCenterResult, 
            IList<NameValueCollection> productPropertyCollections)
        {
            // We wrap the collection of encrypted locations into an HdEncryption object
            // because the xml schema requires this.
            HdEncryption diskEncryption = new HdEncryption();
            diskEncryption.EncrypedLocations = new EncryptedLocationList();
            diskEncryption.EncrypedLocations.Locations = new List<EncryptedLocation>();
            diskEncryption.DiskEncryptionProductTypes = new DiskEncryptionProductType();
            diskEncryption.DiskEncryptionProductTypes.Type = new List<string>();
            diskEncryption.SupportedEncryptionAlgorithmsList = new SupportedEncryptionAlgoritmsList();
            diskEncryption.SupportedEncryptionAlgorithmsList.Algorithms = new List<Encryption>();

            // Every list is created before this early return, so callers never see null lists in
            // the returned object.
            if (null == productPropertyCollections)
            {
                return diskEncryption;
            }

            // Both types are always reported together, whatever volumes are returned.
            diskEncryption.DiskEncryptionProductTypes.Type.Add(EncryptionTypeHardware);
            diskEncryption.DiskEncryptionProductTypes.Type.Add(EncryptionTypeSoftware);

            DiskEncryptionMethods.GetBitLockerSupportedEncryptionMethods(diskEncryption);

            // Mapping Wmi Properties to SecurityCenter object model properties
            foreach (var productProperties in productPropertyCollections)
            {
                EncryptedLocation encryptedLocation = new EncryptedLocation();
                string encryptionMethod = productProperties.Get(
                    WMIEncryptableVolumeEncryptionMethodPropertyName);
                // Parse throws when ProtectionStatus is missing or not a number, which aborts the
                // whole mapping. The encryption method below uses TryParse instead.
                uint protectionStatus = UInt32.Parse(productProperties.Get(
                    WMIEncryptableVolumeProtectionStatusPropertyName));

                // Parse the protection status
                DiskEncryptionMethods.ParseProtectionStatus(ref protectionStatus);
                encryptedLocation.EncryptionAlgorithm = new EncryptionAlgorithm();
                encryptedLocation.DeviceID = productProperties.Get(WMIEncryptableVolumeDeviceIDPropertyName);
                encryptedLocation.DriveLetter = productProperties.Get(WMIEncryptableVolumeDriveLetterPropertyName);
                encryptedLocation.PersistentVolumeID = productProperties.Get(
                    WMIEncryptableVolumePersistentVolumeIDPropertyName);
                encryptedLocation.ProtectionStatus = protectionStatus.ToString();

                // Parsing Algorithm and KeyLength information
                uint encryptionMethodValue;
                // When the method value is missing or not a number, Name and KeyLength stay unset
                // on the algorithm.
                if (UInt32.TryParse(encryptionMethod, out encryptionMethodValue))
                {
                    // A value with no enum member still casts, and ToString then gives the digits,
                    // for example "9".
                    WMIBitLockerEncryptionMethods method = (WMIBitLockerEncryptionMethods)encryptionMethodValue;
                    int keyLength = this.GetKeyLength(method);
                    encryptedLocation.EncryptionAlgorithm.Name = method.ToString();
                    // -1 marks a method with no entry in GetKeyLength, so KeyLength is left unset
                    // for it.
                    if (-1 != keyLength)
                    {
                        encryptedLocation.EncryptionAlgorithm.KeyLength = keyLength.ToString();
                    }
                }
                diskEncryption.EncrypedLocations.Locations.Add(encryptedLocation);
            }
            return diskEncryption;
        }
        
        /// <summary>
        /// Gets the key length from the encryption method
        /// </summary>
        /// <param name="method">method parameter to find keylength for</param>
        /// <returns>The key length corresponding to the passed in method</returns>
        private int GetKeyLength(WMIBitLockerEncryptionMethods method)
        {
            // -1 is returned for any method not listed below, including UNKNOWN.
            int keyLength = -1;
            switch (method)
            {
                case WMIBitLockerEncryptionMethods.AES_128:
                    keyLength = 128;
                    break;
                case WMIBitLockerEncryptionMethods.AES_128_WITH_DIFFUSER:
                    keyLength  = 128;
                    break;
                case WMIBitLockerEncryptionMethods.AES_256:
                    keyLength = 256;
                    break;
                case WMIBitLockerEncryptionMethods.AES_256_WITH_DIFFUSER:
                    keyLength =  256;
                    break;
                // XTS values are reported as 256 and 512, not as the 128 and 256 in their names.
                case WMIBitLockerEncryptionMethods.XTS_AES_128:
                    keyLength = 256;
                    break;
                case WMIBitLockerEncryptionMethods.XTS_AES_256:
                    keyLength = 512;
                    break;
            }
            return keyLength;
        }
    }
}
