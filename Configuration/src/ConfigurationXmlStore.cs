/*
 * Generic file-backed store that saves one configuration object of type T as a whole XML document.
 * Make maps T to its fixed file under the branded release folder. MakeWithNonDefaultStore picks a
 * subclass for the types whose Data1 member is encrypted, and this base class for all others. Load
 * and Save each process the entire file. LoadModifySave wraps load, callback and save in a
 * machine-wide named mutex so that concurrent processes do not interleave their changes.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Logging;
using Branding;

namespace Configuration
{
	public class ConfigurationXmlStore<T> : IConfigurationStore<T> where T : new()
	{
		/// <summary>
		/// Thrown by GetDefaultStorageFilename for a type that has no default file.
		/// </summary>
		public class NoDefaultStorageException : Exception
		{
		}

		private readonly String storageXmlFilename;

		internal ConfigurationXmlStore(String storageXmlFilename)
		{
			this.storageXmlFilename = storageXmlFilename;
		}

		/// <summary>
		/// Creates a configuration store for the default storage file of the specified type.
		/// </summary>
		/// <returns>The configuration store.</returns>
		public static IConfigurationStore<T> Make()
		{
			return MakeWithNonDefaultStore(GetDefaultStorageFilename());
		}



		public static string GetDefaultStorageFilename()
		{
			var releaseFolderAppPath = BrandingFactory.Make().GetString(BrandingID.ReleaseFolderAppPath);

			// Names are joined without a separator, so the branded path must end with one. For
			// example, DatabaseBackend maps to that path followed by databasebackend.xml.
			if (typeof(T) == typeof(DatabaseBackend) ||
			    typeof(T) == typeof(AlertingBackend) ||
			    typeof(T) == typeof(CentralManagement) ||
			    typeof(T) == typeof(WindowsUserCache) ||
			    typeof(T) == typeof(CacheTimer) ||
			    typeof(T) == typeof(FullTextSearch))
				return releaseFolderAppPath + typeof(T).Name.ToLower() + ".xml";
			if (typeof(T) == typeof(ReportsDataWrapper))
				return releaseFolderAppPath + "toolcfg_repsdata.xml";
			if (typeof(T) == typeof(ScheduledReportsConfig))
				return releaseFolderAppPath + "toolcfg_repsscheduled.xml";
			if (typeof(T) == typeof(SimpleConfigWrapper))
				return releaseFolderAppPath + "toolcfg_simple.xml";
			if (typeof(T) == typeof(AdvancedFilterXmlWrapper))
				return releaseFolderAppPath + "queries.xml";
			if (typeof(T) == typeof(SavedAdvancedFiltersWrapper))
				return releaseFolderAppPath + "toolcfg_advancedfilters.xml";
			if (typeof(T) == typeof(EndpointRemediationWrapper))
				return releaseFolderAppPath + "toolcfg_endpointremediation.xml";
			if (typeof(T) == typeof(AuthorizationData))
				return releaseFolderAppPath + "authorization.xml";
			if (typeof(T) == typeof(ComputerTreeGroupingsConfig))
				return releaseFolderAppPath + "computertreegrouping.xml";
			if (typeof(T) == typeof(UpdateSettings))
				return releaseFolderAppPath + "update_settings.xml";
			if (typeof(T) == typeof(Proxy))
				return releaseFolderAppPath + "toolcfg_updates_proxy.xml";
			// Only this case uses Path.Combine, which places the file in a General subfolder.
			if (typeof(T) == typeof(InternalSettings))
				return Path.Combine(releaseFolderAppPath, "General", "toolcfg_internalconfig.xml");

			throw new NoDefaultStorageException();
	    }

	    public static IConfigurationStore<T> MakeWithNonDefaultStore(String storageXmlFilename)
		{

		    // Only exact types match, so a subclass of these types gets the plain store. Each
		    // subclass constructor also rejects a T that does not derive from its type.
		    if (typeof (T) == typeof (DatabaseBackend))
			    return new DatabaseBackendXmlStore<T>(storageXmlFilename);

            if (typeof(T) == typeof(AlertingBackend))
                return new AlertingBackendXmlStore<T>(storageXmlFilename);

            if (typeof(T) == typeof(CentralManagement))
                return new CentralManagementXMLStore<T>(storageXmlFilename);

		    if (typeof (T) == typeof (Proxy))
		        return new ProxyXmlStore<T>(storageXmlFilename);

		    return new ConfigurationXmlStore<T>(storageXmlFilename);
		}

		/// <summary>
		/// Opens and reads the XML configuration file and return it as the specified type.
		/// If the file does not exist a FileNotFoundException is thrown.
		/// </summary>
		/// <returns></returns>
		public virtual T Load()
		{
			// The check runs first so that a missing file raises FileNotFoundException instead of
			// being created by OpenOrCreate.
			CheckThatTheStorageFileExists();
			using (FileStream stream = new FileStream(storageXmlFilename, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(T));
				return (T)serializer.Deserialize(stream);
			}
		}

		/// <summary>
		/// Opens the XML configuration file and writes the passed in type to it or if not existing
		/// creates a new file and stores the data to it.
		/// </summary>
		/// <param name="configuration">A configuration instance of specified type T</param>
		public virtual void Save(T configuration)
		{
			// FileMode.Create truncates any existing file, and the XML is written as UTF-16.
			using (StreamWriter writer = new StreamWriter(new FileStream(storageXmlFilename, FileMode.Create, FileAccess.ReadWrite), Encoding.Unicode))
			{
				XmlSerializer serializer = new XmlSerializer(typeof(T));
				serializer.Serialize(writer, configuration);
			}
		}

        
		public void LoadModifySave(Action<T> callbackFunction)
		{
            // The Global\ prefix makes the mutex visible across sessions, and the file path
            // supplies the rest of the name.
            var escapedFilename = "Global\\" + EscapeNonMutexNameCharacters(this.storageXmlFilename);
            bool isLocked = false;
			while (!isLocked)
			{
				// isLocked receives the createdNew result: it is true only when this call created
				// the mutex, which also makes this thread its owner. If another caller still holds
				// the mutex open, the handle is just closed and the loop retries.
				using (new Mutex(true, escapedFilename, out isLocked))
				{
					if (isLocked)
					{
						var config = this.Load();
                        
                        callbackFunction(config);
						this.Save(config);
					}
				}

				// Let the process that got the lock have some processor time
				if (!isLocked)
				{
					Thread.Sleep(50);
				}
			}
		}

		private String EscapeNonMutexNameCharacters(String filename)
		{
			// A mutex name may contain no backslash besides the one after Global, so all
			// backslashes are dropped: C:\App\cfg.xml becomes C:Appcfg.xml.
			return filename.Replace(@"\", String.Empty);
		}

		private void CheckThatTheStorageFileExists()
		{
			if (!File.Exists(this.storageXmlFilename))
			{
				throw new FileNotFoundException("the storage xml file was not found", this.storageXmlFilename);
			}
		}
	}
}
