/*
 * Holds one scanned computer's record as plain settable properties, with a read-only DisplayName
 * built from the name and IP address.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class CompEntry
    {
        public String Name
        {
            get;
            set;
        }
        public String IPAddress
        {
            get;
            set;
        }
        public String OS
        {
            get;
            set;
        }
        public DateTime LastScanned
        {
            get;
            set;
        }

        /// <summary>
        /// Returns Name followed by IPAddress in parentheses when Name is non-empty, e.g. Name SRV
        /// and IPAddress A give "SRV (A)"; with a null or empty Name it returns IPAddress alone,
        /// which may itself be null.
        /// </summary>
        public String DisplayName
        {
            get
            {
                if (!String.IsNullOrEmpty(Name))
                {
                    return String.Format("{0} ({1})", Name, IPAddress);
                }
                return IPAddress;
            }

            
        }
        public int ImageIndex
        {
            get;
            set;
        }
        public int ItemIndex
        {
            get;
            set;
        }
        public int ServicesStatus
        {
            get;
            set;
        }
        public String ServicesStatusText
        {
            get;
            set;
        }
        public int ServicesStart
        {
            get;
            set;
        }
        public String ServicesStartText
        {
            get;
            set;
        }
        public String ServicesAccountName
        {
            get;
            set;
        }
        public int ComputerID
        {
            get;
            set;
        }
    }
}
