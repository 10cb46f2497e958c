using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Configuration
{
    /// <summary>
    /// A specific OnboardConfigurationStore that specifically handles the encryption of Proxy Settings.
    /// It encrypts on save and decrypts on Load.
    /// </summary>
    internal class ProxyXmlStore<T> : ConfigurationXmlStore<T> where T : new()
    {
        #region "Class Constructor(s)"

        /// <summary>
        /// Fails at construction unless T is Proxy or derives from it, which the casts below rely
        /// on.
        /// </summary>
        internal ProxyXmlStore(string storageXmlFilename)
            : base(storageXmlFilename)
        {

            if (!typeof(Proxy).IsAssignableFrom(typeof(T)))
            {
                throw new ArgumentException();
            }

        }

        #endregion

        /// <summary>
        /// Loads the configuration and decrypts the password.
        /// </summary>
        /// <returns>the Proxy Configuration object.</returns>
        public override T Load()
        {
            // A blank stored Data1 decrypts to the dummy password, not an empty string.
            var configObject = (Proxy)(object)base.Load();
            //decode password.
            configObject.Data1 = EncryptionHelper.Decrypt(configObject.Data1);
            return (T)(object)configObject;
        }

        /// <summary>
        /// Encrypts password and saves the configuration.
        /// </summary>
        /// <param name="configuration"></param>
        public override void Save(T configuration)
        {
            // The clone is encrypted, not the argument, before the base save writes it.
            Proxy configObject = NetFrameworkExtension.ObjectCloner.Clone<Proxy>((Proxy)(object)configuration);
            //encode password.
            configObject.Data1 = EncryptionHelper.Encrypt(configObject.Data1);
            base.Save((T)(object)configObject);
        }


     }

}
