/*
 * Holds one service's details as settable auto-properties with no validation, so string fields
 * stay null and numeric fields stay zero until a caller assigns them.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class ServiceInfo
    {
        public String Name
        {
            get;
            set;
        }
        public String DisplayName
        {
            get;
            set;
        }
        public String Description
        {
            get;
            set;
        }
        /// <summary>
        /// Status and Start are stored as raw integers, and nothing here maps them to named states.
        /// </summary>
        public int Status
        {
            get;
            set;
        }
        public int Start
        {
            get;
            set;
        }
        public String AccountName
        {
            get;
            set;
        }
        public String SysVRunlevels
        {
            get;
            set;
        }
    }
}
