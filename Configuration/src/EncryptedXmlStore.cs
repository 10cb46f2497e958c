using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Configuration
{
	internal class EncryptedXmlStore<T> : ConfigurationXmlStore<T> where T : new()
	{
		private readonly String storageXmlFilename;

		internal EncryptedXmlStore(String storageXmlFilename)
			: base(storageXmlFilename)
		{
			this.storageXmlFilename = storageXmlFilename;
			// Only authorization data may use this store.
			if (!typeof(AuthorizationData).IsAssignableFrom(typeof(T)))
			{
				throw new ArgumentException();
			}
		}
		/// <summary>
		/// Opens and reads the encrypted XML configuration file and return it as the specified type.
		/// If the file does not exist a FileNotFoundException is thrown.
		/// </summary>
		/// <returns></returns>
		public override T Load()
		{
			// Unlike the base class, there is no existence check, so a missing file surfaces
			// straight from ReadAllText.
			var readText = File.ReadAllText(storageXmlFilename);
			var decrypted = EncryptionHelper.Decrypt(readText);
			using (var reader = new StringReader(decrypted))
			{
				var serializer = new XmlSerializer(typeof(T));
				return (T)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// Opens the XML configuration file and writes the passed in type to it or if not existing
		/// creates a new file and stores the data to it.
		/// </summary>
		/// <param name="configuration">A configuration instance of specified type T</param>
		public override void Save(T configuration)
		{
			// The whole serialized document is encrypted and written as a single string.
			using (var writer = new StreamWriter(new FileStream(storageXmlFilename, FileMode.Create, FileAccess.ReadWrite), Encoding.Unicode))
			{
				var serializedStringValue = Serialize(configuration);
				var encrypted = EncryptionHelper.Encrypt(serializedStringValue);
				writer.Write(encrypted);
			}
		}
		private string Serialize<TValue>(TValue value)
		{
			// For a null configuration, null is passed to Encrypt.
			if (value == null)
			{
				return null;
			}

			var serializer = new XmlSerializer(typeof(TValue));
			var settings = new XmlWriterSettings
			{
				Encoding = new UnicodeEncoding(false, false),
				Indent = false,
				OmitXmlDeclaration = false,
			};

			using (var textWriter = new StringWriter())
			{
				using (var xmlWriter = XmlWriter.Create(textWriter, settings))
				{
					serializer.Serialize(xmlWriter, value);
				}

				return textWriter.ToString();
			}
		}
	}
}
