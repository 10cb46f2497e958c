/*
 * Holds one logged-on user record in plain auto-properties with no validation. LogonDate is kept
 * as a string, while ElapsedTime, IdleTime, ItemsCount and UserFlags are ints, so no parsing or
 * unit conversion happens here. Unset strings are null and ints are 0.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class LogOnUserInfo
    {
        public int UserType
        {
            get;
            set;
        }
        public String UserName
        {
            get;
            set;
        }
        public String LogonDate
        {
            get;
            set;
        }
        public int ElapsedTime
        {
            get;
            set;
        }
        public int IdleTime
        {
            get;
            set;
        }
        public int ItemsCount
        {
            get;
            set;
        }
        public int UserFlags
        {
            get;
            set;
        }
        public String ClientType
        {
            get;
            set;
        }
        public String Transport
        {
            get;
            set;
        }
        public String TTY
        {
            get;
            set;
        }
        public String Application
        {
            get;
            set;
        }
    }
}
