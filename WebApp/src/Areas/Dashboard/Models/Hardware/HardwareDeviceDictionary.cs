/*
 * Maps Windows device setup class GUIDs to English display names, using one static table shared by
 * every instance. The lookup parses the text before looking it up, so any GUID string that
 * Guid.TryParse accepts finds the same entry, with or without braces and in either letter case.
 */
using System;
using System.Collections.Generic;

namespace HubBetweenProducts
{
    /// <summary>Names of the Windows device setup classes, by class GUID.</summary>
    public class HardwareDeviceDictionary
    {
        /// <summary>
        /// The table is built once, when the class is first used. A duplicate key would make this
        /// static initializer throw, and the class would then be unusable.
        /// </summary>
        private static readonly Dictionary<Guid, string> ClassNames = new Dictionary<Guid, string>
        {
            { new Guid("4d36e965-e325-11ce-bfc1-08002be10318"), "DVD/CD-ROM drives" },
            { new Guid("4d36e967-e325-11ce-bfc1-08002be10318"), "Disk drives" },
            { new Guid("4d36e968-e325-11ce-bfc1-08002be10318"), "Display adapters" },
            { new Guid("4d36e969-e325-11ce-bfc1-08002be10318"), "Floppy disk controllers" },
            { new Guid("4d36e96a-e325-11ce-bfc1-08002be10318"), "IDE ATA/ATAPI controllers" },
            { new Guid("4d36e96b-e325-11ce-bfc1-08002be10318"), "Keyboards" },
            { new Guid("4d36e96c-e325-11ce-bfc1-08002be10318"), "Sound, video and game controllers" },
            { new Guid("4d36e96d-e325-11ce-bfc1-08002be10318"), "Modems" },
            { new Guid("4d36e96e-e325-11ce-bfc1-08002be10318"), "Monitors" },
            { new Guid("4d36e96f-e325-11ce-bfc1-08002be10318"), "Mice and other pointing devices" },
            { new Guid("4d36e972-e325-11ce-bfc1-08002be10318"), "Network adapters" },
            { new Guid("4d36e978-e325-11ce-bfc1-08002be10318"), "Ports (COM & LPT)" },
            { new Guid("4d36e979-e325-11ce-bfc1-08002be10318"), "Printers" },
            { new Guid("4d36e97b-e325-11ce-bfc1-08002be10318"), "Storage controllers" },
            { new Guid("4d36e97d-e325-11ce-bfc1-08002be10318"), "System devices" },
            { new Guid("4d36e980-e325-11ce-bfc1-08002be10318"), "Floppy disk drives" },
            { new Guid("36fc9e60-c465-11cf-8056-444553540000"), "Universal Serial Bus controllers" },
            { new Guid("50127dc3-0f36-415e-a6cc-4cb3be910b65"), "Processors" },
            { new Guid("6bdd1fc6-810f-11d0-bec7-08002be2092f"), "Imaging devices" },
            { new Guid("71a27cdd-812a-11d0-bec7-08002be2092f"), "Storage volumes" },
            { new Guid("72631e54-78a4-11d0-bcf7-00aa00b7b32a"), "Batteries" },
            { new Guid("745a17a0-74d3-11d0-b6fe-00a0c90f57da"), "Human Interface Devices" },
            { new Guid("e0cbf06c-cd8b-4647-bb8a-263b43f0f974"), "Bluetooth" },
            { new Guid("50dd5230-ba8a-11d1-bf5d-0000f805f530"), "Smart card readers" }
        };

        /// <summary>The class's name, or the text given when it is no known class GUID.</summary>
        public string GetHumanReadableVersionOfClassGuid(string classGuid)
        {
            Guid guid;
            string name;
            // The input comes back unchanged when it is not known. Unparsable text such as "abc"
            // returns "abc", and a valid but unlisted GUID returns in the caller's own format, not
            // normalized. Null fails TryParse and returns null. Thanks to the short-circuit &&,
            // name is only read after TryGetValue has succeeded.
            return Guid.TryParse(classGuid, out guid) && ClassNames.TryGetValue(guid, out name) ? name : classGuid;
        }
    }
}
