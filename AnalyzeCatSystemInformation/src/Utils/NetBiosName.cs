/*
 * Holds a Name, its Description and two integer indexes as plain auto-properties that stay null or
 * 0 until set.
 */
using System;

namespace AnalyzeCatSystemInformation.Utils
{
    class NetBiosName
    {
        public String Name
        {
            get;
            set;
        }
        public String Description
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
    };
}
