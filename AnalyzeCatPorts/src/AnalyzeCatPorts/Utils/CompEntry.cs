using System;

namespace AnalyzeCatPorts.Utils
{
    // Hold info on a computer entry
    internal class CompEntry
    {
        // Name of computer
        public String Name { get; set; }
        // IP Address of computer
        public String IPAddress { get; set; }
        // the OS of the computer
        public String OS { get; set; }
        // the last time the port scan was run for this computer
        public DateTime LastScanned { get; set; }

        // The name displayed in the grid
        public String DisplayName
        {
            get
            {
                // With no name the IP address stands alone. Otherwise the result is the name
                // followed by the address in parentheses. A null IPAddress gives "Name ()", or
                // null when the name is empty too.
                if(!String.IsNullOrEmpty(Name))
                    return String.Format("{0} ({1})",Name, IPAddress);
                else
                    return IPAddress;
            }
        }
        // The image index for this entry
        public Int32 ImageIndex { get; set; }
        // the position in the ports list on the current row
        public Int32 ItemIndex { get; set; }
        // the computer id in the database
        public Int32 ComputerID { get; set; }
    }
}
