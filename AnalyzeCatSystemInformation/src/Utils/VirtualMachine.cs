/*
 * Holds one virtual machine record in plain auto-properties. OSType and CurrentState are ints
 * stored beside their string forms OSTypeString and CurrentStateString. Nothing here keeps each
 * pair in step, so code that sets one must set the other. Unset strings are null and ints are 0.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class VirtualMachine
    {
        public String Name
        {
            get;
            set;
        }
        public String UserFriendlyName
        {
            get;
            set;
        }
        public String SoftwareName
        {
            get;
            set;
        }
        public String SoftwareVendor
        {
            get;
            set;
        }
        public String SoftwareVersion
        {
            get;
            set;
        }
        public int OSType
        {
            get;
            set;
        }
        public String OSTypeString
        {
            get;
            set;
        }
        public String OSVersion
        {
            get;
            set;
        }
        public String OSDistribution
        {
            get;
            set;
        }
        public int CurrentState
        {
            get;
            set;
        }
        public String CurrentStateString
        {
            get;
            set;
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
    }
}
