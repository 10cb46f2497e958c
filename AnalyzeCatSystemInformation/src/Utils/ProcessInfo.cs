/*
 * Holds one process record in plain auto-properties. PID and PPID are separate ints with no
 * reference between records, so building a parent-child tree means matching one record's PPID to
 * another's PID. Unset strings stay null and counts stay 0.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class ProcessInfo
    {
        public String Name
        {
            get;
            set;
        }
        public String UserName
        {
            get;
            set;
        }
        public int PID
        {
            get;
            set;
        }
        public int PPID
        {
            get;
            set;
        }
        public String Path
        {
            get;
            set;
        }
        public String Domain
        {
            get;
            set;
        }
        public String CommandLine
        {
            get;
            set;
        }
        public int HandleCount
        {
            get;
            set;
        }
        public int ThreadCount
        {
            get;
            set;
        }
        public int Priority
        {
            get;
            set;
        }
    }
}
