/*
 * Holds one share record in auto-properties. PrinterShare, Passworded and SDIncluded are ints
 * rather than bools, so the meaning of their values is left to the code that fills and reads them.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class ShareInfo
    {
        public int DatabaseID
        {
            get;
            set;
        }
        public String Name
        {
            get;
            set;
        }
        public String Remark
        {
            get;
            set;
        }
        public String Path
        {
            get;
            set;
        }
        public int PrinterShare
        {
            get;
            set;
        }
        public int Passworded
        {
            get;
            set;
        }
        public int SDIncluded
        {
            get;
            set;
        }
    };
}
