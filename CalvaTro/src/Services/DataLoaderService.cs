using System;
using System.IO;
using System.Xml.Serialization;
using CalvaTro.Data;

namespace CalvaTro.Services
{
    /// <summary>
    /// Reads the framework configuration file.
    /// </summary>
    internal class DataLoaderService
    {
        /// <summary>
        /// Returns false, with settings null, when the file is missing or is not a valid
        /// configuration; the reason is logged.
        /// </summary>
        public bool LoadData(string path, out Settings settings)
        {
            settings = null;
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                NorveRio.LANDETROLog.LogError("Failed to read the configuration file {0}: {1}", path, ex.Message);
                settings = null;
            }

            return settings != null && settings.Configuration != null;
        }
    }
}
