using System;
using NetFrameworkExtension;

namespace Configuration
{
    internal class CentralManagementXMLStore<T> : ConfigurationXmlStore<T> where T : new()
    {
        internal CentralManagementXMLStore(String storageXmlFilename) : base(storageXmlFilename)
        {
            // Checked at run time because the generic constraint cannot tie T to
            // CentralManagement.
            if (!typeof(CentralManagement).IsAssignableFrom(typeof(T)))
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Opens and reads the XML configuration file and return it as the specified type.
        /// If the file does not exist a FileNotFoundException is thrown.
        /// </summary>
        /// <returns></returns>
        public override T Load()
        {
            var centralManagement = (CentralManagement)(Object)base.Load();

            //Decrypt the password
            if (!String.IsNullOrEmpty(centralManagement.Server.Data1))
            {
                centralManagement.Server.Data1 = EncryptionHelper.Decrypt(centralManagement.Server.Data1);
            }

            return (T)(Object)centralManagement;
        }

        /// <summary>
        /// Opens the XML configuration file and writes the passed in type to it or if not existing
        /// creates a new file and stores the data to it.
        /// </summary>
        /// <param name="configuration">A configuration instance of specified type T</param>
        public override void Save(T configuration)
        {
            // Encrypts a clone so that the caller's instance keeps its plain-text password.
            var centralManagementForSaving = ObjectCloner.Clone<CentralManagement>((CentralManagement)(Object)configuration);

            //Encrypt the server's Data1
            if (!String.IsNullOrEmpty(centralManagementForSaving.Server.Data1))
            {
                centralManagementForSaving.Server.Data1 = EncryptionHelper.Encrypt(centralManagementForSaving.Server.Data1);
            }

            base.Save((T)(Object)centralManagementForSaving);
        }
    }
}
