using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Configuration
{
    /// <summary>
    /// A specific OnboardConfigurationStore that specifically handles the encryption of database passwords.
    /// It encrypts on save and decrypts on Load.
    /// </summary>
    internal class DatabaseBackendXmlStore<T> : ConfigurationXmlStore<T> where T : new()
    {
        #region "Class Constructor(s)"

        /// <summary>
        /// Fails at construction unless T is DatabaseBackend or derives from it, so the casts in
        /// Load and Save hold.
        /// </summary>
        internal DatabaseBackendXmlStore(string storageXmlFilename)
            : base(storageXmlFilename)
        {

            if (!typeof(DatabaseBackend).IsAssignableFrom(typeof(T)))
            {
                throw new ArgumentException();
            }

        }

        #endregion

        /// <summary>
        /// Loads the configuration and decrypts the password.
        /// </summary>
        /// <returns>the Database Backend Configuration object.</returns>
        public override T Load()
        {
            // The detour through object is needed because T carries no DatabaseBackend constraint.
            var configObject = (DatabaseBackend)(object)base.Load();
            //decode the password.
            configObject.Data1 = EncryptionHelper.Decrypt(configObject.Data1);
            // Applied after decryption and only on load, so saving an object loaded here writes
            // the alternate name back.
            string altDbName = GetAlternateDatabase_ForTests();
            if (!string.IsNullOrEmpty(altDbName))
            {
                configObject.Database = altDbName;
            }
            return (T)(object)configObject;
        }

        /// <summary>
        /// Encrypts password and saves the configuration.
        /// </summary>
        /// <param name="configuration"></param>
        public override void Save(T configuration)
        {
            // Encryption is applied to the clone, not to the argument itself.
            DatabaseBackend configObject = NetFrameworkExtension.ObjectCloner.Clone<DatabaseBackend>((DatabaseBackend)(object)configuration);
            //encode the password.
            configObject.Data1 = EncryptionHelper.Encrypt(configObject.Data1);
            base.Save((T)(object)configObject);
        }

        private string GetAlternateDatabase_ForTests()
        {
            return Environment.GetEnvironmentVariable("AlternateDatabase_ForTests");
        }
    }

}
