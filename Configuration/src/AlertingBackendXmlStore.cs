using System;
using NetFrameworkExtension;

namespace Configuration
{
    internal class AlertingBackendXmlStore<T> : ConfigurationXmlStore<T> where T : new()
    {
        internal AlertingBackendXmlStore(String storageXmlFilename)
            : base(storageXmlFilename)
        {
            // Checked at run time because the generic constraint cannot tie T to AlertingBackend.
            if (!typeof(AlertingBackend).IsAssignableFrom(typeof(T)))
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
            var configuration = (AlertingBackend)(Object) base.Load();

            //Decrypt the password
            configuration.SmtpServer.Data1 = EncryptionHelper.Decrypt(configuration.SmtpServer.Data1);

            return (T) (Object) configuration;
        }

        /// <summary>
        /// Opens the XML configuration file and writes the passed in type to it or if not existing
        /// creates a new file and stores the data to it.
        /// </summary>
        /// <param name="configuration">A configuration instance of specified type T</param>
        public override void Save(T configuration)
        {
            // Encrypts a clone so that the caller's object keeps the plain-text password after
            // saving.
            var alertingBackendForSaving = ObjectCloner.Clone<AlertingBackend>((AlertingBackend)(Object) configuration);

			//Encrypt the SMTP server's Data1
			alertingBackendForSaving.SmtpServer.Data1 = EncryptionHelper.Encrypt(alertingBackendForSaving.SmtpServer.Data1);

			base.Save((T) (Object) alertingBackendForSaving);
		}
	}
}
