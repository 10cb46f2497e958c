/*
 * Holds one computer entry for a list: name, address, OS text, last scan time, image and item
 * positions, and an id.
 */
using System;

namespace AnalyzeCatHardware.Utils
{
    class CompEntry
    {
        public string Name { get; set; }
        public string IPAddress { get; set; }
        public string OS { get; set; }
        public DateTime LastScanned { get; set; }
        /// <summary>
        /// The name followed by the address in parentheses, or the address alone when Name is null
        /// or empty.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Name))
                {
                    return string.Format("{0} ({1})", this.Name, this.IPAddress);
                }
                else
                {
                    return this.IPAddress;
                }                
            }
        }
        public int ImageIndex { get; set; }
        public int ItemIndex { get; set; }
        public int ComputerID { get; set; }
    }
}
