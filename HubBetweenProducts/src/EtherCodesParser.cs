using System.Collections.Generic;
using System.IO;
using Branding;

namespace HubBetweenProducts
{
    public class EtherCodesParser
    {
        private const string ETHERCODES_FILE = @"Dictionaries\ethercodes.txt";

        private readonly List<string> etherCodesList;
        private readonly List<string> etherVendorsList;

        public EtherCodesParser()
        {
            etherCodesList = new List<string>();
            etherVendorsList = new List<string>();

            var branding = BrandingFactory.Make();
            var dbPath = string.Format(@"{0}\{1}", branding.GetString(BrandingID.PRODUCT_FOLDER), ETHERCODES_FILE);

            if (File.Exists(dbPath))
                LoadEtherCodes(dbPath);
        }

        public string GetVendor(string _compMAC)
        {
            var tmp = string.Empty;
            if (_compMAC.Length == 17) // MAC address
            {
                var _compMACToFind = _compMAC.Substring(0, 8).Replace(":", "-");
                int index = etherCodesList.IndexOf(_compMACToFind);
                
                if (index != -1)
                    tmp = etherVendorsList[index];
            }

            return tmp;
        }

        private void LoadEtherCodes(string dbPath)
        {
            var fileLines = File.ReadAllLines(dbPath);
            foreach (var currLine in fileLines)
            {
                if (currLine.IndexOf(@"#") != 0)
                {
                    int tokenIndex = currLine.IndexOf("\t");
                    if (tokenIndex != -1)
                    {
                        etherCodesList.Add(currLine.Substring(0, tokenIndex));
                        etherVendorsList.Add(currLine.Substring(tokenIndex + 1));
                    }
                }
            }
        }
    }
}
